/*
 * Main MDI window of the shop application. The constructor logs the user in, checks the machine
 * licence, may start an update check, and sets the title and background; then the Load event calls
 * raz, which prepares the cash-register (caisse) records, the prices and the ribbon before the
 * user works. State shared between methods lives mostly in static parameter classes:
 * Class_params.caisse_jour, set by charger_caisses_non_clot, is the register used by the sales and
 * control screens, and _caisse_prec holds the previous unclosed register for the second ribbon
 * group. Ribbon clicks arrive in ultraToolbarsManager1_ToolClick, which opens the matching child
 * window by tool key. Each method catches its own errors and hands them to RecupErreur with the
 * company name and assembly revision, so the steps that follow a failing step still run.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye.DIVERS;

namespace BraleZo.Magasin
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Splash window handed in by the startup constructor and kept on the form.
        /// </summary>
        private Form _splash;
        /// <summary>
        /// Id of the newest caisse that is stopped (cais_arrete set) but not yet closed;
        /// charger_caisses_non_clot sets it, and the "saisie_av" and "cont_av" tools use it. It
        /// stays 0 when no such caisse exists, but the ribbon group holding those tools is hidden
        /// in that case.
        /// </summary>
        private int _caisse_prec;
        /// <summary>
        /// Static because the update callback is static. It is false during the startup check, so
        /// no "up to date" box appears then; only the manual "autoupdate" tool sets it to true.
        /// </summary>
        private static bool afficheMessage;

        /// <summary>
        /// Builds the window only, with no login, data transfer or title; the Load handler still
        /// runs raz when the form is shown.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup constructor. When login is true, the user must pass the login dialog before
        /// anything else, and a cancelled login disposes the form and exits the application. The
        /// data transfer, background logo and title follow whether or not a login was asked.
        /// </summary>
        public Form1(Form splash, bool login)
        {
            try
            {
                InitializeComponent();
                _splash = splash;

                if (login)
                {
                    var l = new Utilisateur.Form_login();
                    if (l.ShowDialog() == DialogResult.OK)
                    {
                        // Licence check against the machine id. On failure, only users whose level
                        // is above 1 are stopped; users at level 0 and 1 continue.
                        if (!GestionCommerciale.FONCTIONS.ClassFonctions.VerifierIdMachineLicence())
                            if (Utilisateur.Class_user._niveau > 1)
                            {
                                MessageBox.Show("L'application va s'arreter...");
                                Dispose();
                                Application.Exit();
                            }
                        // The update check starts only if both the auto-update parameter and the
                        // activation flag are set. Its result arrives later in
                        // AutoUpdaterOnCheckForUpdateEvent, where afficheMessage is still false,
                        // so an up-to-date result shows nothing.
                        if (GestionCommerciale.Class_params.AutoUpdate && ComptaPaye.Class_parametres._actif)
                        {
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent +=
                                AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/MagasinMeuble.xml");
                        }
                    }
                    else
                    {
                        Dispose();
                        Application.Exit();
                    }
                    
                }
                // Runs before the title is built, so the data it updates is already in place.
                transfert_donnees();
                string link = "";
                // Server "." means a local database, so rep is used as it is. Otherwise every
                // colon is removed from rep before the logo path is appended; for example
                // "C:\Data\" becomes "C\Data\".
                if (GestionCommerciale.Class_var.Get_serveur() == ".")
                    link = BD.ClassBD.rep + "LOGOS\\logo_fond.jpg";
                else
                    link = BD.ClassBD.rep.Replace(":", "") + "LOGOS\\logo_fond.jpg";
                // If the logo file is missing, the default background stays. Otherwise the image
                // is stretched over the client area.
                if (System.IO.File.Exists(link))
                {
                    BackgroundImage = Image.FromFile(link);
                    BackgroundImageLayout = ImageLayout.Stretch;
                }
                // Builds the title as "company agency - [ login ]". The login is found by looking
                // up the current user id in the shared utilisateur table; if no row matches, [0]
                // throws and the catch below logs the error.
                Text = ComptaPaye.Class_societe._nom_courant + " " + ComptaPaye.Class_agence.ag_nom_courant + "  - [ " +
                       GestionCommerciale.Class_params.data.gestion_comm1.utilisateur
                           .Select("util_id=" + Utilisateur.Class_user._id)[0]["util_login"] + " ]";
            }
            catch (Exception ex)
            {
                // Any startup failure is logged with the company name and assembly revision, and
                // the form is then disposed.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
                Dispose();
            }
        }

        #region fonctions

        /// <summary>
        /// Only in caisse mode, this runs the Maj step of Form_maj_degrade; the using block
        /// disposes that form afterwards. A failure is logged, and the constructor carries on with
        /// the logo and title.
        /// </summary>
        private void transfert_donnees()
        {
            try
            {
                if (GestionCommerciale.Class_params.caisse)
                {
                    using (var f = new GestionCommerciale.divers.Form_maj_degrade())
                    {
                        f.Maj();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
        }

        /// <summary>
        /// Writes the version text into the first status panel and adapts the ribbon to the options
        /// and to the user level. A higher level number means fewer rights.
        /// </summary>
        private void affiche_menus()
        {
            try
            {
                ultraStatusBar1.Panels[0].Text = "Gestatio V.2 (Bd : " + ComptaPaye.DIVERS.Form_maj.version_bd +
                                                 " Prog : " +
                                                 ComptaPaye.DIVERS.Form_maj.version_programme + "Maj : " +
                                                 GestionCommerciale.Public_Var.prog_version +
                                                 " Version : " + Application.ProductVersion + " )";
                // Option "N" removes the sub-caisse control tool from the "caisse_jour" group,
                // looked up by its index. Any other value makes the tool visible.
                if (GestionCommerciale.Class_params.option_sous_caisse != "N")
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"]
                        .SharedProps.Visible = true;
                else
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(
                        ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"]
                            .Index);
                // The database group stays visible only when the database server is local (".").
                if (ComptaPaye.Class_var.Get_serveur() != ".")
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["bd"].Visible = false;

                // The level rules add up: level 2 loses ADMIN, level 3 also loses PARAMETRES,
                // level 4 also loses the STATS tab, and level 5 or more gets a minimized ribbon
                // with the sales screen opened directly. For example, a level 3 user still sees
                // STATS and UTILITAIRES but neither ADMIN nor PARAMETRES.
                if (Utilisateur.Class_user._niveau > 1)
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["ADMIN"].Visible = false;
                if (Utilisateur.Class_user._niveau > 2)
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMETRES"].Visible
                        = false;
                if (Utilisateur.Class_user._niveau > 3)
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible = false;

                if (Utilisateur.Class_user._niveau > 4)
                {
                    ultraToolbarsManager1.Ribbon.IsMinimized = true;

                    // Opens the sales screen on caisse_jour, so raz must call
                    // charger_caisses_non_clot before this method. A form that disposed itself in
                    // its constructor is not shown.
                    var f = new GestionCommerciale.caisse.ventes.Form_vente_meuble(GestionCommerciale.Class_params.caisse_jour);
                    if (!f.IsDisposed)
                    {
                        f.MdiParent = this;
                        f.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
        }

        /// <summary>
        /// Startup sequence run from Load. It stops older caisses in the database, then reloads the
        /// reference tables, the caisses, the menus and the prices, in the order each step needs.
        /// </summary>
        private void raz()
        {
            try
            {
                var m = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(),
                    GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
                try
                {
                    // The three statements share one transaction, so the caisse update and both
                    // trigger switches commit or roll back together.
                    m.Cmd.Connection.Open();
                    m.Trans = m.Cmd.Connection.BeginTransaction();
                    m.Cmd.Transaction = m.Trans;
                    // Registers the current user on this connection before any change is made.
                    BD.ClassBD.ChargerUtilCour(m, Utilisateur.Class_user._id);
                    // Turning off trig_caisse_updated lets the bulk update below run without
                    // firing that trigger. It is turned back on before the commit.
                    m.Cmd.CommandText = "disable trigger trig_caisse_updated on caisse";
                    m.Cmd.ExecuteNonQuery();
                    // Marks every caisse except the one with the highest id as stopped ('O'). For
                    // example, with ids 101, 102 and 103, only 103 is left unchanged.
                    m.Cmd.CommandText = "update caisse set cais_arrete='O' where cais_id <(select max(cais_id) from caisse) ";
                    m.Cmd.ExecuteNonQuery();
                    m.Cmd.CommandText = "enable trigger trig_caisse_updated on caisse";
                    m.Cmd.ExecuteNonQuery();
                    m.Trans.Commit();
                }
                catch (DbException exc)
                {
                    // A database error undoes the whole transaction; any other exception is only
                    // logged. In both cases the connection is closed and the rest of raz still
                    // runs.
                    m.Trans.Rollback();
                    RecupErreur.ClassErreur.Erreur(exc.ToString(),
                        ComptaPaye.Class_societe._nom_courant + "  v." +
                        System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                                  System.Reflection.Assembly.GetExecutingAssembly()
                                                                      .GetName().Version.Revision.ToString());
                }
                finally
                {
                    m.Cmd.Connection.Close();
                }
                // Shows the agenda messages modally; data loading continues only after that dialog
                // is closed.
                messages();
                // Reloads the company, agency and parameter tables into the form's own dataset.
                societeTableAdapter1.Fill(gestion_comm1.societe);
                agenceTableAdapter2.Fill(gestion_comm1.agence);
                parametrageTableAdapter1.Fill(gestion_comm1.PARAMETRAGE);
                // In caisse mode, Supprimer_caisses_vides runs before charger_caisses_non_clot
                // reads the caisse table.
                if (GestionCommerciale.Class_params.caisse)
                {
                    GestionCommerciale.Form1.Supprimer_caisses_vides();
                    charger_caisses_non_clot();
                }
                // Menus come after the caisse loading, because users at level 5 or more get a
                // sales screen opened on caisse_jour.
                affiche_menus();
                // Article prices are updated last, after the menus are ready.
                charger_nvos_prix();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
        }
        /// <summary>
        /// Loads the caisses and picks the previous unclosed caisse for the second ribbon group.
        /// Under option "M" it also finds or creates the caisse of the day and stores its id in
        /// Class_params.caisse_jour. The "ARRET DE LA CAISSE" tool calls it again after a stop, so
        /// it must tolerate repeated calls.
        /// </summary>
        public void charger_caisses_non_clot()
        {
            try
            {
                // The shared dataset receives only the non-closed caisses, while the form's local
                // table receives every caisse; the selections below read the local table.
                GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(
                    GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                caisseTableAdapter2.Fill(gestion_comm1.caisse);
                // When several caisses are stopped but not closed, the one with the highest id is
                // used. When there are none, the whole "avant dernière caisse" group is hidden.
                if (gestion_comm1.caisse.Select("cais_arrete is not null and cais_date_cloture is null").Length != 0)
                {
                    DataRow r =
                        gestion_comm1.caisse.Select("cais_arrete is not null and cais_date_cloture is null",
                            "cais_id desc")[0];

                    _caisse_prec = Convert.ToInt32(r["cais_id"]);
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["av_dern_caisse"].Caption =
                        "AVANT DERNIERE CAISSE : " + _caisse_prec.ToString();
                }
                else
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["av_dern_caisse"].Visible = false;
                // Option "M" keeps exactly one open caisse (cais_arrete null). When none exists, a
                // new one is created.
                if (GestionCommerciale.Class_params.option_caisse == "M")
                {

                    if (gestion_comm1.caisse.Select("cais_arrete is null").Length == 0)
                    {
                        //on considere que M= nouvelle caisse par jour, et donc on vérifie si on a clotturées les autres caisses
                        int idcajdefaut = (200 + Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2, 2))) * 10000;
                        // Just above, idcajdefaut is set to (200 + the last two digits of the
                        // current year) * 10000, so digits 30 give 2,300,000. idcajmax becomes the
                        // highest existing id (or that default when the table is empty), and dcmax
                        // becomes that caisse's cais_fin.
                        int idcajmax = 0;
                        DateTime dcmax = GestionCommerciale.Class_params.date_null;
                        // A filter using the aggregate max(cais_id) returns the row with the
                        // highest id.
                        if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length != 0)
                        {
                            idcajmax = Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
                            dcmax = Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
                        }
                        else
                            idcajmax = idcajdefaut;
                        //si l'id est plus petite que celle par defaut
                        if (idcajdefaut > idcajmax && DateTime.Today >= Convert.ToDateTime("01/01/2013"))
                            idcajmax = idcajdefaut;
                        //il faut ajouter une caisse
                        GestionCommerciale.Class_params.caisse_jour = idcajmax + 1;
                        // The new id is one past the larger of the highest id and the yearly
                        // default, and the default is only applied after a fixed cut-over date.
                        // For example, a highest id of 2,300,015 gives 2,300,016. After a year
                        // change, a highest id of 2,290,120 is below 2,300,000, so the new caisse
                        // gets 2,300,001.
                        var m = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                            GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(),
                            GestionCommerciale.Class_var.Get_instance());
                        m.Cmd.CommandText =
                            "insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture, @cais_util_clot,@cais_soc)";
                        m.AjouterParam("@cais_id", GestionCommerciale.Class_params.caisse_jour);
                        // The end time is the previous caisse's end plus one day, or today at
                        // 23:59 when no earlier caisse row existed.
                        m.AjouterParam("@cais_fin",
                            dcmax != GestionCommerciale.Class_params.date_null
                                ? dcmax.AddDays(1)
                                : DateTime.Today.AddDays(1).AddMinutes(-1));
                        // The new caisse starts open: it is not stopped, not closed, has no
                        // closing user and no company.
                        m.AjouterParam("@cais_arrete", DBNull.Value);
                        m.AjouterParam("@cais_date_cloture", DBNull.Value);
                        m.AjouterParam("@cais_util_clot", DBNull.Value);
                        m.AjouterParam("@cais_soc", DBNull.Value);
                        try
                        {
                            // The insert runs outside any transaction. On success, the shared
                            // non-closed table is reloaded so it includes the new caisse; on
                            // failure, the error is logged as a cancelled creation.
                            m.Cmd.Connection.Open();
                            m.Cmd.ExecuteNonQuery();
                            GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(
                                GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                        }
                        catch (Exception ex)
                        {
                            RecupErreur.ClassErreur.Erreur(
                                "Problème ! Création nouvelle caisse annulée !\n" + ex.ToString(),
                                ComptaPaye.Class_societe._nom_courant + " v." +
                                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
                        }
                        finally
                        {
                            m.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        // With an open caisse already present, its id becomes caisse_jour. If
                        // several rows match, the first one is taken.
                        GestionCommerciale.Class_params.caisse_jour =
                            Convert.ToInt32(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_id"]);
                        //s'assurer qu'elle soit toujours ouverte
                        DateTime fin = Convert.ToDateTime(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
                        // An end time before today means the caisse has run past its planned end.
                        // The message then tells the user whether this caisse already holds sales.
                        if (fin < DateTime.Today)
                        {
                            string message_date = "";
                            // Loads the sales of the current caisse. The smallest and largest
                            // v_date give the period quoted in the message.
                            GestionCommerciale.Class_params.data.venteTableAdapter1.FillByheur(
                                GestionCommerciale.Class_params.data.gestion_comm1.vente, GestionCommerciale.Class_params.caisse_jour);
                            if (GestionCommerciale.Class_params.data.gestion_comm1.vente.Rows.Count > 0)
                            {
                                message_date =
                                    "\nIl y a des ventes dans la caisse du jour allant du " +
                                    GestionCommerciale.Class_params.data.gestion_comm1.vente.Select("v_date<=min(v_date)")[
                                        0]["v_date"] + " au " +
                                    GestionCommerciale.Class_params.data.gestion_comm1.vente.Select("v_date>=max(v_date)")[
                                        0]["v_date"] +
                                    ".\nAssurez vous de ne pas devoir arréter cette caisse avant d'enregistrer de nouvelles ventes aujourd'hui...";
                            }
                            else
                                message_date =
                                    "\nIl n'y a aucune vente dans la caisse du jour. Vous pouvez donc changer la date de fin sans problème... ";
                            // On Yes, the end moves to today at the old hour and minute; for
                            // example, an end several days ago at 19:30 becomes today at 19:30. On
                            // No, the caisse is left unchanged.
                            if (MessageBox.Show(
                                "La fin de la caisse est prévue pour le " + fin.ToLongDateString() + " à " +
                                fin.ToShortTimeString() + " H.\nOr  Nous sommes le " + DateTime.Today.ToLongDateString() +
                                "." + message_date + "\nDésirez vous changer la date de la fin de la caisse pour la date d'aujourd'hui ?",
                                "CONTROLE DATE",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                var m = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                                    GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(),
                                    GestionCommerciale.Class_var.Get_instance());
                                // Updates every open caisse, which under option "M" is the one
                                // just checked. The shared non-closed table is then reloaded.
                                m.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
                                DateTime d = DateTime.Today.AddHours(fin.Hour).AddMinutes(fin.Minute);
                                m.AjouterParam("@fin", d);
                                try
                                {
                                    m.Cmd.Connection.Open();
                                    m.Cmd.ExecuteNonQuery();
                                    m.Cmd.Connection.Close();
                                    GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(
                                        GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                                }
                                catch (Exception ex)
                                {
                                    RecupErreur.ClassErreur.Erreur(
                                        "ERREUR ! Changement de date de fin de caisse annulé.\n" + ex.ToString(),
                                        ComptaPaye.Class_societe._nom_courant + " v." +
                                        System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
                                }
                                finally
                                {
                                    m.Cmd.Connection.Close();
                                }
                            }
                        }

                    }
                    // The ribbon caption shows the caisse of the day, whether it was found or just
                    // created.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Caption =
                        "CAISSE DU JOUR : " + GestionCommerciale.Class_params.caisse_jour.ToString();
                }
                else if (GestionCommerciale.Class_params.option_caisse == "S")
                    MessageBox.Show("une caisse par jour a faire ...");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }

        }
        /// <summary>
        /// Lets the user pick a sub-caisse of the given caisse and opens the control form for it.
        /// When option_sous_caisse is "S" and index_litrage is not "L", it also enforces that
        /// sub-caisses are controlled in order.
        /// </summary>
        private void controler_sous_caisse(int caisse)
        {
            try
            {
                using (var f = new GestionCommerciale.caisse.outils.Form_choix_sous_caisse(caisse, true))
                {
                    if (!f.IsDisposed)
                    {
                        // Nothing happens if the choice dialog is closed with any result other
                        // than OK.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            int sous_caisse = f.sous_caisse;
                            //mettre à jour sous caisse
                            GestionCommerciale.Class_params.data.sous_caisseTableAdapter1.Fill(gestion_comm1.sous_caisse);
                            // Both the form's dataset and the shared dataset are refilled, so the
                            // sc_controle flags read below are current.
                            GestionCommerciale.Class_params.data.sous_caisseTableAdapter1.Fill(
                                GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse);
                            if (GestionCommerciale.Class_params.option_sous_caisse == "S" &&
                                GestionCommerciale.Class_params.index_litrage != "L")
                            {

                                // A sub-caisse number of 1 or lower skips the ordering check and
                                // opens the control form directly.
                                if (sous_caisse > 1)
                                {
                                    // The lowest sub-caisse id of this caisse can be controlled
                                    // without looking at any other sub-caisse.
                                    if (
                                        Convert.ToInt16(
                                            GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select(
                                                "sc_caisse=" + caisse, "sc_id asc")[0]["sc_id"]) == sous_caisse)
                                    {
                                        var fe = new GestionCommerciale.Form_controle_caisse(caisse, sous_caisse);
                                        if (!fe.IsDisposed)
                                        {
                                            fe.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise, the newest controlled sub-caisse must be at
                                        // least the one just before the chosen sub-caisse. For
                                        // example, with sub-caisses 5, 6 and 7 and a choice of 7:
                                        // if 6 is controlled the form opens; if only 5 is, the
                                        // user is asked to control 6 first; if none is, control is
                                        // refused.
                                        DataRow[] ligne =
                                            GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select(
                                                "sc_caisse=" + caisse + " and sc_controle='O'", "sc_id desc");
                                        if (ligne.Length != 0)
                                        {
                                            if (Convert.ToInt16(ligne[0]["sc_id"]) >=
                                                Convert.ToInt16(
                                                GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select(
                                                "sc_caisse=" + caisse + " and sc_id<" + sous_caisse, "sc_id desc")[0][
                                                "sc_id"]))
                                            {
                                                var fe = new GestionCommerciale.Form_controle_caisse(caisse, sous_caisse);
                                                if (!fe.IsDisposed)
                                                {
                                                    fe.ShowDialog();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("Vous devez d'abord controler la sous caisse n° " +
                                                    GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + sous_caisse, "sc_id desc")[0]["sc_id"]);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(
                                                "Vous ne pouvez pas controler cette sous caisse avant d'avoir controler les précédentes !");
                                        }
                                    }
                                }
                                else
                                {
                                    var fe = new GestionCommerciale.Form_controle_caisse(caisse, sous_caisse);
                                    if (!fe.IsDisposed)
                                    {
                                        fe.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                // Without the ordering option, any chosen sub-caisse is controlled
                                // directly.
                                var fe = new GestionCommerciale.Form_controle_caisse(caisse, sous_caisse);
                                if (!fe.IsDisposed)
                                {
                                    fe.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
        }

        /// <summary>
        /// Copies the sale prices valid today into article.art_puvttc inside one transaction, so a
        /// failure on any row undoes every update and the error is logged.
        /// </summary>
        private void charger_nvos_prix()
        {
            var c = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(),
                GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            try
            {
                // Fills every price row into the local dataset; the date filter is applied in
                // memory below.
                prix_venteTableAdapter1.Fill(gestion_comm1.prix_vente);
                c.Cmd.Connection.Open();
                c.Trans = c.Cmd.Connection.BeginTransaction();
                c.Cmd.Transaction = c.Trans;
                // One parameterized command is built once and reused, with only the parameter
                // values changing for each price row.
                c.Cmd.CommandText = " update article set art_puvttc=@pv  where art_id=@art ";
                c.AjouterParam("@pv", DBNull.Value);
                c.AjouterParam("@art", DBNull.Value);
                // A price applies when its application date is today or earlier and it has either
                // no end date or an end date after today. A price ending today is therefore
                // skipped, and a price starting today is applied.
                foreach (DataRow r in gestion_comm1.prix_vente.Select(
                    "pv_date_application<='" + DateTime.Now.ToShortDateString() +
                    "' and (pv_date_fin is null or pv_date_fin>'" + DateTime.Now.ToShortDateString() +
                    "')")
                    )
                {
                    c.Cmd.Parameters["@pv"].Value = Convert.ToDecimal(r["pv_ttc"]);

                    c.Cmd.Parameters["@art"].Value =
                        Convert.ToInt32(r["pv_art"]);

                    c.Cmd.ExecuteNonQuery();
                }
                c.Trans.Commit();
            }
            catch (Exception ex)
            {
                c.Trans.Rollback();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
            finally
            {
                c.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Shows the agenda message form modally, owned by this window, and skips it if the form
        /// disposed itself while being built.
        /// </summary>
        private void messages()
        {
            var f = new Form_message_agenda();
            if (!f.IsDisposed)
            {
                AddOwnedForm(f);
                f.ShowDialog();
            }
        }
        #endregion

        #region update
        /// <summary>
        /// Receives the result of AutoUpdater.Start. Null args mean the server could not be
        /// reached. An update that the user accepts and that DownloadUpdate reports as started
        /// makes the application exit, so the new version can be installed; download errors are
        /// shown in a box.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(AutoUpdaterDotNET.UpdateInfoEventArgs args)
        {
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    if (new AutoUpdaterDotNET.Form_AutoUpdateQuestion().ShowDialog(args, "Nouvelle version disponible",
                                string.Format("La nouvelle version {0} est disponible. vous utilisez la version {1}.", args.CurrentVersion, args.InstalledVersion))
                            .Equals(DialogResult.OK))
                    {
                        try
                        {
                            if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate())
                            {
                                Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                else if (afficheMessage)
                {
                    // Reached only on a manual check with no newer version. If the server version
                    // equals the installed one, the user may choose to download it again.
                    MessageBox.Show("Votre programme est à jour");
                    //voulez vous reinstaller la même version
                    if (args.CurrentVersion == args.InstalledVersion)
                        if (MessageBox.Show("La version sur le serveur est la même, voulez vous quand même la télécharger ?",
                                "TELECHARGER MEME NUMERO DE VERSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate())
                                {
                                    Application.Exit();
                                }
                            }
                            catch (Exception exception)
                            {
                                MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                }
            }
            else
            {
                MessageBox.Show(
                    @"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                    @"La vérification de mise à jour a échoué", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region evenements
        /// <summary>
        /// Load runs the whole raz sequence once the window exists, so the ribbon tabs it changes
        /// are already built.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            raz();

        }
        /// <summary>
        /// Dispatches ribbon and menu clicks on the tool key, not the caption; for example, the key
        /// "cont_av" carries the caption "Controle sous-caisse". Most screens open as MDI children
        /// and a few as modal dialogs. Keys with no case show a "not implemented" message, and any
        /// exception is logged.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                string n = e.Tool.Key;
                switch (n)
                {
                    //CAISSE
                    case "saisie_vente":
                        // Sales entry on the caisse of the day chosen by charger_caisses_non_clot.
                        Form form = new GestionCommerciale.caisse.ventes.Form_vente_meuble(GestionCommerciale.Class_params.caisse_jour);
                        if (!form.IsDisposed)
                        {
                            form.MdiParent = this;
                            form.Show();
                        }
                        break;
                    case "cont_sous_caisse":
                        // Checks sub-caisses of the current caisse; "cont_av" does the same for
                        // _caisse_prec.
                        controler_sous_caisse(GestionCommerciale.Class_params.caisse_jour);
                        break;
                    case "ARRET DE LA CAISSE":
                        int ajd = GestionCommerciale.Class_params.caisse_jour;
                        // If the stop dialog returns OK, the control form opens for the same
                        // caisse. The caisse list is reloaded whatever the dialog result, which
                        // refreshes the captions and, under option "M", the caisse of the day.
                        var fh = new GestionCommerciale.caisse.controle.Form_arret_caisse_2(ajd);
                        if (!fh.IsDisposed)
                        {
                            if (fh.ShowDialog() == DialogResult.OK)
                            {
                                var fi = new GestionCommerciale.Form_controle_caisse(ajd, true, false, true);
                                if (!fi.IsDisposed)
                                {
                                    fi.ShowDialog();
                                }
                            }
                            charger_caisses_non_clot();
                        }
                        break;
                    case "saisie_av":

                        // Sales entry on the previous unclosed caisse instead of the current one.
                        Form formOld = new GestionCommerciale.caisse.ventes.Form_vente_meuble(_caisse_prec);
                        if (!formOld.IsDisposed)
                        {
                            formOld.MdiParent = this;
                            formOld.Show();
                        }
                        break;
                    case "cont_av":
                        controler_sous_caisse(_caisse_prec);
                        break;
                    case "list_liv_expo":
                        // The "expo" key opens Form_liste_meuble_mag_a_livrer, while
                        // "list_liv_mag" opens Form_liste_liv_mag with false; both use the current
                        // caisse.
                        var f = new GestionCommerciale.caisse.meuble.Form_liste_meuble_mag_a_livrer(
                            GestionCommerciale.Class_params.caisse_jour);
                        if (!f.IsDisposed)
                        {
                            f.ShowDialog();
                        }
                        break;
                    case "list_liv_mag":
                        var fr = new GestionCommerciale.caisse.meuble.Form_liste_liv_mag(GestionCommerciale.Class_params.caisse_jour,
                            false);
                        if (!fr.IsDisposed)
                        {
                            fr.ShowDialog();
                        }
                        break;
                    case "fam_suiv":
                        var fd = new GestionCommerciale.caisse.controle.Form_stats_fam_vente_caisse(GestionCommerciale.Class_params.caisse_jour, 0);
                        if (!fd.IsDisposed)
                        {
                            fd.MdiParent = this;
                            fd.Show();
                        }
                        break;
                    //STOCKS
                    case "liste_pv":
                        var f2 = new GestionCommerciale.stocks.meuble.Form_liste_prix_vente_art_fam();
                        if (!f2.IsDisposed)
                        {
                            f2.MdiParent = this;
                            f2.Show();
                        }
                        break;
                    case "Etiquettes":
                        var fe = new GestionCommerciale.stocks.article.FormParamEtiquette();
                        if (!fe.IsDisposed)
                        {
                            fe.MdiParent = this;
                            fe.Show();
                        }
                        break;
                    case "Liste des articles actifs":
                        var i = new GestionCommerciale.stocks.article.Form_liste_articles(true);
                        if (!i.IsDisposed)
                        {
                            i.MdiParent = this;
                            i.Show();
                        }
                        break;
                    case "Inventaire manuel":
                        var j = new GestionCommerciale.FormInventaireManuel();
                        if (!j.IsDisposed)
                        {
                            j.MdiParent = this;
                            j.Show();
                        }
                        break;
                    case "Redevance TV":
                        var f4 = new GestionCommerciale.stocks.meuble.Form_redevance_tv();
                        if (!f4.IsDisposed)
                        {
                            f4.MdiParent = this;
                            f4.Show();
                        }
                        break;
                    //STOCKS
                    case "REMPLACEMENT D'ARTICLES":
                        // The same list form serves both entries for the current agency. Its
                        // boolean argument is false here and true for "RETOURS ARTICLES".
                        var fg = new GestionCommerciale.meuble.Form_liste_fiche_remplacement(ComptaPaye.Class_agence.ag_id, false);
                        if (!fg.IsDisposed)
                        {
                            fg.MdiParent = this;
                            fg.Show();
                        }
                        break;
                    case "RETOURS ARTICLES":
                        var fzz = new GestionCommerciale.meuble.Form_liste_fiche_remplacement(ComptaPaye.Class_agence.ag_id, true);
                        if (!fzz.IsDisposed)
                        {
                            fzz.MdiParent = this;
                            fzz.Show();
                        }
                        break;
                    case "Nouvelle Fiche SAV":
                        var f5 = new GestionCommerciale.sav.Form_fiche_sav_client();
                        if (!f5.IsDisposed)
                        {
                            f5.MdiParent = this;
                            f5.Show();
                        }
                        break;
                    case "Liste des SAV en cours":
                        var f6 = new GestionCommerciale.sav.Form_liste_sav(ComptaPaye.Class_agence.ag_id);
                        if (!f6.IsDisposed)
                        {
                            f6.MdiParent = this;
                            f6.Show();
                        }
                        break;
                    case "Suivi des prets":
                        var f7 = new GestionCommerciale.sav.Form_suivi_articles_pret();
                        if (!f7.IsDisposed)
                        {
                            f7.MdiParent = this;
                            f7.Show();
                        }
                        break;
                    case "detail_vente_famille_periode":
                        var f8 = new GestionCommerciale.meuble.FormRegistreClim();
                        if (!f8.IsDisposed)
                        {
                            f8.MdiParent = this;
                            f8.Show();
                        }
                        break;
                    //CLIENTS
                    case "edit_fac":
                        var f3 = new GestionCommerciale.Form_liste_fac_bl_vente_vente(true);
                        if (!f3.IsDisposed)
                        {
                            f3.MdiParent = this;
                            f3.Show();
                        }
                        break;
                    case "fac_non_sold":
                        var fz = new GestionCommerciale.clients.Form_liste_fac_non_soldees();
                        if (!fz.IsDisposed)
                        {
                            fz.MdiParent = this;
                            fz.Show();
                        }
                        break;
                    //DIVERS
                    case "REINDEXATION":
                        // The reindex form receives its own database object, built with an extra
                        // argument of 300 on top of the usual connection settings.
                        var f1 = new BD.FormReindex(new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(),
                            GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance(), 300));
                        f1.ShowDialog();
                        break;
                    case "Agenda":
                        var f10 = new Form_agenda();
                        if (!f10.IsDisposed)
                        {
                            f10.MdiParent = this;
                            f10.Show();
                        }
                        break;
                    case "Répertoire":
                        var fb = new Form_repertoire();
                        if (!fb.IsDisposed)
                        {
                            fb.MdiParent = this;
                            fb.Show();
                        }
                        break;
                    case "Paramétrage du poste":
                        var f11 = new GestionCommerciale.Form_config_poste(false);
                        f11.ShowDialog();
                        break;
                    case "Informations société":
                        var f12 = new Form_infos_societe {MdiParent = this};
                        f12.Show();
                        break;
                    case "Params Divers":
                        #region divers

                        // The level is checked again at click time; a user above level 4 gets no
                        // window and no message.
                        if (Utilisateur.Class_user._niveau <= 4)
                        {
                            var f14 = new GestionCommerciale.societe_parametres.FormParamsDivers();
                            if (!f14.IsDisposed)
                            {
                                f14.Show();
                            }
                        }

                        #endregion

                        break;
                    case "Paramétrage Options":
                        #region ParamOption

                        // This screen opens only for level 0 or 1.
                        if (Utilisateur.Class_user._niveau <= 1)
                        {
                            var f14 = new GestionCommerciale.societe_parametres.Form_parametrage();
                            if (!f14.IsDisposed)
                            {
                                f14.Show();
                            }
                        }

                        #endregion

                        break;
                    case "Diagnostique":
                        #region diagnostique

                        // Diagnostics open only below level 4.
                        if (Utilisateur.Class_user._niveau < 4)
                        {
                            var f15 = new ComptaPaye.Form_diagnostique();
                            if (!f15.IsDisposed)
                            {
                                f15.MdiParent = this;
                                f15.Show();
                            }
                        }

                        #endregion

                        break;
                    case "Code Activation":
                        #region activation

                        // Activation codes are allowed only below level 2, which matches the users
                        // who may continue after a failed licence check.
                        if (Utilisateur.Class_user._niveau < 2)
                        {
                            var f16 = new Form_code_periode(true, false);
                            f16.ShowDialog();
                        }

                        #endregion

                        break;
                    case "Société/Agence":
                        #region Société/Agence

                        var fs = new GestionCommerciale.Form_grille_societe();
                        fs.ShowDialog();

                        #endregion

                        break;
                    case "Recup cheques":
                        var f13 = new GestionCommerciale.caisse.Form_recup_cheque_excel();
                        if (!f13.IsDisposed)
                        {
                            f13.MdiParent = this;
                            f13.Show();
                        }
                        break;
                    case "Sauvegarde":
                        var f17 = new ComptaPaye.Form_sauvegarde();
                        f17.Show();
                        break;
                    case "autoupdate":
                        // A manual update requires the activation flag. The handler is removed
                        // before being added, so a subscription made by the constructor is not
                        // doubled and the result is handled only once.
                        if (ComptaPaye.Class_parametres._actif)
                        {
                            afficheMessage = true;
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -=
                                AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent +=
                                AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/MagasinMeuble.xml");
                        }
                        else
                            MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
                        break;
                    case "Compteurs":
                        new GestionCommerciale.societe_parametres.FormCompteur { MdiParent = this }.Show();
                        break;
                    case "Code deverouillage":
                        var f19 = new GestionCommerciale.societe_parametres.FormCodeCompteSoc();
                        f19.ShowDialog();
                        break;
                    default:
                        MessageBox.Show("Menu pas implémenté !");
                        break;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + "  v." +
                                                              System.Reflection.Assembly.GetExecutingAssembly()
                                                                  .GetName().Version.Revision.ToString());
            }
        }
        #endregion

    }
}

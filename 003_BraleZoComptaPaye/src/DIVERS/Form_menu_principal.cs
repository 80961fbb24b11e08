/*
 * Builds the application's main window and adapts its ribbon to the signed-in user, the licence
 * flag and the payroll state. The constructor can show a login dialog and exits the application
 * when the login fails or the user level is 5 or more. It then starts the update check when
 * enabled, loads an optional background logo and puts the company, agency and login in the title.
 * Raz refreshes the status bar and runs the messages, payroll caption, tool sizing and feature
 * removal steps in that order. All of these read shared static settings such as Class_parametres,
 * Class_user and Class_infos_paye.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_menu_principal : Form
    {
        #region declarations

        /// <summary>
        /// Splash form handed in by the caller and kept here for the form's lifetime.
        /// </summary>
        Form _splash;
        private static bool afficheMessage;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        #endregion
        #region initialisation

        /// <summary>
        /// Sets up the window, and when login is true, authenticates first. Any exception is
        /// reported through ClassErreur with the company name and Program.maj, and the form is then
        /// disposed.
        /// </summary>
        public Form_menu_principal(Form splash, bool login)
        {
            try
            {
                InitializeComponent();
                _splash = splash;
                #region identification

                if (login)
                {
                    Form_login fl = new Form_login();
                    // A cancelled dialog or a user level of 5 or more both end the program; the
                    // form is disposed and the constructor returns before any further setup.
                    if (fl.ShowDialog() != DialogResult.OK || Class_user._niveau >= 5)
                    {
                        this.Dispose();
                        Application.Exit();
                        return;
                    }
                }

                #endregion

                // The update check runs only when both the AutoUpdate setting and the _actif flag
                // are set; the handler is attached before Start so that it receives the check
                // result.
                if (Class_parametres.AutoUpdate && Class_parametres._actif)
                {
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent +=
                        AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/ComptaPaye.xml");

                }

                string rep = "";

                // With a local server "." the base folder is used as it is; otherwise every colon
                // is stripped, so a base of C:\App\ gives C\App\LOGOS\logo_fond.jpg.
                if (Class_var.Get_serveur() == ".")
                {
                    rep = BraleZo.BD.ClassBD.rep + "LOGOS\\logo_fond.jpg";
                }
                else
                {
                    rep = BraleZo.BD.ClassBD.rep.Replace(":", "") + "LOGOS\\logo_fond.jpg";
                }

                // The logo is optional: when the file is absent the form keeps its default
                // background.
                if (System.IO.File.Exists(rep))
                {
                    this.BackgroundImage = Image.FromFile(rep);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }

                // The title shows the current company, the agency and the login in brackets.
                this.Text = Class_societe._nom_courant + " " + Class_agence.ag_nom_courant +
                            "  - [ " + Class_user._login + " ]";
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                this.Dispose();
            }
        }
            
        /// <summary>
        /// Refreshes the main window: status text first, then the dependent steps. Errors from any
        /// step stop the remaining ones and are reported without closing the form.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Status bar panel 0 shows the database and program versions read from Form_maj,
                // followed by a fixed update number.
                ultraStatusBar1.Panels[0].Text = "Gestatio V.2 (Bd : " +
                    Form_maj.version_bd.ToString() + " Prog : " +
                    Form_maj.version_programme.ToString() +
                    " Maj : " + 602.ToString() + ")";
                // Charger_infos_paye runs before Desactiver, so the PAYE tab may already be hidden
                // when its tools are removed.
                this.Messages();
                this.Charger_infos_paye();
                this.Fixer_tools();
                this.Desactiver();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows the agenda messages modally, then the message list without blocking; nothing is
        /// shown when _actif is false.
        /// </summary>
        private void Messages()
        {
            if (Class_parametres._actif)
            {
                Form_message_agenda fma = new Form_message_agenda();
                // A form that disposed itself while being constructed is skipped instead of shown.
                if (!fma.IsDisposed)
                {
                    this.AddOwnedForm(fma);
                    fma.ShowDialog();
                }
                // Only users below level 5 get the non-modal message window, which stays owned by
                // the main form.
                if (Class_user._niveau < 5)
                {
                    Form_messages fme = new Form_messages();
                    if (!fme.IsDisposed)
                    {
                        this.AddOwnedForm(fme);
                        fme.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Forces every tool in every group of every ribbon tab to keep at least image-and-text
        /// size, so the ribbon does not shrink tools to icons.
        /// </summary>
        private void Fixer_tools()
        {
            // Stays empty here, so the error report carries only the exception text.
            string mess = "";
            try
            {
                foreach (RibbonTab rt in ultraToolbarsManager1.Ribbon.Tabs)
                {
                    foreach (RibbonGroup rg in rt.Groups)
                    {
                        foreach (ToolBase tb in rg.Tools)
                        {
                            tb.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.ImageAndTextNormal;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(mess + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Hides the payroll tab when no agreement and no APE code are set, then captions the PAYE
        /// group with the month of the pending pay run and stores that run's id in the group Tag.
        /// </summary>
        private void Charger_infos_paye()
        {
            try
            {
                // Both values must be blank; blank payroll settings also force _option_paye to
                // "N", which skips the rest.
                if (Class_infos_paye._convention.Trim().Length == 0 &&
                    Class_infos_paye._code_ape.Trim().Length == 0)
                {
                    ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false;
                    Class_parametres._option_paye = "N";
                }
                if (Class_parametres._option_paye == "O")
                {
                    DataTable dt = new DataTable();
                    Class_paye.Charger_payes(out dt);
                    string periode = "";
                    // The earliest pay run by paye_id that is not validated (null or 'N') is the
                    // current one.
                    if (dt.Select("paye_validee is null or paye_validee='N'", "paye_id asc").Length != 0)
                    {
                        // Substring(3, 7) keeps month and year of a dd/MM/yyyy short date, for
                        // example "15/03/2024" gives "03/2024"; another short-date format gives a
                        // different slice.
                        periode = Convert.ToDateTime(dt.Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0]["paye_debut_periode"].ToString()).ToShortDateString().Substring(3, 7);
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption = "PAYE DU " + periode;
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = dt.Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0]["paye_id"];
                    }
                    else
                    {
                        // With no table rows the caption and Tag keep their designer values.
                        if (dt.Rows.Count > 0)
                        {
                            // All runs are validated here, so the next period is the month after
                            // the latest validated run, and the Tag points to that latest run.
                            periode = Convert.ToDateTime(dt.Select("paye_validee is not null", "paye_id desc")[0]["paye_debut_periode"].ToString()).AddMonths(1).ToShortDateString().Substring(3, 7);
                            ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption = "PAYE DU " + periode;
                            ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = dt.Select("paye_validee is not null", "paye_id desc")[0]["paye_id"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Only when _actif is false, removes or hides a fixed set of accounting and payroll ribbon
        /// tools, leaving the rest of the ribbon usable.
        /// </summary>
        private void Desactiver()
        {
            if (!Class_parametres._actif)
            {
                try
                {
                    #region COMPTABILITE

                    // Each removal has its own try so that a missing tab, group or tool skips only
                    // that entry; the lookup by key throws when the key is absent.
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["Saisie comptable"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_cheque"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["ret_cheq_imp"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_effet"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["maj_banq"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"].Index);
                    }
                    catch (Exception) { }
                    // These entries stay in the TVA and edit_compta menus but are hidden through
                    // their shared properties rather than removed.
                    try
                    {
                        (ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"] as PopupMenuTool).Tools["Réglement TVA"].SharedProps.Visible = false;
                    }
                    catch (Exception) { }
                    try
                    {
                        (ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"] as PopupMenuTool).Tools["Réédition Déclaration"].SharedProps.Visible = false;
                    }
                    catch (Exception) { }
                    try
                    {
                        (ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"] as PopupMenuTool).Tools["calc_da_var"].SharedProps.Visible = false;
                    }
                    catch (Exception) { }
                    #endregion

                    #region PAYE

                    // Payroll entry, cancellation and DADS-U tools go as well, whether or not the
                    // PAYE tab is visible.
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["elem_paye"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["annulation_paye"].Index);
                    }
                    catch (Exception) { }
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["DADS-U"].Index);
                    }
                    catch (Exception) { }

                    #endregion
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        }

        #endregion
    }
}

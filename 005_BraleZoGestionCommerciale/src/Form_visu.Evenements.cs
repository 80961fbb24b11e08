/*
 * Sets up and drives the main window of the commercial management application. On load, raz fills
 * the company, agency and settings tables and ticks the current-year option. It then labels the
 * payroll ribbon group with the period to work on, runs affiche_menus and sets the ribbon tool
 * sizes. Key presses are routed to help, cash tools, the agenda, the calculator, the directory or
 * ribbon tab changes. Exceptions in each handler are passed to ClassErreur with the current
 * company name and Program.maj instead of being thrown.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Windows.Forms;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu : Form
    {

        /// <summary>
        /// Refreshes the form's data and ribbon state; runs on load and may be run again to reset
        /// the window.
        /// </summary>
        private void raz()
        {
            try
            {
                // The three table fills run first so the shared gestion_comm1 dataset is populated
                // before the payroll and menu steps that follow.
                societeTableAdapter1.Fill(gestion_comm1.societe);
                agenceTableAdapter2.Fill(gestion_comm1.agence);
                parametrageTableAdapter1.Fill(gestion_comm1.PARAMETRAGE);
                // Only ever sets the exo_courant state button to checked; when the flag is false
                // the button keeps whatever state it already has.
                if (Class_parametres._exo_courant == true)
                {
                    ((StateButtonTool)((PopupMenuTool)(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"])).Tools["exo_courant"]).Checked = true;
                }
                charger_infos_paye();
                affiche_menus();
                fixer_tools();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Walks every tool of every group of every ribbon tab and sets its minimum ribbon size to
        /// Normal.
        /// </summary>
        private void fixer_tools()
        {
            string req = "";
            try
            {
                foreach (RibbonTab df in ultraToolbarsManager1.Ribbon.Tabs)
                {
                    foreach (RibbonGroup dg in df.Groups)
                    {
                        foreach (ToolBase t in dg.Tools)
                        {
                            t.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(req + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Chooses the payroll period shown in the PAYE ribbon group caption and stores the
        /// matching paye_id in the group's Tag; does nothing when payroll is disabled.
        /// </summary>
        private void charger_infos_paye()
        {
            try
            {
                if (Class_params.paye == true)
                {
                    DataTable tprinc = new DataTable();
                    BraleZo.ComptaPaye.PAYE.Class_paye.Charger_payes(out tprinc);
                    string mois = "";
                    // Rows whose paye_validee is null or 'N' are treated as unvalidated; the
                    // lowest paye_id among them is the oldest open payroll.
                    if (tprinc.Select("paye_validee is null or paye_validee='N'", "paye_id asc").Length != 0)
                    {
                        // ToShortDateString gives a day/month/year string under a ten-character
                        // format, and Substring(3, 7) keeps the month and four-digit year; a
                        // shorter or differently ordered culture format would give other
                        // characters or throw.
                        mois = Convert.ToDateTime(tprinc.Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0]["paye_debut_periode"].ToString()).ToShortDateString().Substring(3, 7);
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption = "PAYE DU " + mois;
                        // The Tag holds the open payroll's paye_id, so the group caption and Tag
                        // refer to the same row.
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = tprinc.Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0]["paye_id"];
                    }
                    else if (tprinc.Rows.Count > 0)
                    {
                        // Reached only when every row is validated: the latest paye_id gives the
                        // last closed period, and one month is added to label the next one.
                        mois = Convert.ToDateTime(tprinc.Select("paye_validee is not null", "paye_id desc")[0]["paye_debut_periode"].ToString()).AddMonths(1).ToShortDateString().Substring(3, 7);
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption = "PAYE DU " + mois;
                        // Unlike the caption, the Tag here holds the last validated paye_id, not
                        // an id for the following month.
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = tprinc.Select("paye_validee is not null", "paye_id desc")[0]["paye_id"];
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            this.raz();
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 without Shift opens help; this test is separate from the else-if chain below,
                // so it does not stop the other keys from being checked.
                if (e.KeyCode == Keys.F1 && e.Shift == false)
                {
                    DIVERS.Form_aide Faide = new DIVERS.Form_aide();
                    Faide.Show();
                }

                if (e.KeyCode == Keys.F8 && e.Control == false)
                {
                    {
                        // The billing and totaliser tools open only when no MDI child window is
                        // open.
                        if (this.MdiChildren.Length == 0)
                        {
                            // -1 and the empty strings are passed as fixed arguments; the user id
                            // and the cash day come from the shared user and parameter classes.
                            BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 F_bill = new BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2(Class_user._id, Class_params.caisse_jour, -1, "", "");
                            F_bill.Show();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F9 && e.Control == false)
                {
                    {
                        if (this.MdiChildren.Length == 0)
                        {
                            BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur F_tot = new BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur(Class_user._id, Class_params.caisse_jour, -1);
                            F_tot.Show();
                        }
                    }
                }

                else if (e.KeyCode == Keys.F1 && e.Shift == true)
                {
                    // Suppressing the key press stops Shift+F1 from reaching other controls after
                    // the first tab is selected.
                    e.SuppressKeyPress = true;
                    ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[0];
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[1];
                }
                else if (e.KeyCode == Keys.F3 && e.Shift == true)
                {
                    ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[2];
                }
                else if (e.KeyCode == Keys.F4 && e.Shift == true)
                {
                    // Shift+F4 and the following Shift keys check the tab count first, as the
                    // ribbon may have fewer tabs; Shift+F1 to Shift+F3 index tabs 0 to 2 without a
                    // check.
                    if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 3)
                        ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[3];
                }
                else if (e.KeyCode == Keys.F5)
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 4)
                            ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[4];
                    }
                    else
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_agenda F_agen = new BraleZo.ComptaPaye.DIVERS.Form_agenda();
                        // The agenda is shown as an MDI child only if it is not already disposed
                        // once its constructor has run.
                        if (F_agen.IsDisposed == false)
                        {
                            F_agen.MdiParent = this;
                            F_agen.Show();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F6)
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 5)
                            ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[5];
                    }
                    else
                    {
                        // Plain F6 opens the calculator, while Shift+F6 selects the sixth tab.
                        BraleZo.ComptaPaye.Class_var.Calculette();
                    }
                }
                else if (e.KeyCode == Keys.F7)
                {
                    if (e.Shift == true)
                    {
                        if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 6)
                            ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[6];
                    }
                    else
                    {
                        BraleZo.ComptaPaye.DIVERS.Form_repertoire F_rep = new BraleZo.ComptaPaye.DIVERS.Form_repertoire();
                        // Same pattern as the agenda: the directory is attached to this MDI parent
                        // and shown only if not disposed.
                        if (F_rep.IsDisposed == false)
                        {
                            F_rep.MdiParent = this;
                            F_rep.Show();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F8 && e.Shift == true)
                    if (this.ultraToolbarsManager1.Ribbon.Tabs.Count > 7)
                        ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs[7];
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
        /// Closes the splash screen once this window becomes visible.
        /// </summary>
        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && _splash != null)
                _splash.Dispose();
        }
    }
}

/*
 * Prepares the payroll ribbon of the main form. One method forces every ribbon tool to at least
 * normal size. The other reads the payroll list and labels the PAYE group with either the open
 * period or the period after the last validated one, storing a payroll id in the group's Tag. Both
 * methods catch any exception and pass it, with the current company name and version, to the error
 * reporter instead of letting it reach the caller.
 */
using System;

using System.Data;
using System.Linq;
using System.Management;
using System.Security.Cryptography;

using System.Windows.Forms;
using AutoUpdaterDotNET;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.Data.Modele;
using BraleZo.Norme;
using BraleZo.Outils;
using BraleZo.Printings;
using BraleZo.RecupErreur;

using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win;
using Infragistics.Win.Misc;

using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;


using Renci.SshNet;
using Renci.SshNet.Common;
using Timer = System.Windows.Forms.Timer;
using Zen.Barcode;

using AxWMPLib;

using Infragistics.Win.UltraWinEditors;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ColumnHeader = System.Windows.Forms.ColumnHeader;
using ComboBox = System.Windows.Forms.ComboBox;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using MenuItem = System.Windows.Forms.MenuItem;
using PictureBox = System.Windows.Forms.PictureBox;
using RadioButton = System.Windows.Forms.RadioButton;

namespace BraleZo.GestionCommerciale
{
    public partial class Form1 : Form
    {
        #region Methodes prives
        private void Fixer_tools()
        {
            string var_nom_fct = "";
            try
            {
                // Walks tabs, then groups, then tools, so every tool on the ribbon gets the
                // setting whichever group holds it.
                foreach (RibbonTab item in ultraToolbarsManager1.Ribbon.Tabs)
                {
                    foreach (RibbonGroup item2 in item.Groups)
                    {
                        foreach (ToolBase item3 in item2.Tools)
                        {
                            // The ribbon will not shrink any of these tools below normal size when
                            // space runs short.
                            item3.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(var_nom_fct + "\n" + ex.ToString(),
                    Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        private void Charger_infos_paye()
        {
            try
            {
                // Nothing on the ribbon changes when payroll is disabled, so the group keeps its
                // previous caption and Tag.
                if (Class_params.paye == true)
                {
                    DataTable dt_paye = new DataTable();
                    Class_paye.Charger_payes(out dt_paye);
                    // si paye en cours alors
                    string curr_date = "";
                    // An open payroll is one whose validation flag is null or 'N'. Ordering by
                    // ascending id makes the first row the oldest open one.
                    if (dt_paye
                            .Select("paye_validee is null or paye_validee='N'", "paye_id asc")
                            .Length != 0)
                    {
                        DateTime dte_curr_date =
                            Convert.ToDateTime(
                                dt_paye.Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0][
                                    "paye_debut_periode"]
                                    .ToString());

                        // Cuts the month and year out of the short date. With a dd/MM/yyyy
                        // culture, 01/03/2024 gives 03/2024.
                        curr_date = dte_curr_date.ToShortDateString().Substring(3, 7);

                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption =
                            "PAYE DU " + curr_date;
                        // The Tag carries the id of the same oldest open payroll whose period the
                        // caption shows.
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = dt_paye
                            .Select("paye_validee is null or paye_validee='N'", "paye_id asc")[0][
                                "paye_id"];
                    }
                    else
                    {
                        // Reaching this branch means no row is open, so every row has a non-null
                        // flag. The select below therefore returns at least one row whenever the
                        // table is not empty. An empty table leaves the group untouched.
                        if (dt_paye.Rows.Count > 0)
                        {
                            DateTime dte_curr_date = Convert.ToDateTime(
                                dt_paye.Select("paye_validee is not null", "paye_id desc")[0]["paye_debut_periode"]
                                    .ToString());
                            // The caption announces the month after the latest validated payroll.
                            // For example, a last period starting 01/03/2024 shows PAYE DU
                            // 04/2024.
                            dte_curr_date = dte_curr_date.AddMonths(1);
                            curr_date = dte_curr_date.ToShortDateString().Substring(3, 7);

                            ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Caption =
                                "PAYE DU " + curr_date;
                            // In this branch the Tag holds the latest validated payroll's id, not
                            // an id for the month shown in the caption.
                            ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tag = dt_paye
                                .Select("paye_validee is not null", "paye_id desc")[0]["paye_id"];
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }
        #endregion

        #region Methodes Shared
        public static void Supprimer_caisses_vides()
        {
        }
        #endregion
    }
}

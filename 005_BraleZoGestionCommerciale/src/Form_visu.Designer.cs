using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.Outils;
using System.Security.Permissions;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.Scanner;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu : Form
    {

        private System.ComponentModel.IContainer components = null;

        private void paye_Disposed(object sender, System.EventArgs e)
        {
            charger_infos_paye();
        }

        private void ultraToolbarsManager1_ToolKeyDown(object sender, ToolKeyEventArgs e)
        {
            try
            {


                int i = e.Tool.OwningRibbonGroup.Tools[e.Tool.Key].Index;
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (e.Tool.OwningRibbonGroup.Tools.Count > i + 1)
                    {
                        e.Tool.OwningRibbonGroup.Tools[i + 1].IsActiveTool = true;
                    }
                    else
                    {
                        e.Tool.OwningRibbonGroup.Tools[0].IsActiveTool = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }



        private void ultraToolbarsManager1_AfterRibbonTabSelected(object sender, RibbonTabEventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterRibbonTabDropDown(object sender, RibbonTabEventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterRibbonGroupDropDown(object sender, RibbonGroupEventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterApplicationMenuDropDown(object sender, EventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterRibbonGroupCloseUp(object sender, RibbonGroupEventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterRibbonTabCloseUp(object sender, RibbonTabEventArgs e)
        {
        }

        private void ultraToolbarsManager1_AfterApplicationMenuCloseUp(object sender, EventArgs e)
        {
        }

        private void ultraStatusBar1_PanelDoubleClick(object sender, PanelClickEventArgs e)
        {
        }




        private void ultraStatusBar1_ButtonClick(object sender, PanelEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

        private void ultraToolbarsManager1_BeforeToolActivate(object sender, Infragistics.Win.UltraWinToolbars.CancelableToolEventArgs e)
        {
        }


        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ultraToolbarsManager1_ToolbarModified(object sender, ToolbarModifiedEventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

/*
 * Shows the owner window's ribbon as a tree of tab, group and tool captions. Owner must be set
 * before Load, otherwise the tree stays empty. The ribbon is found through the first dock area
 * among the owner's direct child controls that has a toolbars manager.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Plan des menus : les onglets, groupes et commandes du ruban de la fenêtre principale qui
    /// possède cette fenêtre, en arbre.
    /// </summary>
    public class Form_plan_menus : Form
    {
        private TreeView plan_treeView;

        public Form_plan_menus()
        {
            plan_treeView = new TreeView();
            plan_treeView.Dock = DockStyle.Fill;
            Controls.Add(plan_treeView);
            ClientSize = new System.Drawing.Size(420, 560);
            Text = "Plan des menus";
            Load += new EventHandler(this.Form_plan_menus_Load);
        }

        private void Form_plan_menus_Load(object sender, EventArgs e)
        {
            // Without an owner there is no ribbon to read, and the tree stays empty.
            if (Owner == null)
                return;
            UltraToolbarsManager menus = null;
            // Only the owner's direct children are searched, and the first dock area with a
            // manager wins.
            foreach (Control c in Owner.Controls)
            {
                if (c is UltraToolbarsDockArea && ((UltraToolbarsDockArea)c).ToolbarsManager != null)
                {
                    menus = ((UltraToolbarsDockArea)c).ToolbarsManager;
                    break;
                }
            }
            if (menus == null)
                return;
            foreach (RibbonTab tab in menus.Ribbon.Tabs)
            {
                // Hidden tabs are skipped, but hidden groups and tools inside visible tabs are
                // still listed.
                if (!tab.Visible)
                    continue;
                TreeNode n_tab = plan_treeView.Nodes.Add(tab.Caption);
                foreach (RibbonGroup groupe in tab.Groups)
                {
                    TreeNode n_groupe = n_tab.Nodes.Add(groupe.Caption);
                    foreach (ToolBase outil in groupe.Tools)
                    {
                        n_groupe.Nodes.Add(outil.SharedProps.Caption);
                    }
                }
            }
            // Expanding every node shows the whole plan without extra clicks.
            plan_treeView.ExpandAll();
        }
    }
}

/*
 * A window for editing four PNL setup tables, each in its own tab with an editable grid. The
 * arrays adapters, titres, tables and grilles run in parallel, so one index pairs a table adapter,
 * a tab title, a DataTable and its grid. The Load event fills each table and binds it to its grid.
 * The Enregistrer button pushes pending grid edits into the tables and writes each table back
 * through its adapter, in array order. An exception in either step goes to ClassErreur with the
 * company name and the version.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.STATS.compta
{
    /// <summary>
    /// Paramétrage de la matrice PNL : les catégories de personnel (ligne, colonnes effectif et
    /// coût), le personnel de chaque catégorie, les charges et les règlements (ligne, colonne de
    /// la feuille). Une grille modifiable par table ; Enregistrer écrit les quatre.
    /// </summary>
    public class Form_config_matrice_PNL : Form
    {
        /// <summary>
        /// An adapter over one whole table, sorted by the given column, with the given key columns
        /// passed to ClassTableAdapter. personnel_pnl has two key columns, the category and the
        /// employee number.
        /// </summary>
        private class Table_pnl : datasets.ClassTableAdapter
        {
            public Table_pnl(string table, string ordre, params string[] cles) : base("select * from " + table + " order by " + ordre, table, cles) { }
        }

        /// <summary>
        /// The order here sets the tab order and must stay aligned with titres. The loops assume
        /// exactly four entries.
        /// </summary>
        private readonly Table_pnl[] adapters =
        {
            new Table_pnl("categorie_personnel_pnl", "catpnl_ligne", "catpnl_id"),
            new Table_pnl("personnel_pnl", "pp_cat", "pp_cat", "pp_num_sala"),
            new Table_pnl("charge_pnl", "cp_ligne", "cp_id"),
            new Table_pnl("reglement_pnl", "rp_ligne", "rp_id")
        };
        private readonly string[] titres = { "Catégories de personnel", "Personnel par catégorie", "Charges", "Règlements" };
        private readonly DataTable[] tables = new DataTable[4];
        private readonly UltraGrid[] grilles = new UltraGrid[4];

        public Form_config_matrice_PNL()
        {
            ToolStrip toolStrip1 = new ToolStrip();
            ToolStripButton enr = new ToolStripButton("Enregistrer");
            enr.Click += (s, e) => Enregistrer();
            toolStrip1.Items.Add(enr);
            TabControl onglets = new TabControl { Dock = DockStyle.Fill };
            for (int i = 0; i < 4; i++)
            {
                tables[i] = new DataTable();
                grilles[i] = new UltraGrid { Dock = DockStyle.Fill, Name = "ultraGrid" + (i + 1) };
                grilles[i].DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                grilles[i].DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                TabPage page = new TabPage(titres[i]);
                page.Controls.Add(grilles[i]);
                onglets.TabPages.Add(page);
            }
            Controls.Add(onglets);
            Controls.Add(toolStrip1);
            ClientSize = new Size(800, 500);
            Text = "PARAMETRAGE DE LA MATRICE PNL";
            // The tables are filled on the Load event rather than in the constructor, so the grids
            // get their data when the form is first shown.
            Load += (s, e) => Charger();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Charger()
        {
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    adapters[i].Fill(tables[i]);
                    grilles[i].DataSource = tables[i];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // UpdateData commits any cell still being edited to the bound DataTable before
                // Update writes it. If one table fails, the exception ends the loop. Tables before
                // it are already written, those after it are not, and the success message is not
                // shown.
                for (int i = 0; i < 4; i++)
                {
                    grilles[i].UpdateData();
                    adapters[i].Update(tables[i]);
                }
                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}

/*
 * A base form for editing values per product family in a grid. A subclass passes the read query
 * and the names of its editable columns, and supplies Ecrire to write one row. Loading the form
 * runs Charger, which fills dt, binds it to the grid and locks every column not listed as
 * editable. Enregistrer walks dt and calls Ecrire, with @fam_id already set, for each row changed
 * since the last load or save. All of these writes share one transaction, and the changes are
 * accepted only after it commits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Les familles de produits (fam_id, Famille) dans une grille avec des valeurs à saisir par
    /// famille ; Enregistrer écrit, dans une transaction, chaque ligne modifiée (Ecrire).
    /// </summary>
    public abstract class Form_valeurs_famille : Form
    {
        /// <summary>
        /// SQL run by Charger; its result must carry a fam_id column, which Enregistrer reads on
        /// every modified row.
        /// </summary>
        private readonly string requete;
        private readonly string[] saisies;
        /// <summary>
        /// Replaced on each load, so after Charger it holds exactly the rows bound to the grid, and
        /// Enregistrer reads edits from it.
        /// </summary>
        protected DataTable dt = new DataTable();

        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton;
        private ToolStripButton fermer_toolStripButton;
        protected UltraGrid ultraGrid;

        /// <param name="requete">lecture : fam_id, Famille et les colonnes saisies</param>
        /// <param name="saisies">colonnes modifiables</param>
        protected Form_valeurs_famille(string titre, string requete, params string[] saisies)
        {
            this.requete = requete;
            this.saisies = saisies;
            InitializeComponent();
            Text = titre;
            Class_var.Appliquer_couleur(this);
        }

        protected static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        protected void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = requete;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                // A column is editable only when its key is in saisies; Array.IndexOf compares the
                // strings exactly, so a key differing only in case leaves the column read-only.
                foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                    c.CellActivation = Array.IndexOf(saisies, c.Key) >= 0 ? Activation.AllowEdit : Activation.NoEdit;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>valeur d'une cellule : DBNull quand elle est vide</summary>
        protected static object Valeur(DataRow r, string colonne)
        {
            // Text that is empty or only whitespace counts as empty: a cell holding "  " is
            // written as DBNull rather than as blanks.
            return r[colonne] == DBNull.Value || r[colonne].ToString().Trim() == "" ? DBNull.Value : r[colonne];
        }

        /// <summary>écrit les valeurs d'une famille (ligne modifiée)</summary>
        protected abstract void Ecrire(ClassBD bd, DataRow r);

        private void Enregistrer()
        {
            // Commits the cell still being edited into dt; without this the last typed value would
            // not mark its row Modified and would be skipped.
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                foreach (DataRow r in dt.Rows)
                {
                    // Added, unchanged and deleted rows are not written; only edited existing
                    // families reach Ecrire.
                    if (r.RowState != DataRowState.Modified) continue;
                    // Clearing per row keeps one family's parameters from carrying over to the
                    // next; Ecrire adds its own parameters after @fam_id.
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@fam_id", r["fam_id"]);
                    Ecrire(bd, r);
                }
                bd.Trans.Commit();
                // Done only after the commit, so the next save writes only new edits, while a
                // failed save leaves the rows Modified for a retry.
                dt.AcceptChanges();
                MessageBox.Show("Enregistrement effectué");
            }
            catch (Exception ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton = new ToolStripButton();
            this.fermer_toolStripButton = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += (s, e) => Enregistrer();
            this.fermer_toolStripButton.Text = "Fermer";
            this.fermer_toolStripButton.Click += (s, e) => Close();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.enr_toolStripButton, this.fermer_toolStripButton });
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ClientSize = new Size(700, 560);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Load += (s, e) => Charger();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

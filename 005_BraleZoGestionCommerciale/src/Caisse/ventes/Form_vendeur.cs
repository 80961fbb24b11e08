/*
 * Sellers are read from table vendeur into dt_vendeur, which is shown through a BindingSource
 * sorted by name and filtered by the search box. raz reloads everything and clears the current
 * choice. Nvo adds a local row with the next id, and Enregistrer writes added or modified rows as
 * inserts or updates, then calls raz again. When opened for a choice, clicking selects whole rows,
 * and double click or Enter copies the active row into _vend_id and _vend_nom and sets
 * DialogResult to OK. Enter does not select while a new row is being typed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// The sellers (table vendeur): the list to add and rename them (ctrl+N, ctrl+S), and the
    /// choice of the seller of a sale or invoice (double click or Enter: _vend_id, _vend_nom,
    /// DialogResult OK). Built as its twin depot.Form_chauffeur.
    /// </summary>
    public class Form_vendeur : Form
    {
        /// <summary>
        /// 0 and an empty _vend_nom mean no seller chosen; raz resets both.
        /// </summary>
        public int _vend_id;
        public string _vend_nom = "";
        private bool _choix;
        private bool _nvo;
        /// <summary>
        /// Highest vend_id loaded by raz; Nvo increments it, so new ids are computed here from the
        /// loaded rows, not by the database.
        /// </summary>
        private int id_max;
        /// <summary>
        /// Replaced by a new table on each raz, so unsaved rows are dropped whenever raz runs; its
        /// row states drive Enregistrer.
        /// </summary>
        private DataTable dt_vendeur = new DataTable();
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraGrid ultraGrid;
        private BindingSource vendeurBindingSource;

        public Form_vendeur()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// choix: opened to pick the seller of a sale.
        /// </summary>
        public Form_vendeur(bool choix) : this()
        {
            _choix = choix;
            if (_choix)
                Text = "CHOIX DU VENDEUR";
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void raz()
        {
            try
            {
                _nvo = false;
                // In choice mode a click selects the row; otherwise it edits the cell.
                ultraGrid.DisplayLayout.Override.CellClickAction = _choix ? CellClickAction.RowSelect : CellClickAction.Edit;
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select vend_id, vend_libelle, vend_agence from vendeur";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_vendeur = new DataTable();
                bd.DataAdapter.Fill(dt_vendeur);
                // An empty table leaves 0, so the first new seller gets id 1; ids 3, 7 and 5 give
                // 7, and the next new row gets 8.
                id_max = 0;
                foreach (DataRow r in dt_vendeur.Rows)
                    id_max = Math.Max(id_max, Convert.ToInt32(r["vend_id"]));
                vendeurBindingSource.DataSource = dt_vendeur;
                vendeurBindingSource.Sort = "vend_libelle asc";
                ultraGrid.DataSource = vendeurBindingSource;
                _vend_id = 0;
                _vend_nom = "";
                rech_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void filtrer()
        {
            try
            {
                // Prefix match on the name, with quotes doubled so an apostrophe keeps the
                // expression valid: "d'a" becomes like 'd''a%'. Selecting the first match lets
                // Enter pick it at once.
                vendeurBindingSource.Filter = "vend_libelle like '" + rech_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Selected = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                // Pushes the cell being edited into dt_vendeur before GetChanges, or the last
                // typed name would not be seen as a change.
                ultraGrid.UpdateData();
                vendeurBindingSource.EndEdit();
                // Deleted rows are not in these flags; null means nothing changed, and the method
                // returns without opening the connection.
                DataTable modifs = dt_vendeur.GetChanges(DataRowState.Added | DataRowState.Modified);
                if (modifs == null)
                    return;
                bd.Cmd.Connection.Open();
                foreach (DataRow r in modifs.Rows)
                {
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@vend_id", Convert.ToInt32(r["vend_id"]));
                    bd.AjouterParam("@vend_libelle", r["vend_libelle"].ToString().Trim());
                    // A row without an agency is saved under the current Class_agence.ag_id.
                    bd.AjouterParam("@vend_agence", r["vend_agence"] == DBNull.Value ? Class_agence.ag_id : Convert.ToInt32(r["vend_agence"]));
                    // Added rows are inserted with their locally chosen id; modified rows are
                    // updated by vend_id.
                    bd.Cmd.CommandText = r.RowState == DataRowState.Added
                        ? "insert into vendeur (vend_id, vend_libelle, vend_agence) values (@vend_id, @vend_libelle, @vend_agence)"
                        : "update vendeur set vend_libelle=@vend_libelle, vend_agence=@vend_agence where vend_id=@vend_id";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.Connection.Close();
                // Reloading makes every row unchanged again and recomputes id_max.
                raz();
            }
            catch (Exception ex)
            {
                // raz is not called here, so the grid keeps the pending edits.
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void selectionner()
        {
            try
            {
                // The active row must also be selected and carry an id; ultraGrid_AfterRowActivate
                // and filtrer provide the selection.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected && ultraGrid.ActiveRow.Cells["vend_id"].Value != DBNull.Value)
                {
                    _vend_nom = ultraGrid.ActiveRow.Cells["vend_libelle"].Value.ToString().Trim();
                    _vend_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["vend_id"].Value);
                    // When the form is shown modally, this closes it; the caller then reads
                    // _vend_id and _vend_nom.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                // Blocks Enter from choosing while the name is typed; only raz clears it, after a
                // save or reload.
                _nvo = true;
                // Editing is allowed even in choice mode, so a seller can be added during a
                // choice.
                ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                id_max++;
                DataRow r = dt_vendeur.NewRow();
                r["vend_id"] = id_max;
                r["vend_libelle"] = "";
                r["vend_agence"] = Class_agence.ag_id;
                dt_vendeur.Rows.Add(r);
                ultraGrid.Focus();
                // The grid is sorted by name, so the new row is found by its id and its name cell
                // is put into edit mode.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["vend_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["vend_id"].Value) == id_max)
                    {
                        row.Cells["vend_libelle"].Activate();
                        ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_vendeur_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_vendeur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview makes these shortcuts work while the grid has focus.
                if (e.KeyCode == Keys.N && e.Control)
                    Nvo();
                else if (e.KeyCode == Keys.S && e.Control)
                    Enregistrer();
                else if (e.KeyCode == Keys.Return && !_nvo)
                    selectionner();
                else if (e.KeyCode == Keys.Escape)
                    Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Selection follows activation, which selectionner requires.
            if (ultraGrid.ActiveRow != null)
                ultraGrid.ActiveRow.Selected = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar buttons and the search box call Nvo, Enregistrer and filtrer through
        /// lambdas; Load runs raz.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            rech_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraGrid = new UltraGrid();
            vendeurBindingSource = new BindingSource(components);
            toolStrip1.SuspendLayout();
            ultraGroupBox4.SuspendLayout();
            SuspendLayout();
            toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripSeparator1, toolStripButton2 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(392, 25);
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Text = "Ajouter (ctrl+N)";
            toolStripButton1.Click += (s, e) => Nvo();
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Text = "Enregistrer (ctrl+S)";
            toolStripButton2.Click += (s, e) => Enregistrer();
            ultraGroupBox4.Controls.Add(rech_ultraTextEditor1);
            ultraGroupBox4.Controls.Add(ultraLabel1);
            ultraGroupBox4.Dock = DockStyle.Top;
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new Size(392, 45);
            ultraLabel1.Location = new Point(10, 12);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(130, 23);
            ultraLabel1.Text = "Recherche :";
            rech_ultraTextEditor1.Location = new Point(145, 8);
            rech_ultraTextEditor1.Name = "rech_ultraTextEditor1";
            rech_ultraTextEditor1.Size = new Size(200, 31);
            rech_ultraTextEditor1.TextChanged += (s, e) => filtrer();
            ultraGrid.Dock = DockStyle.Fill;
            ultraGrid.Name = "ultraGrid";
            ultraGrid.DoubleClickRow += (s, e) => selectionner();
            ultraGrid.AfterRowActivate += ultraGrid_AfterRowActivate;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(392, 450);
            Controls.Add(ultraGrid);
            Controls.Add(ultraGroupBox4);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            Name = "Form_vendeur";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VENDEURS";
            Load += Form_vendeur_Load;
            KeyDown += Form_vendeur_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ultraGroupBox4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Edits a catalogue of vehicle brands, their models and sub-models in a hierarchical grid bound to
 * garageDataset, and loads and saves the veh_marque and veh_modele tables through two table
 * adapters. Each add first calls Enregistrer, which pushes grid edits, writes both tables, reloads
 * them through raz and then restores the active row from fields saved beforehand. Two text boxes
 * filter the brand rows, one by brand name and one by model name. Built with close set to false,
 * the form acts as a picker: a double-click on a model row stores its id in _modele_sel and ends
 * the dialog, and a user close only hides the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters;

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_catalogue_veh : Form
    {
        /// <summary>
        /// Only read by raz, where a value above zero selects that brand after reloading.
        /// </summary>
        private int _marque;
        /// <summary>
        /// Holds the vm_id of the brand last activated, not a row position; Enregistrer turns it
        /// back into a position with vehmarqueBindingSource.Find.
        /// </summary>
        private int _index_active_row;
        /// <summary>
        /// Position, among the active brand's model rows, of the model that gets a new sub-model;
        /// Enregistrer reactivates that row after reloading.
        /// </summary>
        private int _index_modele = 0;
        /// <summary>
        /// vmo_id picked in picker mode, read by the caller once the dialog returns OK.
        /// </summary>
        public int _modele_sel = 0;
        /// <summary>
        /// True while the tree is expanded; reduire flips it together with the button caption.
        /// </summary>
        bool _reduire = true;
        private bool _close = true;
        /// <summary>
        /// Tells the next Enregistrer to reactivate the model row rather than the brand row, then
        /// is cleared there.
        /// </summary>
        private bool _ajout_sous_modele = false;
        /// <summary>
        /// Loads and saves veh_modele; it is not a designer component, so it is created here.
        /// </summary>
        veh_modeleTableAdapter modeletableadapter = new veh_modeleTableAdapter();
       
        public Form_catalogue_veh()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// With close false the grid selects whole rows, the toolbar is hidden and the id columns
        /// are hidden, so the form only serves to pick a model.
        /// </summary>
        public Form_catalogue_veh(bool close)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _close = close;
            if (!_close)
            {
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                toolStrip1.Visible = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["vm_id"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["vmo_marque"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[3].Columns["vmo_modele"].Hidden = true;
            }
        }
        /// <summary>
        /// Reloads both tables from the database, which also drops unsaved edits because the brand
        /// adapter clears the table before filling.
        /// </summary>
        public void raz()
        {
            try
            {
                this.veh_marqueTableAdapter1.Fill(this.garageDataset1.veh_marque);
                this.modeletableadapter.Fill(this.garageDataset1.veh_modele);
                // Expanding all rows creates the child rows that the loop below walks.
                ultraGrid1.Rows.ExpandAll(true);
                if (_marque > 0)
                {
                    ultraGrid1.ActiveRow = ultraGrid1.Rows[vehmarqueBindingSource.Find("vm_id", _marque)];
                    ultraGrid1.ActiveRow.Selected = true;
                }
                // A model whose vmo_modele is set is a sub-model; it also sits under its brand in
                // band 1, so it is hidden there and shows only under its parent model in band 3.
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    foreach (UltraGridRow row2 in row.ChildBands[0].Rows)
                    {
                        if (row2.Cells["vmo_modele"].Value != null && row2.Cells["vmo_modele"].Value != DBNull.Value)
                        {
                            row2.Hidden = true;
                        }      
                    }
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        /// <summary>
        /// Clears any filter and sorts brands by name.
        /// </summary>
        private void chercher_marque()
        {
            try
            {
                vehmarqueBindingSource.Filter = "";
                vehmarqueBindingSource.Sort = "vm_libelle";
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        /// <summary>
        /// Saving first keeps the new row from being lost when Enregistrer reloads the tables.
        /// </summary>
        private void ajout_marque()
        {
            try
            {
                Enregistrer();
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
                if (garageDataset1.veh_marque.Rows.Count > 0)
                {
                    // The new id is the highest vm_id plus one: with ids 3, 7 and 5 the select
                    // returns the row holding 7 and the new row gets 8. Convert.ToInt16 throws
                    // once an id passes 32767, and the catch reports it.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value = Convert.ToInt16(garageDataset1.veh_marque.Select("vm_id>=max(vm_id)")[0]["vm_id"]) + 1;
                }
                else
                {
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value = 1;
                }

                ultraGrid1.Focus();
                // Remembering the new vm_id lets the next Enregistrer put the cursor back on this
                // brand.
                _index_active_row = Convert.ToInt16(ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_id"].Value);
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vm_libelle"].Activate();

                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void ajout_modele()
        {
            try
            {
                Enregistrer();
                // AddNew on band 1 places the model under the brand row that is active after the
                // save.
                UltraGridRow row=ultraGrid1.DisplayLayout.Bands[1].AddNew();

                if (garageDataset1.veh_modele.Rows.Count > 0)
                {
                    // Same max-plus-one rule as for brands, over every row of veh_modele, so ids
                    // stay unique across models and sub-models.
                    row.Cells["vmo_id"].Value = Convert.ToInt16(garageDataset1.veh_modele.Select("vmo_id>=max(vmo_id)")[0]["vmo_id"]) + 1;
                }
                else
                {
                    row.Cells["vmo_id"].Value = 1;
                }
                ultraGrid1.Focus();
                row.Cells["vmo_libelle"].Activate();

                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void ajout_sous_modele()
        {
            try
            {
                // A sub-model needs a parent model, so a brand row being active stops here with a
                // message.
                if (ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un modèle");
                    return;
                }
                if (ultraGrid1.ActiveRow.Band.Index == 1)
                {
                    _index_modele = ultraGrid1.ActiveRow.Index;
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 2)
                {
                    // Band 2 rows hang under a model row, so the parent's position is used.
                    _index_modele = ultraGrid1.ActiveRow.ParentRow.Index;
                }
                // The brand id is read before saving, because the reload in Enregistrer replaces
                // the rows.
                int marque=Convert.ToInt16(ultraGrid1.ActiveRow.Cells["vmo_marque"].Value.ToString());
                _ajout_sous_modele = true;
                // With the flag set, this save reactivates the model at _index_modele so that the
                // AddNew below on band 3 creates the row under that model.
                Enregistrer();
                UltraGridRow row = ultraGrid1.DisplayLayout.Bands[3].AddNew();
                // The sub-model gets the brand of its model, which also lists it under that brand
                // in band 1, where raz hides it.
                row.Cells["vmo_marque"].Value = marque;
                if (garageDataset1.veh_modele.Rows.Count > 0)
                {
                    row.Cells["vmo_id"].Value = Convert.ToInt16(garageDataset1.veh_modele.Select("vmo_id>=max(vmo_id)")[0]["vmo_id"]) + 1;
                }
                else
                {
                    row.Cells["vmo_id"].Value = 1;
                }
                ultraGrid1.Focus();
                row.Cells["vmo_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        /// <summary>
        /// Copies of both indices are taken first because the reload in raz changes the active row,
        /// and AfterRowActivate then overwrites _index_active_row.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                int active_row = _index_active_row;
                int index_modele = _index_modele;
                // UpdateData commits the cell being edited into the dataset; without it the last
                // typed value would not be written by the adapters.
                this.ultraGrid1.UpdateData();
                // Brands are written before models, so a new brand row exists before the models
                // that point to it.
                this.veh_marqueTableAdapter1.Update(this.garageDataset1.veh_marque);
                this.modeletableadapter.Update(this.garageDataset1.veh_modele);
                raz();
                _index_active_row = active_row;
                _index_modele = index_modele;
                if (ultraGrid1.Rows.Count > 0)
                {
                    if (_ajout_sous_modele)
                    {
                        _ajout_sous_modele = false;
                        // Find gives the brand's position in the sorted and filtered view, which
                        // matches the grid row order; the stored model index then picks the row
                        // under it.
                        ultraGrid1.Rows[vehmarqueBindingSource.Find("vm_id", active_row)].ChildBands["veh_modele_ref_marque"].Rows[index_modele].Activate();
                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[vehmarqueBindingSource.Find("vm_id", active_row)];
                    }
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        /// <summary>
        /// Discards unsaved changes by reloading from the database.
        /// </summary>
        private void annuler()
        {
            try
            {
                raz();
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
         }
        private void reduire()
        {
            try
            {
                if (_reduire)
                {
                    _reduire = false;
                    ultraGrid1.Rows.CollapseAll(true);
                    reduire_toolStripButton1.Text = "Etendre la liste";
                }
                else
                {
                    _reduire = true;
                    reduire_toolStripButton1.Text = "Réduire la liste";
                    ultraGrid1.Rows.ExpandAll(true);
                    
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void filtrer()
        {
            try
            {
                // Shows brands whose name starts with the typed text; single quotes are doubled
                // for the filter syntax, so D'A becomes vm_libelle like 'D''A%'. This replaces any
                // filter set from the model box.
                vehmarqueBindingSource.Filter = "vm_libelle like '" + marque_ultraTextEditor1.Text.Replace("'", "''") + "%'";
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void filtrer_model()
        {
            // Typing C with models Clio under brand 4 and Civic under brand 9 gives vm_id in
            // (0,4,9); the leading 0 keeps the list valid when no model matches.
            try
            {
                // The brands are narrowed to those having a model whose name starts with the
                // typed text; empty text shows every brand again.
                vehmarqueBindingSource.Filter = modele_ultraTextEditor1.Text.Length == 0 ? "" : "vm_id in (0" + string.Concat(garageDataset1.veh_modele.Select("vmo_marque is not null and vmo_libelle like '" + modele_ultraTextEditor1.Text.Replace("'", "''") + "%'").Select(r => "," + r["vmo_marque"])) + ")";
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        /// <summary>
        /// Only acts in picker mode, on a selected row that is not a brand; setting DialogResult
        /// closes a form shown as a modal dialog.
        /// </summary>
        private void selectionner()
        {
            try
            {
                if(!_close)
                    if(ultraGrid1.ActiveRow!=null)
                        if (ultraGrid1.ActiveRow.Selected && ultraGrid1.ActiveRow.Band.Index > 0)
                        {
                            _modele_sel = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["vmo_id"].Value);
                            this.DialogResult = DialogResult.OK;
                        }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void Form_catalogue_veh_Load(object sender, EventArgs e)
        {
            raz();
        }
        
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts work while the grid has focus; the
        /// function keys are suppressed so the grid does not handle them too.
        /// </summary>
        private void Form_grille_marque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            { Enregistrer(); return; }
            if (e.KeyCode == Keys.F1)
            {
                e.SuppressKeyPress = true;
                ajout_marque();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                e.SuppressKeyPress = true;
                ajout_modele();
                return;

            }
            if (e.KeyCode == Keys.F3)
            {
                e.SuppressKeyPress = true;
                ajout_sous_modele();
                return;

            }
            if (e.KeyCode == Keys.Z && e.Control)
            {
                annuler();
                return;
            }
        }

        private void marque_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void modele_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer_model();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nvo_model_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_modele();
        }

        private void nvo_marque_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_marque();
        }

        private void nvo_sous_modele_toolStripButton1_Click(object sender, EventArgs e)
        {
            ajout_sous_modele();
        }

        private void annuler_toolStripButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void reduire_toolStripButton1_Click(object sender, EventArgs e)
        {
            reduire();
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow.Band.Index == 0 && ultraGrid1.ActiveRow.Cells["vm_id"].Value != DBNull.Value)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["vm_id"].Value);
                    
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 1)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.ParentRow.Cells["vm_id"].Value);
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }

        /// <summary>
        /// Every activated cell that can be edited goes into edit mode at once, so typing edits
        /// without a click.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveCell.CanEnterEditMode)
            {
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A key pressed on a cell not in edit mode starts editing it.
                if (ultraGrid1.ActiveCell != null)
                    if (!ultraGrid1.ActiveCell.IsInEditMode)
                    {
                        ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                    }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }

        /// <summary>
        /// Replaces the grid's own prompt with a yes/no box; a confirmed deletion stays in the
        /// dataset until the next save.
        /// </summary>
        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void Form_catalogue_veh_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // In picker mode a user close without a result hides the form instead, keeping the
                // instance and its loaded data for later use; closing after OK or from code
                // proceeds normally.
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None && !_close)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Misc.Numero_de_version_du_programme);
            }
        }
    }
}

/*
 * Shows part families, their sub-families and their types as a three-level grid filled from the
 * garage dataset, and works in two modes. Built with selection false it is an editor: the toolbar
 * buttons or F1, F2 and F3 add rows, Ctrl+S saves, and rows can be deleted. Built with selection
 * true it is a picker: it hides the id columns and the toolbar, and when a type row is chosen it
 * puts that row's id and label in _type_piece and _type_lib and sets DialogResult to OK.
 * Enregistrer writes the three tables, reloads them through raz, then reactivates a row using the
 * ids kept in _index_active_row and _index_sous_fam. Most methods pass any exception to
 * ClassErreur.Erreur instead of letting it escape.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_grille_type_piece : Form
    {
        /// <summary>
        /// True in picker mode. It decides whether raz expands the grid and how Enter, a click,
        /// Escape and closing the form behave.
        /// </summary>
        private bool _selection;
        /// <summary>
        /// True while the grid is shown expanded. reduire flips it and sets the button text to the
        /// opposite action.
        /// </summary>
        private bool _reduire = true;
        /// <summary>
        /// The picked type id, and _type_lib below its label. raz resets them to 0 and "", and
        /// selectionner fills them.
        /// </summary>
        public int _type_piece;
        public string _type_lib = "";
        /// <summary>
        /// Holds a pf_id value, not a row position. Enregistrer looks it up with Find("pf_id")
        /// after reloading so it can reactivate that family row.
        /// </summary>
        private int _index_active_row;
        /// <summary>
        /// Position of a sub-family row among its family's child rows. Enregistrer uses it only
        /// when _ajout_type is set.
        /// </summary>
        private int _index_sous_fam;
        /// <summary>
        /// Set by nvo_typ just before saving, so that Enregistrer reactivates the sub-family row
        /// rather than the family row. Enregistrer clears it again.
        /// </summary>
        private bool _ajout_type;
        private datasets.garageDatasetTableAdapters.piece_sous_familleTableAdapter sous_fam_tabladapter = new datasets.garageDatasetTableAdapters.piece_sous_familleTableAdapter();
        private datasets.garageDatasetTableAdapters.piece_typeTableAdapter piece_type_tabladapter = new datasets.garageDatasetTableAdapters.piece_typeTableAdapter();
        
        /// <summary>
        /// _selection must be set before raz runs, because raz reads it to decide whether to expand
        /// every row.
        /// </summary>
        public Form_grille_type_piece(bool selection)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);

            _selection = selection;
            if(_selection)
            {
                // With RowSelect, clicking a cell selects the whole row. selectionner needs this,
                // since it only accepts an active row that is also selected.
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                ultraGrid1.DisplayLayout.Bands[0].Columns["pf_famille_compta"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["pf_id"].Hidden = true;

                ultraGrid1.DisplayLayout.Bands[1].Columns["psf_id"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[1].Columns["psf_famille"].Hidden = true;

                ultraGrid1.DisplayLayout.Bands[2].Columns["pt_id"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[2].Columns["pt_sous_famille"].Hidden = true;

                toolStrip1.Visible = false;
            }
            raz();
        }
        // LOAD
        private void raz()
        {
            // Fills families, then sub-families, then types. Reloading drops the grid's active
            // row, which is why Enregistrer saves its indexes before calling this and restores
            // them after.
            try
            {
                piece_familleTableAdapter.Fill(garageDataset.piece_famille);
                sous_fam_tabladapter.Fill(garageDataset.piece_sous_famille);
                piece_type_tabladapter.Fill(garageDataset.piece_type);
                if (!_selection)
                {
                    ultraGrid1.Rows.ExpandAll(true);
                }
                _type_lib = "";
                _type_piece = 0;
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void reduire()
        {
            try
            {
                if(_reduire)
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void selectionner()
        {
            try
            {
                if(_selection)
                {
                    if(ultraGrid1.ActiveRow!=null && ultraGrid1.ActiveRow.Selected && ultraGrid1.ActiveRow.Band.Key== "piece_type_ref_sous_famille")
                    {
                        // Setting DialogResult closes a modal form. FormClosing lets the close
                        // through because DialogResult is no longer None.
                        _type_piece = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pt_id"].Value);
                        _type_lib = ultraGrid1.ActiveRow.Cells["pt_libelle"].Value.ToString();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // A family or sub-family row is not a valid pick here. Expanding it lets
                        // the user drill down one level toward the types.
                        ultraGrid1.ActiveRow.Expanded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void filtrer_marque()
        {
            try
            {
                if(marque_ultraTextEditor1.Text.Trim()!="")
                {
                    // Single quotes are doubled, and * and % are wrapped in brackets so they match
                    // literally in the LIKE filter. For example, typing 50% gives the filter
                    // pf_libelle like '%50[%]%'. The filter only acts on the top-level family
                    // rows.
                    string texte = marque_ultraTextEditor1.Text.Replace("'", "''").Replace("*", "[*]").Replace("%", "[%]");
                    piecefamilleBindingSource.Filter = "pf_libelle like '%" + texte + "%'";
                }
                else
                {
                    piecefamilleBindingSource.Filter = "";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nvo_fam()
        {
            try
            {
                Enregistrer();
                // Saves pending edits first, because the reload inside Enregistrer would otherwise
                // discard rows still being edited.
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
                if (garageDataset.piece_famille.Rows.Count > 0)
                {
                    // Select returns the rows holding the highest pf_id, and the new id is that
                    // value plus 1. With ids 1, 2 and 7 the new row gets 8. The code assumes the
                    // last top-level grid row is the row just added.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pf_id"].Value = Convert.ToInt16(garageDataset.piece_famille.Select("pf_id>=max(pf_id)")[0]["pf_id"]) + 1;
                }
                else
                {
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pf_id"].Value = 1;
                }
                ultraGrid1.Focus();
                // Records the new family's id so that the next Enregistrer reactivates this row
                // after the reload.
                _index_active_row = Convert.ToInt16(ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pf_id"].Value);
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pf_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void nvo_sous_fam()
        {
            try
            {
                Enregistrer();
                UltraGridRow nvo = ultraGrid1.DisplayLayout.Bands[1].AddNew();
                if (garageDataset.piece_sous_famille.Rows.Count > 0)
                {
                    // Uses the same max-plus-one rule on psf_id, taken over the whole sub-family
                    // table rather than only this family's sub-families.
                    nvo.Cells["psf_id"].Value = Convert.ToInt16(garageDataset.piece_sous_famille.Select("psf_id>=max(psf_id)")[0]["psf_id"]) + 1;
                }
                else
                {
                    nvo.Cells["psf_id"].Value = 1;
                }
                ultraGrid1.Focus();
                nvo.Cells["psf_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void nvo_typ()
        {
            try
            {
                // A type needs a sub-family parent. The code records that sub-family's position,
                // either from the active sub-family row or from the active type row's parent.
                if (ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner une sous-famille ! ");
                    return;
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 1)
                {
                    _index_sous_fam = ultraGrid1.ActiveRow.Index;
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 2)
                {
                    _index_sous_fam = ultraGrid1.ActiveRow.ParentRow.Index;
                }

                // The flag must be set before Enregistrer, so that after the reload the same
                // sub-family becomes active again. AddNew on band 2 then places the new type under
                // it.
                _ajout_type = true;
                Enregistrer();
                UltraGridRow nvo = ultraGrid1.DisplayLayout.Bands[2].AddNew();
                if (garageDataset.piece_type.Rows.Count > 0)
                {
                    // pt_id also uses max plus one over the whole type table.
                    nvo.Cells["pt_id"].Value = Convert.ToInt16(garageDataset.piece_type.Select("pt_id>=max(pt_id)")[0]["pt_id"]) + 1;
                }
                else
                {
                    nvo.Cells["pt_id"].Value = 1;
                }
                ultraGrid1.Focus();
                nvo.Cells["pt_libelle"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Enregistrer()
        {
            try
            {
                // Local copies keep the ids safe during raz. Row activation while the grid reloads
                // can rewrite _index_active_row, so the copies are written back afterwards.
                int igp = _index_active_row;
                int index_sous_fam = _index_sous_fam;
                // Commits the cell that is still being edited into the dataset, so the adapters
                // below can see that change.
                ultraGrid1.UpdateData();
                // Updates run parent table first (families, then sub-families, then types),
                // following the grid's band hierarchy.
                piece_familleTableAdapter.Update(garageDataset.piece_famille);
                sous_fam_tabladapter.Update(garageDataset.piece_sous_famille);
                piece_type_tabladapter.Update(garageDataset.piece_type);
                raz();
                _index_active_row = igp;
                _index_sous_fam = index_sous_fam;
                if (ultraGrid1.Rows.Count > 0)
                {
                    if(_ajout_type)
                    {
                        _ajout_type = false;
                        // Find gives the position of the family with that pf_id, which is used as
                        // its grid row. The sub-family at the saved position under that family is
                        // activated, ready for nvo_typ to add a type beneath it.
                        ultraGrid1.Rows[piecefamilleBindingSource.Find("pf_id", igp)].ChildBands[0].Rows[index_sous_fam].Activate();
                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[piecefamilleBindingSource.Find("pf_id", igp)];
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void annuler()
        {

        }

        // FORM
        private void Form_grille_type_piece_Load(object sender, EventArgs e)
        {
            // In picker mode the typing focus starts in the family filter box.
            if(_selection)
            {
                ActiveControl = marque_ultraTextEditor1;
            }
        }

        private void Form_grille_type_piece_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In picker mode, a user close without a choice only hides the form, so the same
            // instance can be shown again. A close that follows a pick goes through because
            // DialogResult is OK.
            if(_selection && e.CloseReason==CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void Form_grille_type_piece_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form has KeyPreview on, so these keys are seen here before the grid handles
                // them. Escape hides the form only in picker mode.
                if (e.KeyCode ==Keys.Escape)
                {
                    if(_selection)
                    {
                        this.Hide();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter calls selectionner, which does nothing in editor mode.
                    selectionner();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // SuppressKeyPress stops the function key from reaching the grid or a cell
                    // editor.
                    e.SuppressKeyPress = true;
                    nvo_fam();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    e.SuppressKeyPress = true;
                    nvo_sous_fam();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    e.SuppressKeyPress = true;
                    nvo_typ();
                }
                else if (e.KeyCode == Keys.Z && e.Control)
                {
                    annuler();
                }
                else if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // EVENEMENT
        private void nvo_marque_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo_fam();
        }
        private void nvo_model_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo_sous_fam();
        }
        private void nvo_sous_modele_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo_typ();
        }
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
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
                // Band-0 rows whose pf_id is still DBNull are skipped; a newly added row has no id
                // until nvo_fam sets it. For deeper rows the code walks up to the top-level family
                // and stores its id.
                if (ultraGrid1.ActiveRow.Band.Index == 0 && ultraGrid1.ActiveRow.Cells["pf_id"].Value != DBNull.Value)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["pf_id"].Value);
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 1)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.ParentRow.Cells["pf_id"].Value);
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 2)
                {
                    _index_active_row = Convert.ToInt16(ultraGrid1.ActiveRow.ParentRow.ParentRow.Cells["pf_id"].Value);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            // Puts an editable cell into edit mode as soon as it is activated, so typing changes
            // the value straight away.
            if (ultraGrid1.ActiveCell.CanEnterEditMode)
            {
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key pressed on an active cell that is not yet being edited puts it into edit
                // mode.
                if (ultraGrid1.ActiveCell != null && !ultraGrid1.ActiveCell.IsInEditMode)
                {
                    ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's built-in delete prompt is turned off in favour of this Yes/No box.
                // Answering No cancels the deletion. Deleted rows reach the database only on the
                // next Enregistrer.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // In picker mode a single click is enough. Because of RowSelect, clicking a type row
            // selects it and completes the pick at once.
            if (_selection)
            {
                selectionner();
            }
        }

        private void marque_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // The filter is applied again on every change to the text.
            filtrer_marque();
        }
    }
}

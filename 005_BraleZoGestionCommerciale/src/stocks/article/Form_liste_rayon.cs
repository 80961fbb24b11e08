/*
 * Shows an editable grid of "rayon" rows, or of "sous_rayon" rows when the constructor's flag asks
 * for them, and can act as a picker that hands back one row's id and label. The Load handler calls
 * raz to fill the chosen table and record its highest id. Nvo then numbers each new row from that
 * remembered id, and Enregistrer writes the grid's changes back through the matching table
 * adapter. Typing in the search box narrows the rayon list. Return or a double-click returns the
 * active row to the caller through the public fields and DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_liste_rayon : Form
    {
        /// <summary>
        /// Highest id seen at load, shared by raz and Nvo; Nvo increments it before each new row.
        /// </summary>
        private int _ray_id_max;
        private bool _sous_rayon;
        private bool _sel;
        /// <summary>
        /// Result fields, read by the caller after the dialog returns OK.
        /// </summary>
        public int _ray_id;
        public string _ray_libelle = "";
        /// <summary>
        /// Built here rather than by the designer, because the designer only wires the rayon
        /// adapter.
        /// </summary>
        private datasets.DataSet2TableAdapters.sous_rayonTableAdapter sousrayontableadapter = new datasets.DataSet2TableAdapters.sous_rayonTableAdapter();

        public Form_liste_rayon(bool sel, bool sous_rayon)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _sel = sel;
            _sous_rayon = sous_rayon;

            if (sous_rayon) {
                this.Text = "SOUS RAYONS";
            }
        }

        void raz()
        {
            try
            {
                // In picker mode a click selects the whole row instead of entering a cell for
                // editing.
                if (_sel)
                {
                    ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }

                if (!_sous_rayon)
                {
                    rayonTableAdapter.Fill(dataSet2.rayon);

                    if (dataSet2.rayon.Rows.Count > 0)
                    {
                        // The filter keeps only rows whose id equals the column maximum, so row 0
                        // holds the largest id. If the table is empty the maximum stays 0 and the
                        // first new row gets 1.
                        _ray_id_max = Convert.ToInt32(dataSet2.rayon.Select("ray_id>=max(ray_id)")[0]["ray_id"]);
                    }

                }
                else
                {
                    sousrayontableadapter.Fill(dataSet2.sous_rayon);

                    if (dataSet2.sous_rayon.Rows.Count > 0)
                    {
                        _ray_id_max = Convert.ToInt32(dataSet2.sous_rayon.Select("sray_id>=max(sray_id)")[0]["sray_id"]);
                    }

                    // Binds the grid straight to the sous_rayon table and bypasses
                    // rayonBindingSource. This is why filtrer does nothing in this mode.
                    ultraGrid.DataSource = dataSet2.sous_rayon;

                    ultraGrid.DisplayLayout.Bands[0].Columns["sray_id"].Header.Caption = "N°";
                    ultraGrid.DisplayLayout.Bands[0].Columns["sray_id"].Width = 66;

                    ultraGrid.DisplayLayout.Bands[0].Columns["sray_libelle"].Header.Caption = "LIBELLE";
                    ultraGrid.DisplayLayout.Bands[0].Columns["sray_libelle"].Width = 263;
                }

                // Activating a row also fires AfterRowActivate, which highlights it. An empty
                // table leaves no active row.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }

                this.ActiveControl = recherche_ultraTextEditor;
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Nvo()
        {
            try
            {
                // Switched back to Default so the new cell can be edited even in picker mode;
                // Enregistrer restores RowSelect afterwards.
                ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Default;

                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();

                // Ids are assigned on the client from the stored maximum. With a maximum of 7, two
                // Nvo calls before saving give 8 and then 9.
                _ray_id_max = _ray_id_max + 1;

                if (!_sous_rayon)
                {
                    row.Cells["ray_id"].Value = _ray_id_max;

                    this.ultraGrid.Focus();

                    row.Cells["ray_libelle"].Activate();
                }
                else
                {
                    row.Cells["sray_id"].Value = _ray_id_max;

                    this.ultraGrid.Focus();

                    row.Cells["sray_libelle"].Activate();
                }

                // Opens the label cell for typing straight away.
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Enregistrer()
        {
            try
            {
                // Commits the edit still in progress in the grid to the DataTable. Without this
                // step, the last typed value would not reach the adapter's Update.
                ultraGrid.UpdateData();

                if (!_sous_rayon)
                {
                    rayonTableAdapter.Update(dataSet2.rayon);
                }
                else
                {
                    sousrayontableadapter.Update(dataSet2.sous_rayon);
                }

                if (_sel)
                {
                    ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void filtrer()
        {
            try
            {
                if (!_sous_rayon)
                {
                    // The quotes are doubled for the filter's string literal, and each [ ] * % is
                    // wrapped in brackets so LIKE reads it as plain text. For example, the text
                    // 50% becomes "ray_libelle like '%50[%]%'".
                    rayonBindingSource.Filter = "ray_libelle like '%" + System.Text.RegularExpressions.Regex.Replace(recherche_ultraTextEditor.Text.Trim().Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    // The column names depend on which table the grid shows.
                    string colonne_id = _sous_rayon ? "sray_id" : "ray_id";
                    string colonne_libelle = _sous_rayon ? "sray_libelle" : "ray_libelle";

                    _ray_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells[colonne_id].Value);
                    _ray_libelle = ultraGrid.ActiveRow.Cells[colonne_libelle].Value.ToString();

                    // Setting DialogResult closes the form when it was opened with ShowDialog, and
                    // the caller then reads _ray_id and _ray_libelle.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_liste_rayon_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_liste_rayon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work even while the search box
                // or the grid has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid.Rows.Count > 0)
                    {
                        // Down wraps around: with 5 rows and index 4 active, it moves to row 0.
                        if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Activate();
                        }
                        else
                        {
                            ultraGrid.Rows[0].Activate();
                        }
                    }

                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid.Rows.Count > 0)
                    {
                        // Up wraps the other way: from row 0 it goes to the last row.
                        if (ultraGrid.ActiveRow.Index > 0)
                        {
                            ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1].Activate();
                        }
                        else
                        {
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Activate();
                        }
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.Rows.Count > 0)
                    {
                        selectionner();
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }


        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

  
        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                // Marks the activated row as selected, so the highlight follows keyboard moves
                // made through the KeyDown handler.
                if (ultraGrid.ActiveRow!=null)
                {
                    ultraGrid.ActiveRow.Selected = true;
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

    }
}

/*
 * A journal picker dialog. It loads accounting journals from the table adapter into the dataset
 * table behind the grid, and filters the rows as the user types in the search box. A pick by Enter
 * or double-click copies the code and intitulé into public fields and sets DialogResult to OK.
 * Nouveau and Modifier unlock the grid for editing, and Enregistrer pushes the changes through the
 * adapter and calls Raz, which reloads the rows and locks the grid again. The constructor flag
 * decides whether Escape and the title-bar close hide the form for reuse or dispose of it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_choix_journal : Form
    {
        /// <summary>
        /// When true, Raz fills every journal and shows the jc_actif column; when false it fills
        /// through FillByActif and hides that column. Only VoirTous sets it, always to true, so the
        /// choice lasts for the life of this instance.
        /// </summary>
        private bool tous;
        /// <summary>
        /// False keeps the instance alive: Escape and a user close hide it with
        /// DialogResult.Cancel. True makes Escape dispose the form.
        /// </summary>
        private bool closing = true;
        /// <summary>
        /// Set by Selectionner with intitule, for the caller to read after DialogResult.OK. When a
        /// hidden instance is shown again, both still hold the previous pick until a new row is
        /// chosen.
        /// </summary>
        public string code = "";
        public string intitule = "";
        /// <summary>
        /// Applied whenever jc_actif is made visible. The non-tous branch of Raz does not shrink
        /// the form back.
        /// </summary>
        private int widthAvcecActif = 550;
        public Form_choix_journal(bool close)
        {
          InitializeComponent();
            Class_var.Appliquer_couleur(this);
            closing = close;
            ActiveControl = rech_ultraTextEditor1;
        }

        /// <summary>
        /// Vide les zones de saisie
        /// </summary>
        private void Raz()
        {
            // Called on load, after VoirTous and after each save. It reloads the table, sorts it,
            // returns the grid to read-only row selection and clears the search. Any exception is
            // passed to the error reporter with the current company name and Program.maj, the same
            // pattern used by every catch here.
            try
            {
                if(tous)
                {
                    journal_comptableTableAdapter.Fill(gestion_comm.journal_comptable);
                    Width = widthAvcecActif;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["jc_actif"].Hidden = false;
                } else
                {
                    journal_comptableTableAdapter.FillByActif(gestion_comm.journal_comptable);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["jc_actif"].Hidden = true;
                }
                // The sort is set again after each fill, so new and renamed journals take their
                // place by intitulé.
                journalcomptableBindingSource.Sort = "jc_intitule asc";
                // These three settings undo the editing mode set by Nouveau and Modifier.
                this.ultraGrid1.DisplayLayout.Bands[0].Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_code"].CellActivation = Activation.NoEdit;
                // If the box held text, clearing it raises TextChanged, so Filtrer runs with an
                // empty prefix and the filter becomes jc_code like '%'.
                rech_ultraTextEditor1.Text = "";
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Selectionner()
        {
            try
            {
                // Reads the grid's active row. With no active row the access throws, the catch
                // reports it, and DialogResult keeps its earlier value.
                code = ultraGrid1.ActiveRow.Cells["jc_code"].Value.ToString();
                intitule = ultraGrid1.ActiveRow.Cells["jc_intitule"].Value.ToString();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Filtrer()
        {
            try
            {
                // Doubling quotes keeps the text inside the quoted literal of the filter
                // expression; for example l'achat becomes l''achat.
                string recherche = rech_ultraTextEditor1.Text.Replace("'", "''");
                // Matches on the code prefix first. Only when that leaves the grid empty does it
                // filter on the intitulé prefix instead. For example, typing VE lists journals
                // whose code starts with VE; if there are none, it lists those whose intitulé
                // starts with VE.
                journalcomptableBindingSource.Filter = " jc_code like '" + recherche + "%'";
                if(ultraGrid1.Rows.Count ==0)
                journalcomptableBindingSource.Filter = " jc_intitule like '" + recherche + "%'";

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Nouveau()
        {
            try
            {
                // Turns on add and edit for band 0 and makes both jc_code and jc_intitule
                // editable, then appends a blank row. The row lives only in the dataset until
                // Enregistrer.
                ultraGrid1.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.Yes;
                ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultraGrid1.DisplayLayout.Bands[0].Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_code"].CellActivation = Activation.AllowEdit;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_intitule"].CellActivation = Activation.AllowEdit;
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modifier()
        {
            try
            {
                // Unlike Nouveau, jc_code is left with the NoEdit set by Raz, so only the intitulé
                // and the active flag can change. The active column is shown and the form widened
                // to fit it.
                ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultraGrid1.DisplayLayout.Bands[0].Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_intitule"].CellActivation = Activation.AllowEdit ;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_actif"].CellActivation = Activation.AllowEdit;
                ultraGrid1.DisplayLayout.Bands[0].Columns["jc_actif"].Hidden = false;
                Width = widthAvcecActif;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void VoirTous()
        {
            try
            {
                // Raz reads this flag, so it must be set before Raz is called.
                tous = true;
                Raz();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Enregistrer()
        {
            try
            {

                // Commits the cell still being edited into the DataTable. Without it, the
                // adapter's Update would not send the pending edit.
                this.ultraGrid1.UpdateData();
                this.journal_comptableTableAdapter.Update(this.gestion_comm.journal_comptable);
                // Reloading from the database also locks the grid again and clears the search
                // text.
                Raz();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region EVENEMENTS
        private void Form_choix_journal_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control.
        /// Ctrl+S saves, Ctrl+M edits and Ctrl+N adds a row.
        /// </summary>
        private void Form_choix_journal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.Control)
                {
                    if(e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    } else if (e.KeyCode == Keys.M)
                    {
                        Modifier();
                    } else if (e.KeyCode == Keys.N)
                    {
                        Nouveau();
                    }
                } else
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        // Hiding rather than closing keeps the loaded data and the fields for the
                        // next ShowDialog.
                        if (!closing)
                        {
                            DialogResult = DialogResult.Cancel;
                            Hide();
                            return;
                        }
                        else
                            Dispose();
                    }
                    // Enter and the arrow keys act only when the filtered grid has rows. The
                    // arrows wrap around; with 5 rows, Down on index 4 goes to row 0, and Up on
                    // row 0 goes to index 4.
                    if (ultraGrid1.Rows.Count >0)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            Selectionner();
                        }
                        else
                       if (e.KeyCode == Keys.Down)
                        {
                            // Suppressing the key stops the focused control from also handling the
                            // arrow.
                            e.SuppressKeyPress = true;
                            if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                            {
                                ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1];
                            }
                            else
                            {
                                ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                            }
                        }
                        else
                        if (e.KeyCode == Keys.Up)
                        {
                            e.SuppressKeyPress = true;
                            if (ultraGrid1.ActiveRow.Index > 0)
                            {
                                ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1];
                            }
                            else
                            {
                                ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_choix_journal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close (the title bar X) is turned into a hide in the same way. Other close
            // reasons still close the form, and so does a chosen journal (Mono closes a dialog
            // ended by DialogResult with UserClosing).
            if (!closing && e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        private void UltraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            
        }

        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // With single-row selection set in the designer, this moves the highlight so it always
            // follows the active row.
            ultraGrid1.ActiveRow.Selected = true;
        }

        /// <summary>
        /// Lets the user pick and move through the list without leaving the search box. This
        /// handler has no row-count check, so on an empty grid the ActiveRow access throws and the
        /// exception goes to the catch.
        /// </summary>
        private void Rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    Selectionner();
                }
                else
                if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1];
                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                    }
                }
                else
                if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow.Index > 0)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1];
                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the filter always matches the current text.
        /// </summary>
        private void Rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Filtrer();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nouveau();
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modifier();
        }

        private void Form_choix_journal_Activated(object sender, EventArgs e)
        {
            // Puts focus back on the search box each time the form, shown again after a Hide,
            // becomes active.
            ActiveControl = rech_ultraTextEditor1;
        }

        private void Voir_tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            VoirTous();
        }
        #endregion EVENEMENTS
    }
}

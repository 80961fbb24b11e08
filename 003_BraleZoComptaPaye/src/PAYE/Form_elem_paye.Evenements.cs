/*
 * Event handlers for the pay-elements form: toolbar buttons, menu items, key presses and grid
 * events each forward to the form's own methods, such as Ajouter_elem, Supprimer_elem,
 * Traiter_colonne, Enregistrer, Sal_suiv and Sal_prec. The elem_mon_DataGridView1 grid is the
 * state they share, and rows are identified by the rubric number in rub_Column1. The paid-leave
 * flow runs in two steps: CalculIndemnitésCPs totals the hours, then opens a helper form without
 * blocking, and Cps_Disposed writes that form's amounts back into the grid once it closes. Every
 * exception caught here goes to RecupErreur.ClassErreur.Erreur, tagged with the current company
 * name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_elem_paye : Form
    {
        /// <summary>
        /// Sums the hours of every rubric 300 row and passes the total to the calculation helper
        /// form. The result does not come back through this method; it arrives later through
        /// Cps_Disposed. Example: two 300 rows holding "8J" and "12" give 8 + 12 = 20.
        /// </summary>
        private void CalculIndemnitésCPs()
        {
            try
            {
                decimal nbHeuresMois;//nombre d'heures totales de la période 
                nbHeuresMois = 0;
                // The inner try means a bad hours cell only stops the summing. The helper form
                // still opens, with the total reached before the failing row.
                try
                {
                    foreach (DataGridViewRow r1 in elem_mon_DataGridView1.Rows)
                    {
                        // Convert.ToInt32 turns a null rubric into 0, so blank rows are skipped.
                        // Non-numeric text throws and lands in the inner catch.
                        if (Convert.ToInt32(r1.Cells[rub_Column1.Index].Value) == 300)
                        {
                            if (r1.Cells[heures_Column1.Index].Value != null && r1.Cells[heures_Column1.Index].Value != DBNull.Value)
                            {
                                // The letter J is stripped so that values typed as days still
                                // parse as numbers.
                                nbHeuresMois += Convert.ToDecimal(r1.Cells[heures_Column1.Index].Value.ToString().Replace("J", ""));
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                Form_aide_calcul_indeminte_cp h = new Form_aide_calcul_indeminte_cp(num_sala, salarie_label.Text, debut_periode, nbHeuresMois);
                // Show returns at once, so the amounts are collected when the helper form is
                // disposed on closing, not here.
                h.Disposed += Cps_Disposed;
                h.Show();
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Acts only when the helper form closed with OK; any other result leaves the grid
        /// unchanged. It sets the amount on every rubric 300 row (indemnity) and every 310 row
        /// (maintenance). A rubric that has no row gets a new row appended, 310 first and then 300.
        /// </summary>
        void Cps_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (((Form_aide_calcul_indeminte_cp)sender).DialogResult == DialogResult.OK)
                {
                    decimal mtIndem = ((Form_aide_calcul_indeminte_cp)sender).mtIndem;
                    decimal mtMaint = ((Form_aide_calcul_indeminte_cp)sender).mtMaint;
                    bool addMaint = false;
                    bool addIndem = false;
                    // If a rubric appears on several rows, all of them receive the same amount.
                    foreach (DataGridViewRow r2 in elem_mon_DataGridView1.Rows)
                    {
                        if (Convert.ToInt32(r2.Cells[rub_Column1.Index].Value) == 300)
                        {
                            addIndem = true;
                            r2.Cells[montant_Column1.Index].Value = mtIndem;
                        }
                        if (Convert.ToInt32(r2.Cells[rub_Column1.Index].Value) == 310)
                        {
                            addMaint = true;
                            r2.Cells[montant_Column1.Index].Value = mtMaint;
                        }
                    }
                    // Example: a grid holding only a 300 row gets that row's amount replaced, and
                    // one new 310 row labelled "Retenue congés payés" is added with mtMaint.
                    if (!addMaint)
                    {
                        // Each new row is filled by addressing it at Rows.Count - 1 right after
                        // Rows.Add.
                        elem_mon_DataGridView1.Rows.Add();
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[rub_Column1.Index].Value = 310;
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[libelle_Column1.Index].Value = "Retenue congés payés";
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[montant_Column1.Index].Value = mtMaint;
                    }
                    if (!addIndem)
                    {
                        elem_mon_DataGridView1.Rows.Add();
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[rub_Column1.Index].Value = 300;
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[libelle_Column1.Index].Value = "Congés payés";
                        elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.Rows.Count - 1].Cells[montant_Column1.Index].Value = mtIndem;
                    }
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_elem_paye_Load(object sender, EventArgs e)
        {
            // Every load starts from the state that Raz sets up.
            Raz();
        }

        /// <summary>
        /// Opens the overtime drop-down as soon as the pointer hovers over it, so no click is
        /// needed.
        /// </summary>
        private void Heures_sup_toolStripDropDownButton1_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ((ToolStripDropDownButton)sender).ShowDropDown();
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Heures_sup_toolStripDropDownButton1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void HeuresSup25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Ajouter_elem receives the clicked menu item itself and works out from it which
                // element to add.
                Ajouter_elem((ToolStripMenuItem)sender);//sender is the clicked subitem
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Primes_toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Here the drop-down button itself is passed to Ajouter_elem, not one of its
                // sub-items.
                Ajouter_elem((ToolStripDropDownButton)sender);//sender is the clicked subitem
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Elem_mon_DataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Makes the row under the mouse the current row, so that the context menu's delete acts on
        /// the row that was clicked. Clicks on column headers (row -1) are ignored.
        /// </summary>
        private void Elem_mon_DataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if(e.RowIndex >= 0 )// si le click droit de la souris a lieu sur une ligne
                {
                    // A click on the row header gives column -1, so the first visible column is
                    // used instead.
                    elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[e.ColumnIndex >= 0 ? e.ColumnIndex : elem_mon_DataGridView1.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index, e.RowIndex];
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Suppr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Unlike the Delete key in the grid, this menu path deletes without asking for
            // confirmation.
            Supprimer_elem();
        }

        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // With no current row, Supprimer_elem would have no target, so the menu is not
                // shown.
                if (elem_mon_DataGridView1.CurrentRow == null)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Elem_mon_DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Finishing a cell edit and pressing Return in the grid both go through
            // Traiter_colonne.
            Traiter_colonne();
        }

        private void Elem_mon_DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Traiter_colonne();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Confirmation is requested only when the grid holds at least one row.
                    if (elem_mon_DataGridView1.RowCount > 0)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet élément", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Supprimer_elem();
                        }
                    }
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_elem_paye_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Next and Keys.Prior are Page Down and Page Up; they move to the next and
                // previous employee, the same as the toolbar arrows.
                if (e.KeyCode == Keys.Next)
                {
                    Sal_suiv();
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    Sal_prec();
                }
                else if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Fermer();
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Suiv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Sal_suiv();
        }

        private void Prec_toolStripButton1_Click(object sender, EventArgs e)
        {
            Sal_prec();
        }

        private void Nbh_numericBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return in the hours box moves focus to the elements toolbar instead of
                    // staying in the field.
                    elem_toolStrip.Focus();
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void RémunérationsMensuellesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Remunerations();
        }

        private void CalculPrimeCongésPayésEtIndemnitéDépartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Calcul_prime();
        }

        private void PrimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Ajouter_elem((ToolStripMenuItem)sender);//sender is the clicked subitem
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Rim(object sender, EventArgs e)
        {
        }

        private void Elem_mon_DataGridView1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void Elem_toolStrip_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch(e.KeyCode)
                {
                }

            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Elem_toolStrip_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SuspContrattoolStripButton1_Click(object sender, EventArgs e)
        {
            SuspensionContrat();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Visualiser_bulletin();
        }

        private void InformationsGénéralesConcernantLesPrimesDeDépartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The information form joins this form's MDI parent when there is one; otherwise
                // it opens as a top-level window.
                FormInfoPrimeDepart2020 f = new FormInfoPrimeDepart2020();

                if(this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }
                f.Show();
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Nb_repas_362_toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The decimal constructor (low 362, mid 0, high 0, positive, scale 2) gives 362 ×
                // 10^-2 = 3.62. That value is passed to AjouterRepas when Return is pressed in the
                // meal-count box.
                AjouterRepas(new decimal(362, 0, 0, false, 2));
            }
        }

        private void AideAuCalculDuSalaireMoyenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalculDuSalaireMoyen();
        }

        private void CalculIndemnitészCongésPayésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalculIndemnitésCPs();
        }


        private void Elem_mon_DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Fires when the amount cell of a rubric 300 row is entered. Example: the cell is
                // empty and Class_infos_paye._affiche_montant_conges is true, so the helper opens.
                // After an OK, Cps_Disposed fills the amount, so entering the cell again does
                // nothing. After a cancel the cell stays empty, so the helper opens again on the
                // next entry.
                if (e.ColumnIndex == montant_Column1.Index && Convert.ToInt32(elem_mon_DataGridView1.Rows[e.RowIndex].Cells[rub_Column1.Index].Value) == 300)
                {
                    if (elem_mon_DataGridView1.Rows[e.RowIndex].Cells[montant_Column1.Index].Value == null || elem_mon_DataGridView1.Rows[e.RowIndex].Cells[montant_Column1.Index].Value == DBNull.Value)
                    {
                        if (Class_infos_paye._affiche_montant_conges)
                        {
                            CalculIndemnitésCPs();
                        }
                    }
                }
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void MaintienDeSalaireEnCasDabsenceAutoriséeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This information form is shown without an MDI parent, unlike the departure-bonus
                // form.
                FormInfosMaintienSalaireAbsencesAutorisees f = new FormInfosMaintienSalaireAbsencesAutorisees();
                f.Show();
            }
            catch (Exception error)
            {
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void info_indem_inflation_button1_Click(object sender, EventArgs e)
        {
            AfficheInfoIndemniteInflation();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base Form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

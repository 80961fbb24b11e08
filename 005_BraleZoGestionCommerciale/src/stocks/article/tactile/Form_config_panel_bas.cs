/*
 * Configures the shortcut buttons of the touch-screen till. Two grids show the same
 * config_panel_vente table through binding sources filtered on cpv_panel, 'D' for the right panel
 * and 'B' for the bottom one, and a third grid lists sales groups not yet placed on either panel.
 * Raz reloads every table and rebuilds the unbound label and row colour of each panel row. Users
 * add articles through the search dialog, recolour rows and delete rows in memory. Enregistrer
 * then writes panel edits through the table adapter and inserts one panel row for each listed
 * group given a 'B' or 'D' letter, and finally calls Raz.
 */
using BraleZo.BD;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using DataSet_4TableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters;

namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_config_panel_bas : Form
    {
        /// <summary>
        /// Second DataSet_4 that holds every sales group, not just the unassigned ones, so Raz can
        /// find the label of groups already placed on a panel.
        /// </summary>
        DataSet_4 dataset = new DataSet_4();
        /// <summary>
        /// Fills dataset.groupe_vente with all groups; the designer's groupe_venteTableAdapter
        /// fills only the unassigned list.
        /// </summary>
        DataSet_4TableAdapters.groupe_venteTableAdapter gradap = new DataSet_4TableAdapters.groupe_venteTableAdapter();
        /// <summary>
        /// One search dialog reused for every article added, so it is loaded once per Raz rather
        /// than per search.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false);
        /// <summary>
        /// Colour picker reused by Couleur; its _coul is read only after it returns OK.
        /// </summary>
        Form_couleur focoul = new Form_couleur();
        /// <summary>
        /// Advisory limits: exceeding them only raises a warning in Raz and a Yes/No prompt in
        /// ChercherArt, never a refusal.
        /// </summary>
        int max_item_droit=15, max_item_bas =6;
        public Form_config_panel_bas()
        {
            InitializeComponent();
            // Tris posés une fois les sources initialisées (Mono refuse un tri pendant BeginInit).
            bas_configpanelventeBindingSource.Sort = "cpv_position";
            droit_configpanelbindingSource1.Sort = "cpv_position";
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Reloads every source and rebuilds what the DataTable does not store. Because
        /// ClearBeforeFill is set on the designer adapters, any unsaved grid edits are replaced by
        /// database content.
        /// </summary>
        void Raz()
        {
            try
            {
                rech._produit = true;
                rech.Charger_art();
                // Lookup tables are filled before config_panel_vente so the loops below can
                // resolve labels for the freshly loaded rows.
                gradap.Fill(dataset.groupe_vente);
                groupe_venteTableAdapter.FillBy_non_affecte(dataSet_4.groupe_vente);
                Class_params.data.rech_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.rech_article);
                this.config_panel_venteTableAdapter.Fill(dataSet_4.config_panel_vente);
                // The lib column is unbound, so its text and the row back colour are lost on each
                // fill and must be set again row by row.
                foreach (UltraGridRow r in droit_ultraGrid1.Rows)
                {
                    // A row names either an article or a group: with cpv_art set the label comes
                    // from rech_article, otherwise from the group cpv_groupe. If no matching row
                    // exists, [0] throws and the catch reports it, leaving later rows unlabelled.
                    if (r.Cells["cpv_art"].Value != null && r.Cells["cpv_art"].Value != DBNull.Value)
                       r.Cells["lib"].Value = Class_params.data.gestion_comm1.rech_article.Select("art_id=" + r.Cells["cpv_art"].Value.ToString())[0]["art_libelle"].ToString();

                    else
                        r.Cells["lib"].Value = dataset.groupe_vente.Select("gv_id="+r.Cells["cpv_groupe"].Value.ToString())[0]["gv_libelle"].ToString();
                    
                    // cpv_couleur holds a packed ARGB int, e.g. Color.Red.ToArgb() gives -65536,
                    // which FromArgb turns back into red.
                    if (r.Cells["cpv_couleur"].Value != null && r.Cells["cpv_couleur"].Value != DBNull.Value)
                        r.Appearance.BackColor = Color.FromArgb(Convert.ToInt32( r.Cells["cpv_couleur"].Value));
                }
                foreach (UltraGridRow r in bas_ultraGrid.Rows)
                {

                    if (r.Cells["cpv_art"].Value != null && r.Cells["cpv_art"].Value != DBNull.Value)

                        r.Cells["lib"].Value = Class_params.data.gestion_comm1.rech_article.Select("art_id=" + r.Cells["cpv_art"].Value.ToString())[0]["art_libelle"].ToString();
                    else
                        r.Cells["lib"].Value = dataset.groupe_vente.Select("gv_id=" + r.Cells["cpv_groupe"].Value.ToString())[0]["gv_libelle"].ToString();
               

                    if (r.Cells["cpv_couleur"].Value != null && r.Cells["cpv_couleur"].Value != DBNull.Value)
                        r.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(r.Cells["cpv_couleur"].Value));
                }

                // Only a warning: the rows stay and the form stays usable.
                if (bas_ultraGrid.Rows.Count > max_item_bas)
                {
                    MessageBox.Show("Vous devriez éliminer des objets du panneau du Bas ! Il ne peut y avoir plus de " + max_item_bas + " objets sauf si vous avez redimensionné les boutons");
                }
                if (droit_ultraGrid1.Rows.Count> max_item_droit)
                {
                    MessageBox.Show("Vous devriez éliminer des objets du panneau de Droite ! Il ne peut y avoir plus de " + max_item_droit + " objets sauf si vous avez redimensionné les boutons");

                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Saves in two stages: edits, additions and deletions on the panel rows go through the
        /// table adapter, then new panel rows for groups marked in the unassigned grid are inserted
        /// in one transaction.
        /// </summary>
        void Enregistrer()
        {
          
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // UpdateData pushes cell edits still pending in the grids into the DataTable, so
                // both the checks below and Update see them.
                bas_ultraGrid.UpdateData();
                droit_ultraGrid1.UpdateData();
                // The letter check is exact and case-sensitive here, unlike the groups grid below;
                // r.Index + 1 gives the 1-based line shown to the user. A failure returns before
                // anything is written.
                foreach (UltraGridRow r in bas_ultraGrid.Rows)
                {
                    if (r.Cells["cpv_panel"].Value.ToString() != "D" && r.Cells["cpv_panel"].Value.ToString() != "B")
                    {
                        MessageBox.Show("Vous devez entrer B ou D comme valeur  à la ligne " + (r.Index + 1) + " du tableau du Bas", "ENREGISTREMENT ANNULE");
                        return;

                    }
                }
                foreach (UltraGridRow r in droit_ultraGrid1.Rows)
                {
                    if (r.Cells["cpv_panel"].Value.ToString() != "D" && r.Cells["cpv_panel"].Value.ToString() != "B")
                    {
                        MessageBox.Show("Vous devez entrer B ou D comme valeur  à la ligne " + (r.Index + 1) + " du tableau de Droite", "ENREGISTREMENT ANNULE");
                        return;

                    }
                }
                // Runs before the transaction below is opened, so a later rollback of the group
                // inserts does not undo these changes.
                config_panel_venteTableAdapter.Update(dataSet_4.config_panel_vente);

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // One command is reused for every group row; only parameter values change inside
                // the loop.
                bd.Cmd.CommandText = "insert into config_panel_vente (cpv_panel,cpv_position,cpv_art,cpv_groupe,cpv_couleur) "+
                    " values (@cpv_panel,@cpv_position,null,@cpv_groupe,@cpv_couleur) ";


                // Parameters are declared once with DBNull and overwritten per row, so every value
                // the insert reads must be assigned before each ExecuteNonQuery.
                bd.AjouterParam("@cpv_panel",DBNull.Value);
                bd.AjouterParam("@cpv_position", DBNull.Value);
                bd.AjouterParam("@cpv_groupe", DBNull.Value);
                bd.AjouterParam("@cpv_art", DBNull.Value);
                bd.AjouterParam("@cpv_couleur", DBNull.Value);
                // Pan and Pos are unbound cells typed by the user; rows left empty or with another
                // letter are skipped, not rejected.
                ultraGrid1.UpdateData();
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    if (r.Cells["Pan"].Value != null && r.Cells["Pan"].Value != DBNull.Value)
                    {
                        // Lower-case 'b' or 'd' is accepted and stored upper-case so it matches
                        // the 'B'/'D' filters of the panel binding sources.
                        if (r.Cells["Pan"].Value.ToString().ToUpper() == "B" || r.Cells["Pan"].Value.ToString().ToUpper() == "D")
                        {
                            if (r.Cells["Pan"].Value.ToString().ToUpper() == "B")

                                bd.Cmd.Parameters["@cpv_panel"].Value = "B";
                            else if (r.Cells["Pan"].Value.ToString().ToUpper() == "D")
                                bd.Cmd.Parameters["@cpv_panel"].Value = "D";

                            // A missing position cancels the whole batch: earlier inserts of this
                            // save are rolled back, while the adapter update above stays.
                            if (r.Cells["Pos"].Value != null && r.Cells["Pos"].Value != DBNull.Value)
                                bd.Cmd.Parameters["@cpv_position"].Value = Convert.ToInt32(r.Cells["Pos"].Value);
                            else
                            { MessageBox.Show("Vous devez entrer une position !", "ENREGISTREMENT ANNULE"); bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;
                            }
                            
                                // gv_id is the group key written as cpv_groupe; the group then
                                // drops out of FillBy_non_affecte's list on the next Raz.
                                bd.Cmd.Parameters["@cpv_groupe"].Value = Convert.ToInt32(r.Cells["gv_id"].Value);

                            // An unset or white back colour is stored as NULL, which Raz leaves as
                            // the grid's default appearance.
                            if (!r.Appearance.BackColor.IsEmpty && r.Appearance.BackColor != Color.White)
                                bd.Cmd.Parameters["@cpv_couleur"].Value = r.Appearance.BackColor.ToArgb();
                            else bd.Cmd.Parameters["@cpv_couleur"].Value = DBNull.Value;
                            bd.Cmd.ExecuteNonQuery();
                        }

                    }
                   
                 }
                  
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Opération enregistrée avec succès!");
                // Reload shows the inserted groups in their panels with labels and removes them
                // from the unassigned list.
                Raz();
            }
            catch (Exception ex)
            {
                // Trans is null when the failure happens before BeginTransaction, for example
                // while opening the connection.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {              
                // Runs on every path, including the early returns after a failed check.
                bd.Cmd.Connection.Close();
                
            }
        }

        void Groupes()
        {
            try
            {
                Form_gestion_groupe_vente f = new Form_gestion_groupe_vente();
                f.ShowDialog();
                // The group dialog may rename or add groups, so all tables and labels are reloaded
                // afterwards.
                Raz();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }
        void Ajout_droit()
        {
            try
            {
                ChercherArt("D");
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        void Ajout_bas()
        {
            try
            {
                ChercherArt("B");
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// panneau is 'D' or 'B'; it selects the grid, the limit checked and the letter written
        /// into cpv_panel of the new row.
        /// </summary>
        void ChercherArt(string panneau)
        {
            try
            {
                // The check is >=, so with 15 right-panel rows the 16th needs confirmation;
                // answering No aborts before the search dialog opens.
                if (panneau == "D" && droit_ultraGrid1.Rows.Count >= max_item_droit)
                {
                    if (MessageBox.Show("Vous ne devriez pas ajouter plus de " + max_item_droit + " objets au panneau de droite !\nVoulez vous quand même continuer ?", "RISQUE DE DEPASSEMENT",MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                }
                else if (panneau=="B" && bas_ultraGrid.Rows.Count >= max_item_bas)
                    if (MessageBox.Show("Vous ne devriez pas ajouter plus de " + max_item_bas + " objets au panneau du Bas!\nVoulez vous quand même continuer ?", "RISQUE DE DEPASSEMENT", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                // Clears the previous search text, as the dialog instance is shared across calls.
                rech.rech_ultraTextEditor.Text = "";
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    if (panneau == "D")
                    {
                        // pos ends as the position of the last row in display order that has one;
                        // with the default sort on cpv_position that is the highest, so positions
                        // 1, 2 and 5 give a new row at 6, and an empty grid gives 1.
                        int pos = 0;

                        foreach (UltraGridRow r in droit_ultraGrid1.Rows)
                        {
                            if (r.Cells["cpv_position"].Text.Trim() != "")
                                pos = Convert.ToInt32(r.Cells["cpv_position"].Text);
                        }

                        // AddNew adds the row to the shared DataTable through the binding source;
                        // it reaches the database only when Enregistrer calls Update.
                        UltraGridRow r1 = droit_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        // Setting the letter keeps the new row inside the grid's filter so it
                        // stays visible.
                        r1.Cells["cpv_panel"].Value = panneau;
                        r1.Cells["cpv_art"].Value = rech.art_id;
                        r1.Cells["lib"].Value = rech.libelle;
                        r1.Cells["cpv_position"].Value = pos + 1;

                    }
                    else
                    {
                        int pos = 0;

                        foreach (UltraGridRow r in bas_ultraGrid.Rows)
                        {
                            if (r.Cells["cpv_position"].Text.Trim() != "")
                                pos = Convert.ToInt32(r.Cells["cpv_position"].Text);
                        }
                        UltraGridRow r1 = bas_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        r1.Cells["cpv_panel"].Value = panneau;
                        r1.Cells["cpv_art"].Value = rech.art_id;
                        r1.Cells["lib"].Value = rech.libelle;
                        r1.Cells["cpv_position"].Value = pos+1;
                    }



                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Sets both the row appearance, for immediate display, and cpv_couleur, so the colour is
        /// saved through the table adapter and restored by Raz.
        /// </summary>
        void Couleur(UltraGrid grid,int rowindex)
        {
            try
            {
                if (focoul.ShowDialog() == DialogResult.OK)
                {
                    grid.Rows[rowindex].Appearance.BackColor = focoul._coul;
                    grid.Rows[rowindex].Cells["cpv_couleur"].Value = focoul._coul.ToArgb();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        #region evenement
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form even while a grid cell has focus.
        /// </summary>
        private void Form_config_panel_bas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && e.Control)
                    Enregistrer();
                else if (e.KeyCode == Keys.F1)
                {
                    Ajout_droit();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    Ajout_bas();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Groupes();
        }

        private void Form_config_panel_bas_Load(object sender, EventArgs e)
        {
            Raz();
           
        }

        private void Droit_art_toolStripButton2_Click(object sender, EventArgs e)
        {
            Ajout_droit();
        }

        private void Bas_art_toolStripButton2_Click(object sender, EventArgs e)
        {
            Ajout_bas();
        }

        /// <summary>
        /// Shared by both panel grids; deleted rows are removed from the DataTable and removed from
        /// the database only on the next save.
        /// </summary>
        private void Droit_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own prompt so the user sees only this Yes/No question.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne du  tableau ?", "SUPPRESSION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {

                    e.Cancel=true;
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Modif_coul_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is whichever panel grid opened the shared menu; the colour applies
                // only to its active row, and only when that row is also selected.
                if (((UltraGrid)contextMenuStrip1.SourceControl).ActiveRow != null && ((UltraGrid)contextMenuStrip1.SourceControl).ActiveRow.Selected)
                {

                    if (MessageBox.Show("Voulez vous modifier la couleur de : \n" + ((UltraGrid)contextMenuStrip1.SourceControl).ActiveRow.Cells["lib"].Text + " ? ", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)

                        Couleur((UltraGrid)contextMenuStrip1.SourceControl,((UltraGrid)contextMenuStrip1.SourceControl).ActiveRow.Index);
                }
                else
                    MessageBox.Show("Vous devez sélectionner une ligne !");
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            
        }
        #endregion
    }
}

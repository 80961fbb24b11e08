/*
 * Lets a user edit sales groups in a hierarchical grid and save them. Each group can hold
 * articles, families, suppliers, and shelf or sub-shelf entries, each kept in its own child table.
 * Raz loads every table into the shared datasets and then sets up the child rows that need it: it
 * fills in article labels, row colours and a per-row lookup list. The add methods create rows in
 * the grid bands, and Enregistrer commits pending edits and writes each table through its adapter.
 * It then calls Raz, so the grid always shows the reloaded database state after a successful save.
 * The form load, function keys, toolbar buttons and context menu all lead into these same methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_gestion_groupe_vente : Form
    {
        public Form_gestion_groupe_vente()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colour scheme is applied to controls that
            // must already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #region variables

        /// <summary>
        /// Highest gv_id seen at the last load, incremented by Ajout_groupe to number new groups on
        /// the client side. It starts at 0, so with an empty table the first new group gets 1.
        /// </summary>
        private int _group_id_max;
        /// <summary>
        /// Tracks whether the grid is expanded, so that Detailler can toggle. Raz resets it to
        /// false.
        /// </summary>
        private bool _detail;
        #endregion

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource groupeventeBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.groupe_venteTableAdapter groupe_venteTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ajout_art_toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ajout_art_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suppr_art_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suppr_groupe_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton detail_toolStripButton1;
        
        private System.Windows.Forms.ToolStripButton ajout_fam_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem modifierLaCouleurToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton fourn_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.ToolStripButton autre_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown rayon_ultraDropDown1;
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource rayonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.rayonTableAdapter rayonTableAdapter;
        private System.Windows.Forms.ToolStripButton sous_rayon_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown sous_rayon_ultraDropDown1;
        private System.Windows.Forms.BindingSource sousrayonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.sous_rayonTableAdapter sous_rayonTableAdapter;
        /// <summary>
        /// Article search dialog, created once and reused. Raz reloads its article list, and
        /// Ajout_article reads art_id and libelle from it after OK.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false);
        /// <summary>
        /// Colour picker dialog, reused by Couleur. Its _coul value is read only when it closes
        /// with OK.
        /// </summary>
        private Form_couleur focoul = new Form_couleur();
        /// <summary>
        /// These four child-table adapters are built here rather than in the designer. Raz and
        /// Enregistrer use them in the same order as the tables they fill and update.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.produit_groupeTableAdapter prodgrouptableadapter =
            new datasets.DataSet_4TableAdapters.produit_groupeTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.famille_groupeTableAdapter
            famille_groupeTableAdapter = new datasets.DataSet_4TableAdapters.famille_groupeTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter
            fournisseur_groupeTableAdapter = new datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.autre_groupeTableAdapter autre_groupeTableAdapter =
            new datasets.DataSet_4TableAdapters.autre_groupeTableAdapter();

        /// <summary>
        /// Reloads every lookup and group table, then walks the grid rows to restore what the data
        /// binding alone does not show. The sub-shelf table is not refreshed here; it is filled
        /// only once, in the Load handler.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Refreshes the search dialog's article list so that articles added elsewhere can
                // be picked.
                rech.Charger_art();
                _detail = false;
                
                rayonTableAdapter.Fill(dataSet_4.rayon);
               
                familleTableAdapter.Fill(gestion_comm.famille);
                fournisseurTableAdapter.Fill(gestion_comm.fournisseur);
                // Keeps only suppliers that have an id and are not flagged 'N'. A null fourn_actif
                // counts as active.
                fournisseurBindingSource.Filter = "fourn_id is not null and (fourn_actif is null or fourn_actif<>'N')";
                fournisseurBindingSource.Sort = " pers_nom asc, pers_prenom asc";

                groupe_venteTableAdapter.Fill(dataSet_4.groupe_vente);
                prodgrouptableadapter.Fill(dataSet_4.produit_groupe);
                famille_groupeTableAdapter.Fill(dataSet_4.famille_groupe);
                fournisseur_groupeTableAdapter.Fill(dataSet_4.fournisseur_groupe);
                autre_groupeTableAdapter.Fill(dataSet_4.autre_groupe);
                // Select with max(gv_id) returns the row holding the highest id. For example, ids
                // 3, 7 and 5 give 7, and the next new group gets 8. If the table is empty, the
                // previous value is kept.
                if (dataSet_4.groupe_vente.Rows.Count > 0)
                {
                    _group_id_max = Convert.ToInt32(dataSet_4.groupe_vente.Select("gv_id>=max(gv_id)")[0]["gv_id"]);
                }

                // Only the first two child bands are visited: article rows, for labels and
                // colours, and other-group rows, for lookup lists.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    foreach (UltraGridRow row2 in row.ChildBands["prod_groupe_ref_groupe"].Rows)
                    {
                        // The label is looked up in the shared article table by pg_art. If no
                        // article matches, indexing [0] throws, and the catch ends the pass for
                        // every remaining row.
                        row2.Cells["art_lib"].Value =
                            Class_params.data.gestion_comm1.rech_article.Select("art_id=" + row2.Cells["pg_art"].Value)[0][
                                "art_libelle"].ToString();
                        if (row2.Cells["pg_couleur"].Value != null &&
                            row2.Cells["pg_couleur"].Value != DBNull.Value)
                        {
                            // pg_couleur holds the ARGB integer written by Couleur. For example,
                            // opaque red is stored as -65536 and is turned back into red here.
                            row2.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row2.Cells["pg_couleur"].Value));
                        }
                    }
                    foreach (UltraGridRow row2 in row.ChildBands["autre_groupe_ref_groupe"].Rows)
                    {
                        // The ag_id column holds either a shelf or a sub-shelf id, so each cell
                        // gets its own lookup list from ag_type: "S" for sub-shelf, "R" for shelf.
                        // Any other type keeps the column's default.
                        if (row2.Cells["ag_type"].Value.ToString() == "S")
                        {
                            row2.Cells["ag_id"].ValueList = sous_rayon_ultraDropDown1;
                        }
                        else if (row2.Cells["ag_type"].Value.ToString() == "R")
                        {
                            row2.Cells["ag_id"].ValueList = rayon_ultraDropDown1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every handler in this form reports failures the same way. The full exception
                // text is passed on with the current company name and Program.maj, and nothing is
                // rethrown.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Adds a top-level group row with the next client-side id, then puts the cursor in its
        /// label cell so the user can type the name at once.
        /// </summary>
        private void Ajout_groupe()
        {
            try
            {
                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                _group_id_max++;
                row.Cells["gv_id"].Value = _group_id_max;
                ultraGrid.Focus();
                row.Cells["gv_libelle"].Activate();
                // Focus and Activate must come before EnterEditMode, because the grid enters edit
                // mode on its active cell.
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

     

        /// <summary>
        /// Opens the article search with an empty query. Only if the user confirms is an article
        /// row added to the group band relative to the grid's active row.
        /// </summary>
        private void Ajout_article()
        {
            try
            {
                rech.rech_ultraTextEditor.Text = "";
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow row2 = ultraGrid.DisplayLayout.Bands["prod_groupe_ref_groupe"].AddNew();
                    row2.Cells["pg_art"].Value = rech.art_id;
                    // art_lib is filled from the dialog, because Raz sets that label only for rows
                    // that exist at load time.
                    row2.Cells["art_lib"].Value = rech.libelle;
                    // New entries start at position 0. The same default is used for families,
                    // suppliers and other entries.
                    row2.Cells["pg_position"].Value = 0;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Adds an empty family row. The family itself is then chosen in the grid, presumably
        /// through the family dropdown bound in the designer.
        /// </summary>
        private void Ajout_famille()
        {
            try
            {
                UltraGridRow row2 = ultraGrid.DisplayLayout.Bands["fam_groupe_ref_groupe"].AddNew();
                row2.Cells["fg_position"].Value = 0;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Adds an empty supplier row to the supplier band. It sets the same fg_position column
        /// name as the family band.
        /// </summary>
        private void Ajout_fourn()
        {
            try
            {
                UltraGridRow row2 = ultraGrid.DisplayLayout.Bands["fourn_groupe_ref_groupe"].AddNew();
                row2.Cells["fg_position"].Value = 0;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Adds an entry of type "R" to the shared other-entries band and attaches the shelf lookup
        /// list to its id cell, just as Raz does for loaded rows.
        /// </summary>
        private void Ajout_rayon()
        {
            try
            {
                
                UltraGridRow row = ultraGrid.DisplayLayout.Bands["autre_groupe_ref_groupe"].AddNew();
                row.Cells["ag_position"].Value = 0;
                row.Cells["ag_type"].Value = "R";
                row.Cells["ag_id"].ValueList = rayon_ultraDropDown1;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Same as Ajout_rayon, but with type "S" and the sub-shelf lookup list. Both kinds live in
        /// the same autre_groupe table and are told apart only by ag_type.
        /// </summary>
        private void Ajout_sous_rayon()
        {
            try
            {
                UltraGridRow row = ultraGrid.DisplayLayout.Bands["autre_groupe_ref_groupe"].AddNew();
                row.Cells["ag_position"].Value = 0;
                row.Cells["ag_type"].Value = "S";
                row.Cells["ag_id"].ValueList = sous_rayon_ultraDropDown1;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Deletes only a top-level row that is both active and selected. Otherwise it shows a
        /// message. The custom confirmation comes from ultraGrid_BeforeRowsDeleted, since
        /// Delete(false) turns off the grid's built-in prompt.
        /// </summary>
        private void suppr_groupe()
        {
            try
            {
                if(ultraGrid.ActiveRow!=null && ultraGrid.ActiveRow.Band.Index==0&& ultraGrid.ActiveRow.Selected)
                {
                    ultraGrid.ActiveRow.Delete(false);
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un groupe à supprimer !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Only rows in band index 1, the first child band, pass this check. Rows in the other
        /// child bands fall into the message branch.
        /// </summary>
        private void suppr_ligne()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Band.Index == 1 && ultraGrid.ActiveRow.Selected)
                {
                    ultraGrid.ActiveRow.Delete(false);
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article à supprimer !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }



      

        /// <summary>
        /// Commits the grid, writes all five tables, confirms, then reloads through Raz. If any
        /// step throws, the message and the reload are skipped, and the unsaved changes stay in the
        /// datasets.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                // Pushes the value of a cell still in edit mode into the data row. Without this,
                // the last edit would not be seen by the adapters.
                ultraGrid.UpdateData();
                // Groups are written before the child tables, so group rows inserted in this
                // session exist before the child rows that point to them are sent.
                groupe_venteTableAdapter.Update(dataSet_4.groupe_vente);
                prodgrouptableadapter.Update(dataSet_4.produit_groupe);
                famille_groupeTableAdapter.Update(dataSet_4.famille_groupe);
                fournisseur_groupeTableAdapter.Update(dataSet_4.fournisseur_groupe);
                autre_groupeTableAdapter.Update(dataSet_4.autre_groupe);
               

                MessageBox.Show("Enregistrement effectué avec succès!");
                Raz();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }



        /// <summary>
        /// Toggles between expanding and collapsing every row, including nested bands, and records
        /// the new state in _detail.
        /// </summary>
        private void Detailler()
        {
            try
            {
                if (_detail)
                {
                    _detail = false;
                    ultraGrid.Rows.CollapseAll(true);
                }
                else
                {
                    _detail = true;
                    ultraGrid.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick a colour for the active article row. The colour is shown at once as
        /// the row background and is also saved as an ARGB integer in pg_couleur, so Raz can
        /// restore it after a reload.
        /// </summary>
        private void Couleur(UltraGrid grid, int rowindex)
        {
            try
            {
                if (focoul.ShowDialog() == DialogResult.OK)
                {
                    ultraGrid.ActiveRow.Appearance.BackColor = focoul._coul;
                    ultraGrid.ActiveRow.Cells["pg_couleur"].Value = focoul._coul.ToArgb();
                    
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Context menu handler. The menu's source control is the grid, and the row must be active
        /// and selected before a confirmation naming the article is shown.
        /// </summary>
        private void modif_coul_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (
                    ((UltraGrid) contextMenuStrip1.SourceControl).ActiveRow != null &&
                    ((UltraGrid) contextMenuStrip1.SourceControl).ActiveRow.Selected)
                {
                    if (
                        MessageBox.Show(
                            "Voulez vous modifier la couleur de : \n" +
                            ((UltraGrid) contextMenuStrip1.SourceControl).ActiveRow.Cells["art_lib"].Text + " ? ",
                            "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // This is reached only for article rows, because ContextMenuStrip1_Opening
                        // hides this menu item for every other band.
                        Couleur((UltraGrid) contextMenuStrip1.SourceControl,
                            ((UltraGrid) contextMenuStrip1.SourceControl).ActiveRow.Index);
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        /// <summary>
        /// Fills the sub-shelf table once before Raz, so the sub-shelf lookup list has data when
        /// Raz assigns it to type "S" rows.
        /// </summary>
        private void Form_gestion_groupe_vente_Load(object sender, EventArgs e)
        {
            sous_rayonTableAdapter.Fill(dataSet_4.sous_rayon);
            Raz();
        }

        private void Ajout_art_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajout_article();
        }

        /// <summary>
        /// Stops the context menu from opening when no row is active. The colour item is shown only
        /// for rows in the article band, the only band with pg_couleur and art_lib.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if(ultraGrid.ActiveRow==null)
                {
                    e.Cancel = true;
                    return;
                }
                if(ultraGrid.ActiveRow.Band.Key=="prod_groupe_ref_groupe")
                {
                    modifierLaCouleurToolStripMenuItem.Visible = true;
                }
                else
                {
                    modifierLaCouleurToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajout_groupe();
        }

        /// <summary>
        /// Keyboard shortcuts. F1 to F6 add a group, article, family, supplier, shelf or sub-shelf
        /// entry, in that order, and Ctrl+S saves.
        /// </summary>
        private void Form_gestion_groupe_vente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    Ajout_groupe();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    Ajout_article();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    Ajout_famille();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    Ajout_fourn();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    Ajout_rayon();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    Ajout_sous_rayon();
                }
                else if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        private void Ajout_fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Ajout_famille();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

       

        /// <summary>
        /// Turns off the grid's own delete prompt. For a top-level group, it asks for confirmation
        /// before the group and its child entries are removed, and answering No cancels the
        /// deletion. Child rows are deleted without a prompt.
        /// </summary>
        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;

                if (ultraGrid.ActiveRow.Band.Index == 0)
                {
                    // The prompt reads the label from the active row, which is expected to be the
                    // group being deleted.
                    if(MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le groupe de vente : "+ultraGrid.ActiveRow.Cells["gv_libelle"].Value+" ainsi que tous les  éléments qui le composait ?","SUPPRESSION GROUPE VENTE",MessageBoxButtons.YesNo)==DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
     
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Detail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Detailler();
        }

        private void Suppr_art_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            suppr_ligne();
        }

        private void suppr_groupe_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            suppr_groupe();
        }

        

        /// <summary>
        /// This "other" button adds a shelf entry. Sub-shelf entries have their own button.
        /// </summary>
        private void Autre_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajout_rayon();
        }

        private void Sous_rayon_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajout_sous_rayon();
        }

        private void Fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Ajout_fourn();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

        private void Rayon_ultraDropDown1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void UltraGrid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not when
            // finalizing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

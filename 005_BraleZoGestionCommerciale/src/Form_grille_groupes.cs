/*
 * Shows groups and their families as a two-level grid filled from a dataset, and lets the user
 * add, delete and save them through the group and family table adapters. raz() reloads both
 * tables, records the highest existing ids and resets the toolbar, on Load and after every save.
 * ultraGrid1_AfterRowInsert numbers each new row from those recorded ids, so raz() must have run
 * before any insert. The visibility of the toolbar buttons serves as state: creating and saving
 * only happen while the matching button is visible. In selection mode, saving a newly added family
 * sets DialogResult to OK and passes the family's id back in fam_id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_groupes : Form
    {
        /// <summary>
        /// Highest group id seen so far; it is set from the table by raz() and raised by one for
        /// each inserted group row.
        /// </summary>
        private int dern_groupe_id;
        private int dern_fam_id;
        /// <summary>
        /// Set to the created family's id only when a family is saved in selection mode; raz() puts
        /// it back to 0.
        /// </summary>
        public int fam_id;
        public string fam_lib = "";
        /// <summary>
        /// True once a family row has been added since the last raz(); Enregistrer() reads it to
        /// decide whether to close the form.
        /// </summary>
        private bool nvo_fam;
        /// <summary>
        /// Copied from the constructor argument; when true, saving a new family closes the form
        /// with OK.
        /// </summary>
        private bool selectionner;

        public Form_grille_groupes(bool selection)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            selectionner = selection;
        }
        /// <summary>
        /// Resets the pending-creation state and reloads both tables, so every save ends with fresh
        /// data and fresh id counters.
        /// </summary>
        private void raz()
        {
            try
            {
                nvo_fam = false;
                dern_groupe_id = 0;
                dern_fam_id = 0;
                fam_id = 0;
                fam_lib = "";
                // Both adapters have ClearBeforeFill set, so this replaces all rows and drops any
                // edits that were not saved.
                groupeTableAdapter.Fill(gestion_commercialeDataSet1.groupe);
                familleTableAdapter1.Fill(gestion_commercialeDataSet1.famille);
                if (gestion_commercialeDataSet1.groupe.Rows.Count == 0)
                {
                    // With an empty table, a first group row is added at once; AfterRowInsert
                    // raises dern_groupe_id from 0 to 1 and labels the row because its Index is 0.
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    // The filter keeps only the row(s) holding the maximum id, e.g. ids 1, 3, 7
                    // give 7; ToInt16 throws for ids above 32767, and the catch below logs it.
                    dern_groupe_id = System.Convert.ToInt16(gestion_commercialeDataSet1.groupe.Select("groupe_id>=max(groupe_id)")[0]["groupe_id"]);
                }
                if (gestion_commercialeDataSet1.famille.Rows.Count > 0)
                {
                    // With no families, dern_fam_id stays 0 and the first new family gets id 1.
                    dern_fam_id = System.Convert.ToInt16(gestion_commercialeDataSet1.famille.Select("fam_id>=max(fam_id)")[0]["fam_id"]);
                }
                enr_toolStripButton.Visible = false;
                nvo_toolStripButton.Visible = true;
                nvo_fam_toolStripButton1.Visible = true;
                ultraGrid1.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs only while the new-group button is visible, and hides both create buttons, so only
        /// one insert is pending until the next save.
        /// </summary>
        private void creer_groupe()
        {
            try
            {
                if (nvo_toolStripButton.Visible)
                {
                    enr_toolStripButton.Visible = true;
                    nvo_fam_toolStripButton1.Visible = false;
                    nvo_toolStripButton.Visible = false;
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                }
            }
            catch (NoNullAllowedException)
            {
                // AddNew commits the row being edited; if that row still lacks a required value,
                // the user gets this message instead of the error log.
                System.Windows.Forms.MessageBox.Show("Vous devez absolument remplir le libellé du groupe précédemment créé avant d'en créer un nouveau !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Hides only the family button; nvo_fam is set only after band 1 AddNew has succeeded.
        /// </summary>
        private void creer_famille()
        {
            try
            {
                if (nvo_fam_toolStripButton1.Visible)
                {
                    enr_toolStripButton.Visible = true;
                    nvo_fam_toolStripButton1.Visible = false;
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.DisplayLayout.Bands[1].AddNew();
                        nvo_fam = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez d'abord créer un groupe");
                    }
                }
            }
            catch (NoNullAllowedException)
            {
                System.Windows.Forms.MessageBox.Show("Vous devez absolument remplir le libellé de la famille précédemment créée avant d'en créer une nouvelle !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing unless the save button is visible, so Ctrl+S with nothing pending is
        /// ignored.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if (enr_toolStripButton.Visible)
                {
                    BraleZo.BD.ClassBD.ChargerUtilCour(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_user._id, BraleZo.GestionCommerciale.Class_var.Get_instance());

                    // Pushes the cell still being edited into the dataset; without this, the last
                    // typed label would not reach Update.
                    this.ultraGrid1.UpdateData();
                    // Groups are written before families, so an inserted family's group row is
                    // already stored.
                    groupeTableAdapter.Update(gestion_commercialeDataSet1.groupe);
                    familleTableAdapter1.Update(gestion_commercialeDataSet1.famille);
                    // Only in selection mode, after a family insert, does the form close with OK.
                    // The new family's id is passed back through fam_id. It is read before raz(),
                    // which sets dern_fam_id and fam_id back to zero, and assigned after it.
                    bool fermer = nvo_fam && selectionner;
                    int fam_cree = dern_fam_id;
                    raz();
                    if (fermer)
                    {
                        fam_id = fam_cree;
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Initial load of both tables and the id counters.
        /// </summary>
        private void Form_grille_groupes_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            creer_groupe();
        }

        private void nvo_fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            creer_famille();
        }

        /// <summary>
        /// Id columns are NoEdit in the layout, so this handler is the only place new rows get ids;
        /// e.g. with dern_fam_id 12, the new family gets 13.
        /// </summary>
        private void ultraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                dern_groupe_id += 1;
                e.Row.Cells["groupe_id"].Value = dern_groupe_id;
                // Index 0 means the group band was empty before this row was inserted.
                if (e.Row.Index == 0)
                {
                    e.Row.Cells["groupe_libelle"].Value = "Groupe général";
                }
                ultraGrid1.ActiveCell = e.Row.Cells["groupe_id"];
                ultraGrid1.Focus();
                // Moves focus from the read-only id cell to the next cell so the user can type the
                // label.
                SendKeys.Send("{TAB}");
            }
            else if (e.Row.Band.Index == 1)
            {
                dern_fam_id += 1;
                e.Row.Cells["fam_id"].Value = dern_fam_id;
                ultraGrid1.ActiveCell = e.Row.Cells["fam_id"];
                ultraGrid1.Focus();
                SendKeys.Send("{TAB}");
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Chooses which items appear: none without an active cell, none for a group that still has
        /// families, and family items for a family row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (ultraGrid1.ActiveCell == null)
            {
                e.Cancel = true;
            }
            else if (ultraGrid1.ActiveCell.Band.Index == 0)
            {
                if (ultraGrid1.ActiveCell.Row.ChildBands[0].Rows.Count > 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    suppr_famille_toolStripMenuItem.Visible = false;
                    change_groupe_toolStripMenuItem.Visible = false;
                    suppr_groupe_toolStripMenuItem.Visible = true;
                }
            }
            else if (ultraGrid1.ActiveCell.Band.Index == 1)
            {
                suppr_famille_toolStripMenuItem.Visible = true;
                change_groupe_toolStripMenuItem.Visible = true;
                suppr_groupe_toolStripMenuItem.Visible = false;
            }
            else
            {
                // Rows in deeper bands, such as articles and sales, get no menu.
                e.Cancel = true;
            }
        }

        private void suppr_famille_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.ActiveRow.Delete();
                // The deletion is persisted at once. The save button is shown first so that
                // Enregistrer() runs.
                enr_toolStripButton.Visible = true;
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void change_groupe_toolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu only offers this for groups with no family rows, as set in
        /// contextMenuStrip1_Opening.
        /// </summary>
        private void suppr_groupe_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.ActiveRow.Delete();
                enr_toolStripButton.Visible = true;
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The form's KeyPreview is true, so these shortcuts work while the grid has focus;
        /// SuppressKeyPress keeps the key from reaching the grid.
        /// </summary>
        private void Form_grille_groupes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        e.SuppressKeyPress = true;
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        e.SuppressKeyPress = true;
                        creer_famille();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

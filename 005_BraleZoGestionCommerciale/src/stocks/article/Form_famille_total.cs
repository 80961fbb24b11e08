/*
 * Runs an editing screen for three linked tables and four numeric settings. Raz loads two copies
 * of one typed DataSet: dataSet_4_null holds only the groupe_total and famille rows returned by
 * the FillBy_ queries, shown in the two right-hand grids, while dataSet_4 holds full tables under
 * the famille_total grid. Toolbar handlers add or delete rows only in memory. Enregistrer commits
 * grid edits, writes both datasets back through the shared table adapters, upserts the four
 * param_divers values, then calls Raz to reload everything. The form's Load event and the Annuler
 * button also call Raz.
 */
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_famille_total : Form
    {
        public Form_famille_total()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the form's controls already exist when the form
            // is passed in.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Holds the highest groupe_id found by Raz. Each new group row takes the next value from
        /// it. It starts at 0, so if groupe_total is empty the first added group gets 1.
        /// </summary>
        int _id_group;

        #region RAZ
        private void Raz()
        {
            try
            {
                // Both DataSets are shared with the adapters below, so these tables are emptied
                // before they are refilled.
                dataSet_4.famille.Clear();
                dataSet_4_null.famille.Clear();

                // Fills the grids bound to dataSet_4_null: groupe_ultraGrid1 shows groupe_total
                // and fam_int_ultraGrid2 shows famille.
                groupe_total_nullTableAdapter.FillBy_fam_tot_null(dataSet_4_null.groupe_total);
                famille_nullTableAdapter.FillBy_groupe_null(dataSet_4_null.famille);

                groupe_total_nullTableAdapter.Fill(dataSet_4.groupe_total);
                if (dataSet_4.groupe_total.Rows.Count>0)
                {
                    // The filter keeps only rows whose groupe_id equals the column maximum; with
                    // ids 3, 7 and 5 it returns the row with 7, so _id_group becomes 7.
                    // Convert.ToInt16 throws OverflowException above 32767, and the catch below
                    // reports it.
                    _id_group = Convert.ToInt16(dataSet_4.groupe_total.Select("groupe_id>=max(groupe_id)")[0]["groupe_id"]);

                }
                famille_nullTableAdapter.Fill(dataSet_4.famille);
                famille_totalTableAdapter.Fill(dataSet_4.famille_total);
                // Shows the four values cached in FormParamsDivers; Enregistrer writes them to
                // param_divers and updates this cache.
                adblueid_maskedTextBox1.Text = societe_parametres.FormParamsDivers.nfr_id_adblue.ToString();
                id_gaz_12_maskedTextBox1.Text = societe_parametres.FormParamsDivers.nfr_id_gaz12.ToString();
                id_gaz_32_maskedTextBox2.Text = societe_parametres.FormParamsDivers.nfr_id_gaz32.ToString();
                id_gaz_39_maskedTextBox3.Text = societe_parametres.FormParamsDivers.nfr_id_gaz39.ToString();
                // Sorting the binding source orders the displayed group rows by groupe_ligne
                // without changing the table itself.
                groupetotal_nullBindingSource.Sort = "groupe_ligne asc";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj);
            }
        }
        #endregion

        #region Enregistrer
        private void Enregistrer()
        {
            // One command object carries all four param_divers upserts below; its connection is
            // opened once before the first query and closed in finally.
            BraleZo.BD.ClassBD bdc_requette = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // UpdateData pushes a cell still in edit mode into its bound DataRow; without it
                // the adapter Update that follows would not see that edit.
                this.fam_int_ultraGrid2.UpdateData();
                famille_nullTableAdapter.Update(dataSet_4_null.famille);
                this.groupe_ultraGrid1.UpdateData();
                groupe_total_nullTableAdapter.Update(dataSet_4_null.groupe_total);


                // Only famille_total is edited in this grid, but dataSet_4's famille and
                // groupe_total tables are also saved, because rows in its child bands belong to
                // those tables.
                this.fam_pet_ultraGrid.UpdateData();
                famille_totalTableAdapter.Update(dataSet_4.famille_total);
                famille_nullTableAdapter.Update(dataSet_4.famille);
                groupe_total_nullTableAdapter.Update(dataSet_4.groupe_total);


                // Upsert keyed on pd_id 42: inserts the row with its label and user on first save,
                // otherwise changes only pd_valeur.
                bdc_requette.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=42)  insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util)  values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) else update param_divers set pd_valeur=@pd_valeur where pd_id=42 ";
                bdc_requette.AjouterParam("@pd_id", 42);
                bdc_requette.AjouterParam("@pd_util", BraleZo.Utilisateur.Class_user._id);
                bdc_requette.AjouterParam("@pd_libelle", societe_parametres.FormParamsDivers.st_nfr_id_adblue);

                // An empty box stores 0. The mask allows up to five digits, so a filled box
                // converts to an int within range.
                if (adblueid_maskedTextBox1.Text.Trim().Length > 0)
                {
                    bdc_requette.AjouterParam("@pd_valeur", Convert.ToInt32(adblueid_maskedTextBox1.Text));

                }
                else
                {
                    bdc_requette.AjouterParam("@pd_valeur", 0);
                }
                bdc_requette.Cmd.Connection.Open();
                bdc_requette.Cmd.ExecuteNonQuery();
                // Keeps the in-memory setting equal to what was just written, so other code
                // reading FormParamsDivers sees the new value without reloading.
                societe_parametres.FormParamsDivers.nfr_id_adblue = adblueid_maskedTextBox1.Text.Trim().Length > 0 ? Convert.ToInt32(adblueid_maskedTextBox1.Text) : 0;

                // Same upsert pattern for pd_id 88, fed from the 12.5 kg gas box.
                bdc_requette.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=88)  insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util)  values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) else update param_divers set pd_valeur=@pd_valeur where pd_id=88 ";
                bdc_requette.AjouterParam("@pd_id", 88);
                bdc_requette.AjouterParam("@pd_util", BraleZo.Utilisateur.Class_user._id);
                bdc_requette.AjouterParam("@pd_libelle", societe_parametres.FormParamsDivers.st_nfr_id_gaz12);
                if (id_gaz_12_maskedTextBox1.Text.Trim().Length > 0)
                {
                    bdc_requette.AjouterParam("@pd_valeur", Convert.ToInt32(id_gaz_12_maskedTextBox1.Text));

                }
                else
                {
                    bdc_requette.AjouterParam("@pd_valeur", 0);
                }
                bdc_requette.Cmd.ExecuteNonQuery();
                societe_parametres.FormParamsDivers.nfr_id_gaz12 = id_gaz_12_maskedTextBox1.Text.Trim().Length > 0 ? Convert.ToInt32(id_gaz_12_maskedTextBox1.Text) : 0;

                // Same upsert pattern for pd_id 89, fed from the 32 kg gas box.
                bdc_requette.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=89)  insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util)  values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) else update param_divers set pd_valeur=@pd_valeur where pd_id=89 ";
                bdc_requette.AjouterParam("@pd_id", 89);
                bdc_requette.AjouterParam("@pd_util", BraleZo.Utilisateur.Class_user._id);
                bdc_requette.AjouterParam("@pd_libelle", societe_parametres.FormParamsDivers.st_nfr_id_gaz32);
                if (id_gaz_32_maskedTextBox2.Text.Trim().Length > 0)
                {
                    bdc_requette.AjouterParam("@pd_valeur", Convert.ToInt32(id_gaz_32_maskedTextBox2.Text));

                }
                else
                {
                    bdc_requette.AjouterParam("@pd_valeur", 0);
                }
                bdc_requette.Cmd.ExecuteNonQuery();
                societe_parametres.FormParamsDivers.nfr_id_gaz32 = id_gaz_32_maskedTextBox2.Text.Trim().Length > 0 ? Convert.ToInt32(id_gaz_32_maskedTextBox2.Text) : 0;

                // Same upsert pattern for pd_id 90, fed from the 39 kg gas box.
                bdc_requette.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=90)  insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util)  values (@pd_id,@pd_libelle,@pd_valeur,@pd_util) else update param_divers set pd_valeur=@pd_valeur where pd_id=90 ";
                bdc_requette.AjouterParam("@pd_id", 90);
                bdc_requette.AjouterParam("@pd_util", BraleZo.Utilisateur.Class_user._id);
                bdc_requette.AjouterParam("@pd_libelle", societe_parametres.FormParamsDivers.st_nfr_id_gaz39);
                if (id_gaz_39_maskedTextBox3.Text.Trim().Length > 0)
                {
                    bdc_requette.AjouterParam("@pd_valeur", Convert.ToInt32(id_gaz_39_maskedTextBox3.Text));

                }
                else
                {
                    bdc_requette.AjouterParam("@pd_valeur", 0);
                }
                bdc_requette.Cmd.ExecuteNonQuery();
                societe_parametres.FormParamsDivers.nfr_id_gaz39 = id_gaz_39_maskedTextBox3.Text.Trim().Length > 0 ? Convert.ToInt32(id_gaz_39_maskedTextBox3.Text) : 0;
                // Reloads from the database, so the grids show the saved state. Raz runs only if
                // every write above succeeded.
                Raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bdc_requette.Cmd.Connection.Close();
            }
        }
        #endregion

        #region Form1_Load
        private void Form_famille_total_Load(object sender, EventArgs e)
        {
            Raz();
        }
        #endregion

        /// <summary>
        /// Subscribed in InitializeComponent; removing this method also requires removing that
        /// subscription.
        /// </summary>
        private void UltraGrid2_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to famille_nullBindingSource.CurrentChanged in InitializeComponent; it must
        /// remain while that subscription exists.
        /// </summary>
        private void FamilleBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        #region Event
        private void Enr_toolStripButton2_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Ajout_fam_pet_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds an empty famille_total row to the top band; it reaches the database only
                // when Enregistrer runs.
                fam_pet_ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Suprr_fam_pet_toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // A row must be both active and selected, so a row that is merely active after a
                // cell click is not deleted.
                if (fam_pet_ultraGrid.ActiveRow != null && fam_pet_ultraGrid.ActiveRow.Selected)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la famille " + fam_pet_ultraGrid.ActiveRow.Cells["ft_libelle"].Value.ToString(), "SUPPRESSION FAMILLE " + fam_pet_ultraGrid.ActiveRow.Cells["ft_id"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Passing false skips the grid's own confirmation prompt, since the
                        // MessageBox above already asked. The row is only marked deleted until
                        // Enregistrer saves.
                        fam_pet_ultraGrid.ActiveRow.Delete(false);
                    }
                }
                else
                {
                    MessageBox.Show("Pas de ligne séléctionnée");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ajout_groupe_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                groupe_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                // Ids are assigned on the client from the maximum read by Raz: after a load where
                // the maximum is 7, two clicks give 8 and then 9.
                _id_group++;
                // Treats the last row of the grid as the one AddNew just created.
                groupe_ultraGrid1.Rows[groupe_ultraGrid1.Rows.Count - 1].Cells["groupe_id"].Value = _id_group;
                groupe_ultraGrid1.Focus();
                // Focusing the grid and activating the label cell before EnterEditMode lets the
                // user type the group name straight away.
                groupe_ultraGrid1.Rows[groupe_ultraGrid1.Rows.Count - 1].Cells["groupe_libelle"].Activate();

                groupe_ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Suppr_groupe_toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (groupe_ultraGrid1.ActiveRow != null && groupe_ultraGrid1.ActiveRow.Selected)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le groupe (DETAIL) " + groupe_ultraGrid1.ActiveRow.Cells["groupe_libelle"].Value.ToString(), "SUPPRESSION DETAIL ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removes the group from dataSet_4_null only; the change is written when
                        // Enregistrer updates groupe_total.
                        groupe_ultraGrid1.ActiveRow.Delete(false);
                    }
                }
                else
                {
                    MessageBox.Show("Pas de ligne séléctionnée");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Deroul_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Passing true expands rows in every child band beneath each top-level family, not
            // just the first level.
            fam_pet_ultraGrid.Rows.ExpandAll(true);
        }

        private void RAZ_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Reloads every table from the database, so any unsaved additions, deletions or edits
            // are discarded.
            Raz();
        }

        /// <summary>
        /// Subscribed to fam_pet_ultraGrid's InitializeLayout event in InitializeComponent; the
        /// designer settings fully define the layout.
        /// </summary>
        private void fam_pet_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
        #endregion
    }
}

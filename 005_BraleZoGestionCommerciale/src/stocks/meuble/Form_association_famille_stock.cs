/*
 * Edits furniture categories, the stock each one uses, and the category assigned to each product
 * family, in two grids on one screen. Charger reads the stocks, categories and families into
 * tables bound to the grids. Edits stay in memory until Enregistrer writes every change in one
 * transaction. A successful save reloads everything, which replaces both tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    /// <summary>
    /// Catégories de meubles et leur stock (categorie_meuble : cm_id, cm_libelle, cm_stock), et la
    /// catégorie de chaque famille (famille_cat_meuble : fcm_famille, fcm_cat) : le stock d'un
    /// article que montre la recherche multistock est celui de la catégorie de sa famille.
    /// </summary>
    public class Form_association_famille_stock : Form
    {
        /// <summary>
        /// Charger replaces both tables on each load, and Enregistrer reads their row states to
        /// decide what to write, so they hold only the changes made since the last load.
        /// </summary>
        private DataTable dt_cat = new DataTable();
        private DataTable dt_fam = new DataTable();

        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton1;
        private ToolStripButton fermer_toolStripButton1;
        private ToolStripButton ajout_toolStripButton1;
        private ToolStripButton suppr_toolStripButton1;
        private UltraGrid cat_ultraGrid;
        private UltraGrid fam_ultraGrid;

        public Form_association_famille_stock()
        {
            // The grids must exist before Charger binds them, so InitializeComponent has to run
            // first.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // One command object is reused for all three reads, each time with new text before
                // the adapter fills a new table.
                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable dt_stk = new DataTable();
                bd.Cmd.CommandText = "select stk_id, stk_libelle from stock order by stk_id";
                bd.DataAdapter.Fill(dt_stk);

                dt_cat = new DataTable();
                bd.Cmd.CommandText = "select cm_id, cm_libelle, cm_stock from categorie_meuble order by cm_libelle";
                bd.DataAdapter.Fill(dt_cat);

                dt_fam = new DataTable();
                // A family with several category links shows only the highest category id, and one
                // with none shows null; saving then replaces all of that family's links with a
                // single one.
                bd.Cmd.CommandText = "select fam_id, fam_libelle, (select max(fcm_cat) from famille_cat_meuble where fcm_famille=fam_id) as fcm_cat "
                    + " from famille order by fam_libelle";
                bd.DataAdapter.Fill(dt_fam);

                // The stock column stores stk_id but shows each stock's label through this list.
                ValueList vl_stk = new ValueList();
                foreach (DataRow r in dt_stk.Rows)
                    vl_stk.ValueListItems.Add(r["stk_id"], r["stk_libelle"].ToString());

                cat_ultraGrid.DataSource = dt_cat;
                cat_ultraGrid.DisplayLayout.Bands[0].Columns["cm_id"].Hidden = true;
                cat_ultraGrid.DisplayLayout.Bands[0].Columns["cm_libelle"].Header.Caption = "Catégorie";
                cat_ultraGrid.DisplayLayout.Bands[0].Columns["cm_stock"].Header.Caption = "Stock";
                cat_ultraGrid.DisplayLayout.Bands[0].Columns["cm_stock"].ValueList = vl_stk;

                fam_ultraGrid.DataSource = dt_fam;
                fam_ultraGrid.DisplayLayout.Bands[0].Columns["fam_id"].Header.Caption = "N°";
                // Only the category column of the family grid can be edited, so saving family rows
                // changes only their links.
                fam_ultraGrid.DisplayLayout.Bands[0].Columns["fam_id"].CellActivation = Activation.NoEdit;
                fam_ultraGrid.DisplayLayout.Bands[0].Columns["fam_libelle"].Header.Caption = "Famille";
                fam_ultraGrid.DisplayLayout.Bands[0].Columns["fam_libelle"].CellActivation = Activation.NoEdit;
                fam_ultraGrid.DisplayLayout.Bands[0].Columns["fcm_cat"].Header.Caption = "Catégorie";
                ListeCategories();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>Les catégories enregistrées, à choisir pour chaque famille.</summary>
        private void ListeCategories()
        {
            ValueList vl_cat = new ValueList();
            foreach (DataRow r in dt_cat.Rows)
            {
                // Added rows are skipped because they have no cm_id until saved, and reading a
                // deleted row's current values throws. Right after a load every row is unchanged,
                // so all categories are offered.
                if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Added) continue;
                vl_cat.ValueListItems.Add(r["cm_id"], r["cm_libelle"].ToString());
            }
            fam_ultraGrid.DisplayLayout.Bands[0].Columns["fcm_cat"].ValueList = vl_cat;
        }

        /// <summary>
        /// Enregistre les catégories (ajoutées : numéro max + 1 ; supprimées : leurs familles
        /// n'ont plus de catégorie) puis la catégorie des familles modifiées.
        /// </summary>
        private bool Enregistrer()
        {
            // This pushes any cell still being edited into the tables, so its change shows up in
            // the row states read below.
            cat_ultraGrid.UpdateData();
            fam_ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Every delete, insert and update below runs in this one transaction, so either
                // all changes are kept or none.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                foreach (DataRow r in dt_cat.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        // A deleted row only exposes its original values, so the id must be read
                        // from that version.
                        bd.AjouterParam("@cm_id", r["cm_id", DataRowVersion.Original]);
                        // The family links to the category are removed first, so no family points
                        // to a missing category.
                        bd.Cmd.CommandText = "delete from famille_cat_meuble where fcm_cat=@cm_id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from categorie_meuble where cm_id=@cm_id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else if (r.RowState == DataRowState.Added)
                    {
                        // Ids start at 1 on an empty table, otherwise the maximum plus 1. With a
                        // maximum of 4, two added rows get 5 and then 6, because each insert
                        // happens before the next read.
                        bd.Cmd.CommandText = "select case when max(cm_id) is null then 1 else max(cm_id)+1 end from categorie_meuble";
                        r["cm_id"] = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        bd.AjouterParam("@cm_id", r["cm_id"]);
                        bd.AjouterParam("@cm_libelle", r["cm_libelle"]);
                        bd.AjouterParam("@cm_stock", r["cm_stock"]);
                        bd.Cmd.CommandText = "insert into categorie_meuble (cm_id, cm_libelle, cm_stock) values (@cm_id, @cm_libelle, @cm_stock)";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        bd.AjouterParam("@cm_id", r["cm_id"]);
                        bd.AjouterParam("@cm_libelle", r["cm_libelle"]);
                        bd.AjouterParam("@cm_stock", r["cm_stock"]);
                        bd.Cmd.CommandText = "update categorie_meuble set cm_libelle=@cm_libelle, cm_stock=@cm_stock where cm_id=@cm_id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                foreach (DataRow r in dt_fam.Rows)
                {
                    // Only families whose category was changed are written, and each keeps at most
                    // one link.
                    if (r.RowState != DataRowState.Modified) continue;
                    bd.AjouterParam("@fam", r["fam_id"]);
                    bd.AjouterParam("@cat", r["fcm_cat"]);
                    bd.Cmd.CommandText = "delete from famille_cat_meuble where fcm_famille=@fam";
                    bd.Cmd.ExecuteNonQuery();
                    // Clearing the category leaves the family with no link at all.
                    if (r["fcm_cat"] != DBNull.Value)
                    {
                        bd.Cmd.CommandText = "insert into famille_cat_meuble (fcm_cat, fcm_famille) values (@cat, @fam)";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback is wrapped so that a failure there, such as having no transaction
                // because the connection never opened, does not stop the original error from being
                // logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                MessageBox.Show("Enregistrement effectué !");
                // Reloading shows the ids given to new categories, lists them for the families and
                // resets every row state.
                Charger();
            }
        }

        private void Ajout_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new row has no id until it is saved, and it is left out of the family dropdown
            // until the reload after saving.
            dt_cat.Rows.Add(dt_cat.NewRow());
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Deleting a row that was added and never saved just removes it, so it never reaches
            // the database.
            if (cat_ultraGrid.ActiveRow != null && cat_ultraGrid.ActiveRow.ListObject is DataRowView)
            {
                ((DataRowView)cat_ultraGrid.ActiveRow.ListObject).Row.Delete();
            }
        }

        private void Fermer_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The toolbar is added to the controls last, so it docks first at the top; the category
        /// label, category grid and family label follow below it, and the family grid fills what
        /// remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton1 = new ToolStripButton();
            this.fermer_toolStripButton1 = new ToolStripButton();
            this.ajout_toolStripButton1 = new ToolStripButton();
            this.suppr_toolStripButton1 = new ToolStripButton();
            this.cat_ultraGrid = new UltraGrid();
            this.fam_ultraGrid = new UltraGrid();
            Label cat_label = new Label();
            Label fam_label = new Label();
            this.SuspendLayout();

            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.ajout_toolStripButton1, this.suppr_toolStripButton1, this.enr_toolStripButton1, this.fermer_toolStripButton1 });
            this.toolStrip1.Dock = DockStyle.Top;
            this.ajout_toolStripButton1.Text = "Nouvelle catégorie";
            this.ajout_toolStripButton1.Click += new EventHandler(this.Ajout_toolStripButton1_Click);
            this.suppr_toolStripButton1.Text = "Supprimer la catégorie";
            this.suppr_toolStripButton1.Click += new EventHandler(this.Suppr_toolStripButton1_Click);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new EventHandler(this.Enr_toolStripButton1_Click);
            this.fermer_toolStripButton1.Text = "Fermer";
            this.fermer_toolStripButton1.Click += new EventHandler(this.Fermer_toolStripButton1_Click);

            cat_label.Text = "Catégories et leur stock";
            cat_label.Dock = DockStyle.Top;
            cat_label.Height = 20;
            this.cat_ultraGrid.Dock = DockStyle.Top;
            this.cat_ultraGrid.Height = 200;
            this.cat_ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.cat_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;

            fam_label.Text = "Catégorie de chaque famille";
            fam_label.Dock = DockStyle.Top;
            fam_label.Height = 20;
            this.fam_ultraGrid.Dock = DockStyle.Fill;

            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.fam_ultraGrid);
            this.Controls.Add(fam_label);
            this.Controls.Add(this.cat_ultraGrid);
            this.Controls.Add(cat_label);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_association_famille_stock";
            this.Text = "CATEGORIES / STOCKS / FAMILLES";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

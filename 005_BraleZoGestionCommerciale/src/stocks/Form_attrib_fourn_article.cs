/*
 * Lets a user attach a chosen supplier to a set of articles shown in a grid. On load, Raz fills
 * the dataset's reference, supplier and family tables once, and the article table every time.
 * Filtrer and Rech_ref then narrow the grid through column filters driven by the text boxes and
 * the checkbox. Enregistrer writes the supplier id into every ticked or selected row inside one
 * database transaction, then reloads the articles. The init flag is shared: it limits the lookup
 * loads to the first Raz and keeps AfterCellUpdate from tagging rows before that first load ends.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.stocks {
    public partial class Form_attrib_fourn_article : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.ComboBox fourn_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.TextBox art_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.BindingSource articleBindingSource;
        private datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor sans_fourn_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.TextBox ref_textBox1;
        /// <summary>
        /// Created here rather than with the other adapters and filled only by the first Raz, so
        /// Rech_ref searches the references as they were when the form opened.
        /// </summary>
        private datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter = new datasets.gestion_commTableAdapters.ref_articleTableAdapter();
        /// <summary>
        /// True until the first Raz ends; Raz's finally clears it even if a fill throws, so the
        /// lookup tables are not retried on later calls.
        /// </summary>
        bool init = true;
        public Form_attrib_fourn_article() {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads the grid's data. After the first call only the article table is refilled, so an
        /// article changed by Enregistrer shows its new supplier while suppliers, families and
        /// references stay as first read. Errors are logged, not rethrown.
        /// </summary>
        void Raz() {
            try {
                if (init) {
                    ref_articleTableAdapter.Fill(gestion_comm.ref_article);
                    fournisseurTableAdapter.Fill(gestion_comm.fournisseur);
                    familleTableAdapter.Fill(gestion_comm.famille);
                }
                articleTableAdapter.Fill(gestion_comm.article);
            } catch (Exception e) {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            } finally { init = false; }
        }

        /// <summary>
        /// Rebuilds the grid filters from the controls. Clearing art_id also drops any reference
        /// filter set by Rech_ref, so typing a label or toggling the checkbox widens the search
        /// again.
        /// </summary>
        void Filtrer() {
            try {
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_fournisseur"].FilterConditions.Clear();
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_actif"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, "O");
                if (sans_fourn_ultraCheckEditor1.Checked) {
                    // With the box ticked, only articles whose supplier value is below 1 (for
                    // example 0) are kept; unticked, the cleared filter lets every supplier
                    // through.
                    ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_fournisseur"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.LessThan, 1);
                }

                // Trimmed so spaces typed before or after the label do not stop a match.
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, art_textBox1.Text.Trim());
            } catch (Exception e) {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            }
        }
        void Rech_ref() {
            try {
                // Single quotes are doubled because the value is placed inside a quoted
                // DataTable.Select expression; a reference typed as A'1 becomes A''1 and matches
                // the stored A'1.
                string ref_r = ref_textBox1.Text.Trim().Replace("'", "''");
                if (gestion_comm.ref_article.Select("ra_ref='" + ref_r + "'").Length == 0) {
                    System.Windows.Forms.MessageBox.Show("Cette référence n'existe pas !");
                } else {
                    // When several rows share the reference, the first one found decides the
                    // article.
                    int id_r = System.Convert.ToInt32(gestion_comm.ref_article.Select("ra_ref='" + ref_r + "'")[0]["ra_art"]);
                    // Only the art_id filter is replaced; the label and supplier filters stay, so
                    // an article they hide is still not shown.
                    ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                    ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, id_r);
                }
            } catch (Exception e) {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            }
        }
        /// <summary>
        /// Returns true only after the user confirms and the commit succeeds; returns false on
        /// refusal or any error.
        /// </summary>
        bool Enregistrer() {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try {
                // Pushes any pending cell edit, such as a checkbox just clicked, into the row
                // values before they are read below.
                ultraGrid.UpdateData();
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir affecter les articles cochés au fournisseur : " + fourn_comboBox1.Text + " ?",
                    "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (res == System.Windows.Forms.DialogResult.No) return false;
                bd.Cmd.Connection.Open();
                // All updates share one transaction, so a database error part way through rolls
                // back the articles already changed.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                string cmdText = "update article set art_fournisseur=@fourn where art_id=@art_id";
                bd.Cmd.CommandText = cmdText;
                // Both parameters are added once: the supplier id stays fixed for the whole run
                // and only @art_id changes per row. If SelectedValue does not convert to an
                // integer, the general handler logs the error before any update runs.
                bd.AjouterParam("@art_id", System.DBNull.Value); bd.AjouterParam("@fourn", System.Convert.ToInt32(fourn_comboBox1.SelectedValue));
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows) {
                    // && binds tighter than ||, so a row is updated when its sel cell holds true,
                    // or whenever the row is selected, whatever its checkbox says.
                    if (row.Cells["Sel"].Value != null && row.Cells["sel"].Value != System.DBNull.Value &&
                        (bool)row.Cells["sel"].Value || row.Selected) {
                        bd.Cmd.Parameters["@art_id"].Value = System.Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                        bd.Cmd.CommandText = cmdText;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès !");
                // Refills the article table so the grid shows the new suppliers; the lookup tables
                // are not reloaded.
                Raz();
                return true;
            } catch (System.Data.Common.DbException dbe) {
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(dbe.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_version.Version);
                return false;
            } catch (Exception e) {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
                return false;
            } finally { if (bd.Cmd.Connection.State == ConnectionState.Open) { bd.Cmd.Connection.Close(); } }
        }
        private void Form_attrib_fourn_article_Load(object sender, EventArgs e) {
            Raz();
        }

        private void art_textBox1_TextChanged(object sender, EventArgs e) {
            Filtrer();
        }

        private void sans_fourn_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e) {
            Filtrer();
        }

        /// <summary>
        /// Ctrl+S saves like the toolbar button; the return value is ignored.
        /// </summary>
        private void Form_attrib_fourn_article_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.S) Enregistrer();
            } catch (Exception err) {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e) {
            Enregistrer();
        }

        private void ultraLabel2_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Enter runs the reference search; other keys just edit the text.
        /// </summary>
        private void ref_textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.KeyCode == System.Windows.Forms.Keys.Return) Rech_ref();
            } catch (Exception err) {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            }
        }

        /// <summary>
        /// Tags an edited row with M, but only once the first load is over, so updates made during
        /// that load are not marked.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            try {
                if (!init) e.Cell.Row.Tag = "M";
            } catch (Exception err) {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_version.Version);
            }
        }

        /// <summary>
        /// Releases the designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows the references of one article in an editable grid, one row per ref_article entry with its
 * prop_vetement colour and size chosen from combo lists, and saves the edits. The constructor
 * loads everything once through Charger into the shared table dt. The save button writes only the
 * rows of dt that changed, inside one transaction, so either every changed row is saved or none
 * is. Each database access builds its own ClassBD from the Class_var settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Références d'un article vêtement (ref_article) avec la couleur et la taille de chacune
    /// (prop_vetement), modifiables ; ENREGISTRER les écrit en une transaction (une référence déjà
    /// prise par une autre ligne est refusée) et ferme avec DialogResult.OK.
    /// </summary>
    public class Form_modif_ref_vet : Form
    {
        /// <summary>
        /// Article whose references are edited; every query and every write is restricted to it.
        /// </summary>
        private readonly int art_id;
        private DataGridView ref_dataGridView;
        private Button enr_button;
        /// <summary>
        /// Rows bound to the grid; their row states tell the save handler which references changed.
        /// Stays null if loading fails before the fill.
        /// </summary>
        private DataTable dt;

        public Form_modif_ref_vet(int art_id)
        {
            this.art_id = art_id;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Runs after InitializeComponent because it adds columns to the grid created there.
            Charger();
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Fills a new table from a query with no parameters; used for the two combo lists.
        /// </summary>
        private static DataTable Lire(string requete)
        {
            ClassBD bd = NouvelleBD();
            bd.Cmd.CommandText = requete;
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable t = new DataTable();
            bd.DataAdapter.Fill(t);
            return t;
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // The left join keeps references that have no colour/size row yet; their pv_
                // columns come back null and show as empty combos.
                bd.Cmd.CommandText = "select ra_id, ra_ref, pv_couleur, pv_taille from ref_article " +
                    " left join prop_vetement on pv_art=ra_art and pv_ref=ra_id where ra_art=@art order by ra_id";
                bd.AjouterParam("@art", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Clears any read-only flag so grid edits to every column, the joined ones
                // included, can be written into dt.
                foreach (DataColumn c in dt.Columns)
                    c.ReadOnly = false;

                // Only the four columns declared below are shown; each combo stores the id
                // (ValueMember) in dt and displays the label.
                ref_dataGridView.AutoGenerateColumns = false;
                ref_dataGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ra_id", HeaderText = "N°", ReadOnly = true });
                ref_dataGridView.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ra_ref", HeaderText = "Référence" });
                ref_dataGridView.Columns.Add(new DataGridViewComboBoxColumn
                {
                    DataPropertyName = "pv_couleur", HeaderText = "Couleur", DisplayMember = "coul_libelle", ValueMember = "coul_id",
                    DataSource = Lire("select coul_id, coul_libelle from couleur order by coul_libelle")
                });
                ref_dataGridView.Columns.Add(new DataGridViewComboBoxColumn
                {
                    DataPropertyName = "pv_taille", HeaderText = "Taille", DisplayMember = "taille_libelle", ValueMember = "taille_id",
                    DataSource = Lire("select taille_id, taille_libelle from taille order by taille_ordre, taille_libelle")
                });
                // Bound last, so the declared columns are matched to the table's fields by
                // DataPropertyName.
                ref_dataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the form stays open with whatever was loaded.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_button_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value reaches dt before the rows are
            // read.
            ref_dataGridView.EndEdit();
            if (dt == null)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                foreach (DataRow r in dt.Rows)
                {
                    // Untouched rows are skipped and cost no query.
                    if (r.RowState != DataRowState.Modified)
                        continue;
                    string reference = r["ra_ref"].ToString().Trim();
                    bd.Cmd.Parameters.Clear();
                    // Counts other rows holding the same reference text, this row excluded. For
                    // example, saving ABC on row 2 of article 10 is refused if another article, or
                    // another row of article 10, already has ABC. An empty reference skips the
                    // check through the short-circuit on the next test.
                    bd.Cmd.CommandText = "select count(*) from ref_article where ra_ref=@ref and not (ra_art=@art and ra_id=@id)";
                    bd.AjouterParam("@ref", reference);
                    bd.AjouterParam("@art", art_id);
                    bd.AjouterParam("@id", r["ra_id"]);
                    if (reference.Length > 0 && Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                    {
                        // Undoes the whole save, including rows already written earlier in this
                        // loop.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("La référence " + reference + " existe déjà !");
                        return;
                    }
                    // Reuses the three parameters added for the check above.
                    bd.Cmd.CommandText = "update ref_article set ra_ref=@ref where ra_art=@art and ra_id=@id";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Parameters.Clear();
                    // Delete then insert replaces the colour/size pair, and also creates one for
                    // references that had none.
                    bd.Cmd.CommandText = "delete from prop_vetement where pv_art=@art and pv_ref=@id";
                    bd.AjouterParam("@art", art_id);
                    bd.AjouterParam("@id", r["ra_id"]);
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into prop_vetement (pv_art, pv_ref, pv_couleur, pv_taille) values (@art, @id, @coul, @taille)";
                    bd.AjouterParam("@coul", r["pv_couleur"]);
                    bd.AjouterParam("@taille", r["pv_taille"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Setting DialogResult closes a form shown with ShowDialog and reports success to
                // the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A rollback that itself throws is ignored, so the original exception is still
                // logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            ref_dataGridView = new DataGridView();
            enr_button = new Button();
            SuspendLayout();
            ref_dataGridView.Dock = DockStyle.Fill;
            ref_dataGridView.AllowUserToAddRows = false;
            ref_dataGridView.AllowUserToDeleteRows = false;
            ref_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ref_dataGridView.Name = "ref_dataGridView";
            enr_button.Dock = DockStyle.Bottom;
            enr_button.Name = "enr_button";
            enr_button.Size = new Size(600, 35);
            enr_button.Text = "ENREGISTRER";
            enr_button.Click += Enr_button_Click;
            ClientSize = new Size(600, 400);
            Controls.Add(ref_dataGridView);
            Controls.Add(enr_button);
            Name = "Form_modif_ref_vet";
            Text = "MODIFIER LES RÉFÉRENCES";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}

/*
 * Edits a loyalty-settings table whose rows name article families, with an optional numeric value
 * per family; each subclass passes the table and column names to the protected constructor. On
 * Load, Raz reads the famille list for a combo column, reads the table with Lire and binds it to
 * the grid. Enregistrer deletes every row and inserts each grid row that has a family in one
 * transaction, and a successful save reloads the grid. The reduction subclass also refreshes the
 * shared Class_params._dt_familles_remise_fidel after each successful save, through its static
 * Charger.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_var = BraleZo.GestionCommerciale.Class_var;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Liste des familles d'articles d'un réglage de la fidélité (une table d'une colonne famille,
    /// avec parfois une valeur par famille). Enregistrer remplace le contenu de la table par les
    /// lignes de la grille.
    /// </summary>
    public class Form_familles_fidel : Form
    {
        /// <summary>
        /// Table and column names come from the subclass constructor and go straight into the SQL
        /// text.
        /// </summary>
        private readonly string table;
        private readonly string col_famille;
        /// <summary>
        /// Null means a one-column table: no value column in the grid and a family-only insert.
        /// </summary>
        private readonly string col_valeur;
        private readonly string titre_valeur;
        /// <summary>
        /// Rows read by Lire and bound to the grid; user additions, edits and deletions all land in
        /// this table, which Enregistrer reads.
        /// </summary>
        private DataTable dt = new DataTable();

        private DataGridView grille;
        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton;

        /// <param name="col_valeur">colonne de la valeur par famille, ou null</param>
        protected Form_familles_fidel(string nom, string titre, string table, string col_famille, string col_valeur, string titre_valeur)
        {
            this.table = table;
            this.col_famille = col_famille;
            this.col_valeur = col_valeur;
            this.titre_valeur = titre_valeur;
            InitializeComponent();
            this.Name = nom;
            this.Text = titre;
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// A new ClassBD on each call, built from the Class_var connection settings.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Les lignes de la table (familles seules ou avec leur valeur).
        /// </summary>
        protected static DataTable Lire(string table, string col_famille, string col_valeur)
        {
            ClassBD bd = NouvelleBD();
            // Example: ("points_fidelite_famille", "pff_fam", "pff_points") gives "select pff_fam,
            // pff_points from points_fidelite_famille"; with a null value column only the family
            // is selected.
            bd.Cmd.CommandText = "select " + col_famille + (col_valeur != null ? ", " + col_valeur : "") + " from " + table;
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable t = new DataTable();
            bd.DataAdapter.Fill(t);
            return t;
        }

        private void Raz()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select fam_id, fam_libelle from famille order by fam_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable familles = new DataTable();
                bd.DataAdapter.Fill(familles);

                dt = Lire(table, col_famille, col_valeur);

                // Raz runs again after each save, so columns are cleared before being rebuilt;
                // with generation off only the columns added here are shown.
                grille.Columns.Clear();
                grille.AutoGenerateColumns = false;
                DataGridViewComboBoxColumn c_fam = new DataGridViewComboBoxColumn();
                c_fam.Name = col_famille;
                c_fam.DataPropertyName = col_famille;
                c_fam.HeaderText = "Famille";
                // The cell stores fam_id and shows fam_libelle; a stored id missing from famille
                // raises DataError, which the handler set in InitializeComponent swallows.
                c_fam.DataSource = familles;
                c_fam.ValueMember = "fam_id";
                c_fam.DisplayMember = "fam_libelle";
                c_fam.ValueType = typeof(int);
                c_fam.Width = 260;
                grille.Columns.Add(c_fam);
                if (col_valeur != null)
                {
                    DataGridViewTextBoxColumn c_val = new DataGridViewTextBoxColumn();
                    c_val.Name = col_valeur;
                    c_val.DataPropertyName = col_valeur;
                    c_val.HeaderText = titre_valeur;
                    grille.Columns.Add(c_val);
                }
                // Bound after the columns exist so each DataPropertyName maps onto the table's
                // column.
                grille.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Remplace les lignes de la table par celles de la grille (lignes sans famille ignorées),
        /// dans une transaction.
        /// </summary>
        protected virtual bool Enregistrer()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                // Commits the cell being edited into dt before the rows are read.
                grille.EndEdit();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.Cmd.CommandText = "delete from " + table;
                bd.Cmd.ExecuteNonQuery();
                foreach (DataRow r in dt.Rows)
                {
                    // Fields of a deleted row cannot be read, and these rows must not be
                    // reinserted.
                    if (r.RowState == DataRowState.Deleted) continue;
                    // The grid's new row, or any row left without a family, is not saved.
                    if (r[col_famille] == DBNull.Value) continue;
                    // Parameter names repeat on every row, so the previous row's values are
                    // removed first.
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@fam", Convert.ToInt32(r[col_famille]));
                    if (col_valeur != null)
                    {
                        bd.Cmd.CommandText = "insert into " + table + " (" + col_famille + ", " + col_valeur + ") values (@fam, @valeur)";
                        // A blank value is stored as 0.
                        bd.AjouterParam("@valeur", r[col_valeur] == DBNull.Value ? 0 : Convert.ToDecimal(r[col_valeur]));
                    }
                    else
                    {
                        bd.Cmd.CommandText = "insert into " + table + " (" + col_famille + ") values (@fam)";
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (Exception ex)
            {
                // Trans is still null if opening the connection failed, so there is nothing to
                // roll back.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Reloads only after success, so the grid shows the stored rows; after a failure the
            // edits stay on screen.
            if (Enregistrer())
            {
                Raz();
            }
        }

        private void Form_familles_fidel_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void InitializeComponent()
        {
            this.grille = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grille)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.enr_toolStripButton });
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            this.grille.Dock = DockStyle.Fill;
            this.grille.AllowUserToAddRows = true;
            this.grille.AllowUserToDeleteRows = true;
            this.grille.Name = "grille";
            this.grille.DataError += (s, e) => { e.ThrowException = false; };
            this.ClientSize = new Size(460, 400);
            this.Controls.Add(this.grille);
            this.Controls.Add(this.toolStrip1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Form_familles_fidel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grille)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Familles dont les articles ouvrent droit à la remise des clients fidèles (table
    /// famille_redution, lue en caisse dans Class_params._dt_familles_remise_fidel).
    /// </summary>
    public class Form_famille_reduction_fidel : Form_familles_fidel
    {
        /// <summary>
        /// A null value column gives a family-only grid.
        /// </summary>
        public Form_famille_reduction_fidel()
            : base("Form_famille_reduction_fidel", "FAMILLES AVEC REDUCTION FIDELITE", "famille_redution", "fr_famille", null, null)
        {
        }

        /// <summary>
        /// Lit les familles de la remise fidélité dans Class_params._dt_familles_remise_fidel.
        /// </summary>
        public static void Charger()
        {
            try
            {
                // On error, the failure is logged and the shared table keeps its earlier contents.
                Class_params._dt_familles_remise_fidel = Lire("famille_redution", "fr_famille", null);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        protected override bool Enregistrer()
        {
            // The shared list is refreshed only when the save succeeded, so it matches the stored
            // table.
            if (!base.Enregistrer())
            {
                return false;
            }
            Charger();
            return true;
        }
    }

    /// <summary>
    /// Familles dont les ventes donnent des points de fidélité (table famille_points, lue par
    /// ClassVente : quand elle a des lignes, seuls les montants de ces familles comptent).
    /// </summary>
    public class Form_famille_points_fidel : Form_familles_fidel
    {
        /// <summary>
        /// A null value column here as well: only the list of families is kept.
        /// </summary>
        public Form_famille_points_fidel()
            : base("Form_famille_points_fidel", "FAMILLES DONNANT DES POINTS FIDELITE", "famille_points", "fp_famille", null, null)
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.clients.fideles
{
    /// <summary>
    /// Points de fidélité par article vendu, famille par famille (table points_fidelite_famille,
    /// lue par ClassVente : pff_points points par unité vendue d'une famille pff_fam).
    /// </summary>
    public class Form_Familles_Points : societe_parametres.Form_familles_fidel
    {
        /// <summary>
        /// The only one of these forms with a value column, shown as "Points par article".
        /// </summary>
        public Form_Familles_Points()
            : base("Form_Familles_Points", "POINTS FIDELITE PAR FAMILLE", "points_fidelite_famille", "pff_fam", "pff_points", "Points par article")
        {
        }
    }
}

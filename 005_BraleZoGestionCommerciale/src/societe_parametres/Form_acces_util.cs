/*
 * Edits one user's access rights. Loading the form fills the user combo, and picking a user makes
 * Charger_droits read that user's util_acces row. It lists every ua_ column as a right with a
 * checkbox in dt_droits, which is the grid's source. It keeps the raw result in dt_colonnes so
 * that Enregistrer can write each right in its column's own type. Saving deletes and reinserts the
 * row in one transaction, and a successful save then reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Droits d'accès d'un utilisateur (table util_acces, une ligne par utilisateur, une colonne
    /// ua_... par droit) que Class_user lit à la connexion. Sans ligne, l'utilisateur a les droits
    /// par défaut de son niveau ; l'enregistrement écrit la ligne avec les droits cochés.
    /// </summary>
    public class Form_acces_util : Form
    {
        /// <summary>
        /// One row per right (column name, granted flag), bound to the grid; grid edits land here
        /// and Enregistrer reads them back.
        /// </summary>
        private DataTable dt_droits = new DataTable();
        /// <summary>
        /// Raw result of the last util_acces query, kept for its column types; Enregistrer looks
        /// each right up here by name, so it must come from the same Charger_droits call as
        /// dt_droits.
        /// </summary>
        private DataTable dt_colonnes = new DataTable();
        private UltraLabel util_ultraLabel;
        private ComboBox utilcomboBox1;
        private UltraLabel defaut_ultraLabel;
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_acces_util()
        {
            // Controls must exist before Charger_utilisateurs binds the combo, and the grid
            // table's columns before any load adds rows.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            dt_droits.Columns.Add("droit", typeof(string));
            dt_droits.Columns.Add("acces", typeof(bool));
            Charger_utilisateurs();
        }

        private static ClassBD NouvelleBD()
        {
            // Each call builds a new ClassBD from the Class_var settings, so the reads and the
            // save do not share a connection.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger_utilisateurs()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select util_id, util_login from utilisateur order by util_login";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                utilcomboBox1.DisplayMember = "util_login";
                utilcomboBox1.ValueMember = "util_id";
                utilcomboBox1.DataSource = dt;
                // Leaves no user chosen at opening; Charger_droits then returns early on index -1
                // and the grid stays empty until a user is picked.
                utilcomboBox1.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Vrai pour un droit accordé, quel que soit le type de la colonne (bit, nombre, texte).
        /// </summary>
        private static bool Accorde(object v)
        {
            // Examples: a bit column true gives true; an int 2 gives 2 ≠ 0, true; a decimal 0
            // gives false; the string " o " becomes "O", true; "N" gives false.
            if (v == null || v == DBNull.Value) return false;
            if (v is bool) return (bool)v;
            if (!(v is string)) return Convert.ToDecimal(v) != 0;
            string s = v.ToString().Trim().ToUpper();
            return s == "TRUE" || s == "1" || s == "O";
        }

        private void Charger_droits()
        {
            try
            {
                // Cleared first, so a new selection or an early return never shows the previous
                // user's rights.
                dt_droits.Rows.Clear();
                if (utilcomboBox1.SelectedValue == null || utilcomboBox1.SelectedIndex < 0)
                    return;
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select * from util_acces where ua_util=@util";
                bd.AjouterParam("@util", Convert.ToInt32(utilcomboBox1.SelectedValue));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // A new table on each load, so the columns always follow the table's current
                // schema.
                dt_colonnes = new DataTable();
                bd.DataAdapter.Fill(dt_colonnes);
                // With no row, Fill has still built the columns from the result schema, so every
                // right is listed, all unchecked.
                DataRow ligne = dt_colonnes.Rows.Count > 0 ? dt_colonnes.Rows[0] : null;
                defaut_ultraLabel.Text = ligne == null ? "Aucun accès défini : droits par défaut du niveau" : "";
                foreach (DataColumn c in dt_colonnes.Columns)
                {
                    // Only ua_ columns are rights; ua_util is the user key and is written
                    // separately on save.
                    if (!c.ColumnName.StartsWith("ua_") || c.ColumnName == "ua_util")
                        continue;
                    dt_droits.Rows.Add(c.ColumnName, ligne != null && Accorde(ligne[c]));
                }
                ultraGrid.DataSource = dt_droits;
                // Band columns exist only once the grid is bound, so these layout settings follow
                // the DataSource assignment.
                ultraGrid.DisplayLayout.Bands[0].Columns["droit"].CellActivation = Activation.NoEdit;
                ultraGrid.DisplayLayout.Bands[0].Columns["droit"].Width = 380;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Valeur d'un droit dans le type de sa colonne.
        /// </summary>
        private static object Valeur(DataColumn c, bool accorde)
        {
            // Example: an int column gets Convert.ChangeType(1, typeof(int)) = 1, a decimal column
            // 1m; a string column gets "True" or "False", which Accorde reads back the same way.
            if (c.DataType == typeof(bool)) return accorde;
            if (c.DataType == typeof(string)) return accorde ? "True" : "False";
            return Convert.ChangeType(accorde ? 1 : 0, c.DataType);
        }

        private bool Enregistrer()
        {
            if (utilcomboBox1.SelectedValue == null || utilcomboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("vous devez choisir un utilisateur !");
                return false;
            }
            // Pushes a checkbox edit still pending in the grid into dt_droits; without it the last
            // click would not be saved.
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // @util is added once and used by both the delete and the insert, since parameters
                // are not cleared between them.
                bd.AjouterParam("@util", Convert.ToInt32(utilcomboBox1.SelectedValue));
                // Delete then insert replaces the row whole; both run in the transaction, so a
                // failed insert leaves the old row in place.
                bd.Cmd.CommandText = "delete from util_acces where ua_util=@util";
                bd.Cmd.ExecuteNonQuery();
                // Columns and placeholders grow in step; with rights ua_a and ua_b this gives
                // "ua_util,ua_a,ua_b" and "@util,@d0,@d1".
                string colonnes = "ua_util", valeurs = "@util";
                int i = 0;
                foreach (DataRow r in dt_droits.Rows)
                {
                    string nom = r["droit"].ToString();
                    colonnes += "," + nom;
                    valeurs += ",@d" + i;
                    bd.AjouterParam("@d" + i, Valeur(dt_colonnes.Columns[nom], r["acces"] != DBNull.Value && (bool)r["acces"]));
                    i++;
                }
                bd.Cmd.CommandText = "insert into util_acces (" + colonnes + ") values (" + valeurs + ")";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (Exception ex)
            {
                // Rollback has its own try so a failure there cannot hide the original exception
                // reported next.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The combo's selection change drives Charger_droits, and the save button reloads only
        /// when Enregistrer returns true, so the grid shows what was stored.
        /// </summary>
        private void InitializeComponent()
        {
            util_ultraLabel = new UltraLabel();
            utilcomboBox1 = new ComboBox();
            defaut_ultraLabel = new UltraLabel();
            ultraGrid = new UltraGrid();
            enr_ultraButton = new UltraButton();
            fermer_ultraButton = new UltraButton();
            SuspendLayout();
            util_ultraLabel.Location = new Point(12, 15);
            util_ultraLabel.Name = "util_ultraLabel";
            util_ultraLabel.Size = new Size(100, 23);
            util_ultraLabel.Text = "Utilisateur :";
            utilcomboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            utilcomboBox1.Location = new Point(120, 12);
            utilcomboBox1.Name = "utilcomboBox1";
            utilcomboBox1.Size = new Size(200, 23);
            utilcomboBox1.TabIndex = 0;
            utilcomboBox1.SelectedIndexChanged += (s, e) => Charger_droits();
            defaut_ultraLabel.Location = new Point(330, 15);
            defaut_ultraLabel.Name = "defaut_ultraLabel";
            defaut_ultraLabel.Size = new Size(300, 23);
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.Location = new Point(12, 45);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(620, 450);
            ultraGrid.TabIndex = 1;
            enr_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            enr_ultraButton.Location = new Point(384, 505);
            enr_ultraButton.Name = "enr_ultraButton";
            enr_ultraButton.Size = new Size(120, 34);
            enr_ultraButton.TabIndex = 2;
            enr_ultraButton.Text = "Enregistrer";
            enr_ultraButton.Click += (s, e) => { if (Enregistrer()) Charger_droits(); };
            fermer_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            fermer_ultraButton.Location = new Point(512, 505);
            fermer_ultraButton.Name = "fermer_ultraButton";
            fermer_ultraButton.Size = new Size(120, 34);
            fermer_ultraButton.TabIndex = 3;
            fermer_ultraButton.Text = "Fermer";
            fermer_ultraButton.Click += (s, e) => Close();
            ClientSize = new Size(644, 550);
            Controls.Add(util_ultraLabel);
            Controls.Add(utilcomboBox1);
            Controls.Add(defaut_ultraLabel);
            Controls.Add(ultraGrid);
            Controls.Add(enr_ultraButton);
            Controls.Add(fermer_ultraButton);
            Name = "Form_acces_util";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DROITS D'ACCES DES UTILISATEURS";
            ResumeLayout(false);
        }
    }
}

/*
 * Edits a small database table in a grid. The constructor stores the table, column and parameter
 * names, builds the controls and loads the rows with the given query. The user can add, edit and
 * delete rows freely; the Enregistrer button then writes every pending change in a single
 * transaction. It walks the rows by state, numbers added rows through the overridable Numeroter,
 * commits, and reloads the grid. colonnes and parametres are paired by index.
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

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Liste d'une petite table dans une grille : ajout, modification et suppression des lignes,
    /// enregistrés ensemble. Chaque colonne saisie est liée à un paramètre (@libelle, @ordre,
    /// @couleur...) ; une colonne couleur, si elle est donnée, se choisit par le bouton Couleur.
    /// </summary>
    public class Form_liste_libelles : Form
    {
        /// <summary>
        /// Replaced on every load. Couleur and Enregistrer work on whichever table the grid
        /// currently shows.
        /// </summary>
        private DataTable dt = new DataTable();
        private readonly string requete;
        private readonly string table;
        private readonly string col_id;
        private readonly Type type_id;
        private readonly string[] colonnes;
        /// <summary>
        /// parametres[i] binds colonnes[i]. It needs at least as many entries as colonnes.
        /// </summary>
        private readonly string[] parametres;
        private readonly string col_couleur;

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private UltraButton couleur_ultraButton;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;
        private ColorDialog colorDialog1;

        /// <param name="requete">lecture des lignes</param>
        /// <param name="type_id">type du numéro donné aux lignes ajoutées (max + 1)</param>
        /// <param name="colonnes">colonnes enregistrées, liées une à une aux paramètres</param>
        /// <param name="col_couleur">colonne couleur (ARGB), ou null sans bouton Couleur</param>
        protected Form_liste_libelles(string nom, string titre, string requete, string table, string col_id, Type type_id,
            string[] colonnes, string[] parametres, string col_couleur)
        {
            this.requete = requete;
            this.table = table;
            this.col_id = col_id;
            this.type_id = type_id;
            this.colonnes = colonnes;
            this.parametres = parametres;
            this.col_couleur = col_couleur;
            // InitializeComponent reads col_couleur to decide whether to build the Couleur button,
            // so the fields must be set first.
            InitializeComponent();
            this.Name = nom;
            this.Text = titre;
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private ClassBD NouvelleBD()
        {
            // Each call opens a separate connection object from the current settings. A save uses
            // a single one, so every command shares its transaction.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = requete;
                // A fresh table discards unsaved edits. The save button reloads only after a
                // successful save.
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Couleur()
        {
            // Only reachable through the Couleur button, which exists only when col_couleur is
            // given.
            if (ultraGrid.ActiveRow == null) return;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Couleur ARGB, en texte quand la colonne est du texte.
                int argb = colorDialog1.Color.ToArgb();
                // The column's type decides the storage. For example, opaque red has ARGB -65536,
                // which is stored as "-65536" in a text column.
                if (dt.Columns[col_couleur].DataType == typeof(string))
                    ultraGrid.ActiveRow.Cells[col_couleur].Value = argb.ToString();
                else
                    ultraGrid.ActiveRow.Cells[col_couleur].Value = argb;
            }
        }

        /// <summary>
        /// Donne son numéro à une ligne ajoutée : le plus grand de la table + 1. Faux si la ligne
        /// ne peut pas être enregistrée (l'enregistrement est alors annulé).
        /// </summary>
        protected virtual bool Numeroter(ClassBD bd, DataRow r)
        {
            // Runs inside the save transaction, so rows inserted earlier in the same save are
            // counted. With a max of 7, the first added row gets 8 and the next gets 9.
            bd.Cmd.CommandText = "select isnull(max(" + col_id + "),0)+1 from " + table;
            r[col_id] = Convert.ChangeType(bd.Cmd.ExecuteScalar(), type_id);
            return true;
        }

        /// <summary>
        /// Enregistre les lignes ajoutées (numérotées à la suite), modifiées et supprimées.
        /// </summary>
        private bool Enregistrer()
        {
            // Pushes the cell being edited into dt so that edit is saved too.
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Parameters are added once as DBNull. Only their values and the command text
                // change from row to row.
                bd.AjouterParam("@id", DBNull.Value);
                string liste = "", valeurs = "", affectations = "";
                for (int i = 0; i < colonnes.Length; i++)
                {
                    bd.AjouterParam(parametres[i], DBNull.Value);
                    liste += "," + colonnes[i];
                    valeurs += "," + parametres[i];
                    // For example, columns {lib, ordre} with {@libelle, @ordre} give ",lib,ordre",
                    // ",@libelle,@ordre" and "lib=@libelle, ordre=@ordre".
                    affectations += (i == 0 ? "" : ", ") + colonnes[i] + "=" + parametres[i];
                }
                foreach (DataRow r in dt.Rows)
                {
                    // Deleted rows can only be read through their Original version. Updates also
                    // use Original, so a changed id still targets the stored row.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from " + table + " where " + col_id + "=@id";
                        bd.Cmd.Parameters["@id"].Value = r[col_id, DataRowVersion.Original];
                    }
                    else if (r.RowState == DataRowState.Added)
                    {
                        // A refusal undoes every row already written in this save. The finally
                        // block still closes the connection.
                        if (!Numeroter(bd, r))
                        {
                            bd.Trans.Rollback();
                            return false;
                        }
                        bd.Cmd.CommandText = "insert into " + table + " (" + col_id + liste + ") values (@id" + valeurs + ")";
                        bd.Cmd.Parameters["@id"].Value = r[col_id];
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        bd.Cmd.CommandText = "update " + table + " set " + affectations + " where " + col_id + "=@id";
                        bd.Cmd.Parameters["@id"].Value = r[col_id, DataRowVersion.Original];
                    }
                    else
                    {
                        // Unchanged rows send nothing.
                        continue;
                    }
                    if (r.RowState != DataRowState.Deleted)
                    {
                        // The delete binds only @id, and reading current values from a deleted row
                        // would throw.
                        for (int i = 0; i < colonnes.Length; i++)
                            bd.Cmd.Parameters[parametres[i]].Value = r[colonnes[i]];
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                // Row states are cleared only after the commit. A failed save keeps them so it can
                // be retried.
                dt.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Guarded because Trans is null if opening the connection failed.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Couleur_ultraButton_Click(object sender, EventArgs e)
        {
            Couleur();
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                // Reloading after a failure would discard the user's edits.
                Charger();
            }
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Couleur button and color dialog are created only for lists with a color column.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.enr_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.Location = new Point(12, 12);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(460, 300);
            this.ultraGrid.TabIndex = 0;
            // 
            // couleur_ultraButton (listes avec une couleur)
            // 
            if (col_couleur != null)
            {
                this.couleur_ultraButton = new UltraButton();
                this.colorDialog1 = new ColorDialog();
                this.couleur_ultraButton.Location = new Point(12, 322);
                this.couleur_ultraButton.Name = "couleur_ultraButton";
                this.couleur_ultraButton.Size = new Size(120, 34);
                this.couleur_ultraButton.TabIndex = 1;
                this.couleur_ultraButton.Text = "Couleur";
                this.couleur_ultraButton.Click += new EventHandler(this.Couleur_ultraButton_Click);
            }
            // 
            // enr_ultraButton
            // 
            this.enr_ultraButton.Location = new Point(224, 322);
            this.enr_ultraButton.Name = "enr_ultraButton";
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.TabIndex = 2;
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += new EventHandler(this.Enr_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(352, 322);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(120, 34);
            this.fermer_ultraButton.TabIndex = 3;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_liste_libelles
            // 
            this.ClientSize = new Size(484, 368);
            this.Controls.Add(this.ultraGrid);
            if (col_couleur != null)
                this.Controls.Add(this.couleur_ultraButton);
            this.Controls.Add(this.enr_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

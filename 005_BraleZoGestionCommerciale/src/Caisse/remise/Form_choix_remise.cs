/*
 * Serves two uses of the commentaire_remise table, chosen by the constructor flag. In choice mode
 * Charger keeps only the types whose minimum level does not exceed the current user's level and
 * makes the view read-only; OK or a double click copies the active row's libellé into _lib_remise
 * and closes with OK. In edit mode the grid can be changed, and OK runs Enregistrer, which
 * rewrites the whole table in one transaction and then reloads it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.remise
{
    /// <summary>
    /// Types de remise (commentaire_remise : libellé, niveau minimum de l'utilisateur).
    /// En choix : les types permis au niveau de l'utilisateur, rend _lib_remise.
    /// Sinon : saisie de la liste.
    /// </summary>
    public class Form_choix_remise : Form
    {
        /// <summary>
        /// Result for the caller in choice mode; it stays empty unless a row was chosen with OK.
        /// </summary>
        public string _lib_remise = "";

        private bool choix;
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_choix_remise(bool choix)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.choix = choix;
            // The flag is set only here, so the button label, the title and the behaviour of OK
            // stay fixed for the life of the form.
            ok_ultraButton.Text = choix ? "OK" : "Enregistrer";
            this.Text = choix ? "Choix du type de remise" : "Types de remise";
            Charger();
        }

        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "select cr_id, cr_libelle, cr_niveau_min from commentaire_remise";
                if (choix)
                {
                    // A null minimum level counts as 0, so such types are offered to any user
                    // whose level is 0 or more.
                    bd.Cmd.CommandText += " where isnull(cr_niveau_min,0)<=@niveau";
                    bd.AjouterParam("@niveau", Class_user._niveau);
                }
                bd.Cmd.CommandText += " order by cr_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (choix)
                {
                    // Blocking edits, new rows and deletions on the default view keeps the grid a
                    // pure list to pick from.
                    dt.DefaultView.AllowEdit = false;
                    dt.DefaultView.AllowNew = false;
                    dt.DefaultView.AllowDelete = false;
                }
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                ultraGrid1.UpdateData();
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.Cmd.CommandText = "delete from commentaire_remise";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into commentaire_remise (cr_id, cr_libelle, cr_niveau_min) values (@id, @libelle, @niveau)";
                bd.AjouterParam("@id", 0);
                bd.AjouterParam("@libelle", "");
                bd.AjouterParam("@niveau", 0);
                // Ids are renumbered from 1 in grid order at each save, skipping deleted rows and
                // rows with a blank libellé: rows "A", "", "B" are saved as 1 "A" and 2 "B".
                // Loaded cr_id values are not kept.
                int id = 0;
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Deleted || r["cr_libelle"].ToString().Trim() == "") continue;
                    id++;
                    bd.Cmd.Parameters["@id"].Value = id;
                    bd.Cmd.Parameters["@libelle"].Value = r["cr_libelle"].ToString().Trim();
                    // An empty level cell is stored as 0, the same value the choice-mode filter
                    // assumes for a null.
                    bd.Cmd.Parameters["@niveau"].Value = r["cr_niveau_min"] == DBNull.Value ? 0 : r["cr_niveau_min"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Reloading shows the renumbered ids and drops the deleted and blank rows from the
                // grid.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            if (!choix)
            {
                Enregistrer();
                return;
            }
            // A double click on the grid also lands here, so a double click with no active row
            // shows the same message.
            if (ultraGrid1.ActiveRow == null)
            {
                MessageBox.Show("Choisissez un type de remise.");
                return;
            }
            _lib_remise = ultraGrid1.ActiveRow.Cells["cr_libelle"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // On a modal form setting DialogResult already closes it; shown without ShowDialog,
            // the form has to be closed explicitly.
            if (!this.Modal) this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraGrid1 = new UltraGrid();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(500, 320);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.DoubleClick += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(372, 342);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(140, 36);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(224, 342);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(140, 36);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Fermer";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_choix_remise
            // 
            this.ClientSize = new Size(524, 390);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_choix_remise";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

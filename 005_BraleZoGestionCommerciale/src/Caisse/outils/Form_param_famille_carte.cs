/*
 * Edits the whole famille_carte_petrolier table in a grid and saves it back in one piece. Charger
 * reads every row into dt_fcp and binds it to the grid. Enregistrer empties the table and
 * reinserts each row still in dt_fcp inside one transaction, so after a save the table holds
 * exactly what the grid showed. Both methods report failures through ClassErreur instead of
 * throwing.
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

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Familles vendues par carte pétrolière (famille_carte_petrolier : famille, libellé, code
    /// carte et code TVA), lues par le récapitulatif TVA.
    /// </summary>
    public class Form_param_famille_carte : Form
    {
        /// <summary>
        /// Grid data source; Charger replaces it with a fresh table, so Enregistrer writes the rows
        /// last loaded and then edited.
        /// </summary>
        private DataTable dt_fcp = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton enregistrer_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_param_famille_carte()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Each call builds a new database object from the current connection settings, so nothing
        /// is shared between Charger and Enregistrer.
        /// </summary>
        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "select fcp_famille, fcp_libelle, fcp_code, fcp_code_tva from famille_carte_petrolier order by fcp_famille";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_fcp = new DataTable();
                bd.DataAdapter.Fill(dt_fcp);
                ultraGrid1.DataSource = dt_fcp;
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
                // Pushes the cell still being edited into dt_fcp; without this the last typed
                // value would be missing from the inserts.
                ultraGrid1.UpdateData();
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The delete and the inserts share the transaction opened above; if any statement
                // throws, control jumps to the catch before Commit is reached.
                bd.Cmd.CommandText = "delete from famille_carte_petrolier";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into famille_carte_petrolier (fcp_famille, fcp_libelle, fcp_code, fcp_code_tva) values (@famille, @libelle, @code, @code_tva)";
                // Parameters are created once with DBNull placeholders, and only their values
                // change for each row.
                bd.AjouterParam("@famille", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                bd.AjouterParam("@code", DBNull.Value);
                bd.AjouterParam("@code_tva", DBNull.Value);
                foreach (DataRow r in dt_fcp.Rows)
                {
                    // Rows removed in the grid stay in the table with state Deleted and their
                    // fields cannot be read, so they are skipped and are gone from the table after
                    // the delete above.
                    if (r.RowState == DataRowState.Deleted) continue;
                    bd.Cmd.Parameters["@famille"].Value = r["fcp_famille"];
                    bd.Cmd.Parameters["@libelle"].Value = r["fcp_libelle"];
                    bd.Cmd.Parameters["@code"].Value = r["fcp_code"];
                    bd.Cmd.Parameters["@code_tva"].Value = r["fcp_code_tva"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Marks every row unchanged, so rows deleted in the grid leave dt_fcp and the next
                // save starts from what was just written.
                dt_fcp.AcceptChanges();
                MessageBox.Show("Enregistrement effectué.");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer_ultraButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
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

        private void InitializeComponent()
        {
            this.ultraGrid1 = new UltraGrid();
            this.enregistrer_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(560, 340);
            this.ultraGrid1.TabIndex = 0;
            // 
            // enregistrer_ultraButton
            // 
            this.enregistrer_ultraButton.Location = new Point(432, 362);
            this.enregistrer_ultraButton.Name = "enregistrer_ultraButton";
            this.enregistrer_ultraButton.Size = new Size(140, 36);
            this.enregistrer_ultraButton.TabIndex = 1;
            this.enregistrer_ultraButton.Text = "Enregistrer";
            this.enregistrer_ultraButton.Click += new EventHandler(this.Enregistrer_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(284, 362);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(140, 36);
            this.fermer_ultraButton.TabIndex = 2;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_param_famille_carte
            // 
            this.ClientSize = new Size(584, 410);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.enregistrer_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_param_famille_carte";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Familles des cartes pétrolières";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

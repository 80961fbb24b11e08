/*
 * Lets the user edit the TPE code of each payment mode in a grid and saves only the rows that
 * changed. Charger fills dt_mr and binds it to the grid with the id and label locked, so
 * mr_code_tpe is the only editable column. Enregistrer pushes pending grid edits into dt_mr and
 * updates each row whose RowState is Modified. It then accepts the changes, so saving again
 * without new edits sends nothing.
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
    /// Saisie du code TPE (mr_code_tpe) de chaque mode de règlement.
    /// </summary>
    public class Form_maj_mode_reglement : Form
    {
        private DataTable dt_mr = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton enregistrer_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_maj_mode_reglement()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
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
                bd.Cmd.CommandText = "select mr_id, mr_libelle, mr_code_tpe from mode_reglement order by mr_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_mr = new DataTable();
                bd.DataAdapter.Fill(dt_mr);
                // Locking these columns leaves mr_code_tpe as the only value the grid can change,
                // and it is the only column the update writes.
                dt_mr.Columns["mr_id"].ReadOnly = true;
                dt_mr.Columns["mr_libelle"].ReadOnly = true;
                ultraGrid1.DataSource = dt_mr;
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
                // UpdateData commits the cell still being edited to the DataTable; without it the
                // last typed value would stay in the grid and its row could still be Unchanged.
                ultraGrid1.UpdateData();
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "update mode_reglement set mr_code_tpe=@code where mr_id=@id";
                // Both parameters are added once with placeholder values, and only their values
                // change in the loop.
                bd.AjouterParam("@code", "");
                bd.AjouterParam("@id", 0);
                // ExecuteNonQuery needs an open connection, so the connection is opened once for
                // the whole loop.
                bd.Cmd.Connection.Open();
                foreach (DataRow r in dt_mr.Rows)
                {
                    // Only rows edited in the grid are sent; with no edits, the loop runs no
                    // update.
                    if (r.RowState != DataRowState.Modified) continue;
                    bd.Cmd.Parameters["@code"].Value = r["mr_code_tpe"];
                    bd.Cmd.Parameters["@id"].Value = r["mr_id"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.Connection.Close();
                // AcceptChanges sets every row back to Unchanged so a repeated save does not send
                // them again; it runs only after all updates succeed, so after an exception the
                // rows stay Modified.
                dt_mr.AcceptChanges();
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
            // Form_maj_mode_reglement
            // 
            this.ClientSize = new Size(584, 410);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.enregistrer_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_maj_mode_reglement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Codes TPE des modes de règlement";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

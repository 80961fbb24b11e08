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

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Unités de colisage des articles (colisage) : libellé et ordre d'affichage de chaque unité,
    /// ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class FormColisage : Form
    {
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public FormColisage()
        {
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
                bd.Cmd.CommandText = "select col_id, col_libelle, col_ordre from colisage order by col_ordre, col_libelle";
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Enregistre les lignes ajoutées (numérotées à la suite), modifiées et supprimées.
        /// </summary>
        private bool Enregistrer()
        {
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@id", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                bd.AjouterParam("@ordre", DBNull.Value);
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from colisage where col_id=@id";
                        bd.Cmd.Parameters["@id"].Value = r["col_id", DataRowVersion.Original];
                    }
                    else if (r.RowState == DataRowState.Added)
                    {
                        bd.Cmd.CommandText = "select isnull(max(col_id),0)+1 from colisage";
                        r["col_id"] = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        bd.Cmd.CommandText = "insert into colisage (col_id,col_libelle,col_ordre) values (@id,@libelle,@ordre)";
                        bd.Cmd.Parameters["@id"].Value = r["col_id"];
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        bd.Cmd.CommandText = "update colisage set col_libelle=@libelle, col_ordre=@ordre where col_id=@id";
                        bd.Cmd.Parameters["@id"].Value = r["col_id", DataRowVersion.Original];
                    }
                    else
                    {
                        continue;
                    }
                    if (r.RowState != DataRowState.Deleted)
                    {
                        bd.Cmd.Parameters["@libelle"].Value = r["col_libelle"];
                        bd.Cmd.Parameters["@ordre"].Value = r["col_ordre"];
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                dt.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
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
            // FormColisage
            // 
            this.ClientSize = new Size(484, 368);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.enr_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormColisage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COLISAGE";
            this.ResumeLayout(false);
        }
    }
}

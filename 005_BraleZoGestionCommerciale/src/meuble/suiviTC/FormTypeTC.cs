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

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    /// <summary>
    /// Types de containers (type_tc) : libellé de chaque type, ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class FormTypeTC : Form
    {
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public FormTypeTC()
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
                bd.Cmd.CommandText = "select ttc_id, ttc_libelle from type_tc order by ttc_id";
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
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from type_tc where ttc_id=@id";
                        bd.Cmd.Parameters["@id"].Value = r["ttc_id", DataRowVersion.Original];
                    }
                    else if (r.RowState == DataRowState.Added)
                    {
                        bd.Cmd.CommandText = "select isnull(max(ttc_id),0)+1 from type_tc";
                        r["ttc_id"] = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        bd.Cmd.CommandText = "insert into type_tc (ttc_id,ttc_libelle) values (@id,@libelle)";
                        bd.Cmd.Parameters["@id"].Value = r["ttc_id"];
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        bd.Cmd.CommandText = "update type_tc set ttc_libelle=@libelle where ttc_id=@id";
                        bd.Cmd.Parameters["@id"].Value = r["ttc_id", DataRowVersion.Original];
                    }
                    else
                    {
                        continue;
                    }
                    if (r.RowState != DataRowState.Deleted)
                    {
                        bd.Cmd.Parameters["@libelle"].Value = r["ttc_libelle"];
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
            // FormTypeTC
            // 
            this.ClientSize = new Size(484, 368);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.enr_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormTypeTC";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TYPES DE TC";
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Les poseurs (table poseur : numéro, nom) que l'agenda des poses propose : liste modifiable ;
    /// Enregistrer écrit les lignes ajoutées, modifiées et supprimées. Hors site central, la
    /// liste est celle de la base centrale, où l'agenda la lit.
    /// </summary>
    public class FormPoseur : Form
    {
        private DataTable dt_poseurs = new DataTable();
        private UltraGrid poseurs_ultraGrid;
        private UltraButton enr_ultraButton;
        private Panel bas_panel;

        public FormPoseur()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private ClassBD Nouvelle_bd()
        {
            if (!Class_habitat.habitat_center)
            {
                return new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
            }
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "select p_id, p_libelle from poseur order by p_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_poseurs = new DataTable();
                bd.DataAdapter.Fill(dt_poseurs);
                dt_poseurs.AcceptChanges();
                poseurs_ultraGrid.DataSource = dt_poseurs;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Enregistrer()
        {
            ClassBD bd = Nouvelle_bd();
            try
            {
                bd.Cmd.Connection.Open();
                foreach (DataRow row in dt_poseurs.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged) continue;
                    bd.Cmd.Parameters.Clear();
                    if (row.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from poseur where p_id=@p_id";
                        bd.AjouterParam("@p_id", row["p_id", DataRowVersion.Original]);
                    }
                    else
                    {
                        if (row["p_id"] == DBNull.Value) continue;
                        bd.Cmd.CommandText = "if exists (select p_id from poseur where p_id=@p_id) " +
                            " update poseur set p_libelle=@p_libelle where p_id=@p_id " +
                            " else insert into poseur (p_id, p_libelle) values (@p_id, @p_libelle)";
                        bd.AjouterParam("@p_id", row["p_id"]);
                        bd.AjouterParam("@p_libelle", row["p_libelle"]);
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.Connection.Close();
                Charger();
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void InitializeComponent()
        {
            this.poseurs_ultraGrid = new UltraGrid();
            this.bas_panel = new Panel();
            this.enr_ultraButton = new UltraButton();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.poseurs_ultraGrid.Dock = DockStyle.Fill;
            this.poseurs_ultraGrid.Name = "poseurs_ultraGrid";
            this.bas_panel.Controls.Add(this.enr_ultraButton);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.enr_ultraButton.Location = new System.Drawing.Point(8, 8);
            this.enr_ultraButton.Size = new System.Drawing.Size(110, 25);
            this.enr_ultraButton.Name = "enr_ultraButton";
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += new EventHandler(this.Enr_ultraButton_Click);
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.poseurs_ultraGrid);
            this.Controls.Add(this.bas_panel);
            this.Name = "FormPoseur";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Poseurs";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

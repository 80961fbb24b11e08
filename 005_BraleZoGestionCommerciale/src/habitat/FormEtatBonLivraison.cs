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
    /// Les états des bons de livraison (table etat_bon_livraison : numéro, libellé, couleur) :
    /// liste modifiable ; Enregistrer écrit les lignes ajoutées, modifiées et supprimées.
    /// </summary>
    public class FormEtatBonLivraison : Form
    {
        private DataTable dt_etats = new DataTable();
        private UltraGrid etats_ultraGrid;
        private UltraButton enr_ultraButton;
        private Panel bas_panel;

        public FormEtatBonLivraison()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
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
                bd.Cmd.CommandText = "select ebl_id, ebl_libelle, ebl_couleur from etat_bon_livraison order by ebl_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_etats = new DataTable();
                bd.DataAdapter.Fill(dt_etats);
                dt_etats.AcceptChanges();
                etats_ultraGrid.DataSource = dt_etats;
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
                foreach (DataRow row in dt_etats.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged) continue;
                    bd.Cmd.Parameters.Clear();
                    if (row.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from etat_bon_livraison where ebl_id=@ebl_id";
                        bd.AjouterParam("@ebl_id", row["ebl_id", DataRowVersion.Original]);
                    }
                    else
                    {
                        if (row["ebl_id"] == DBNull.Value) continue;
                        bd.Cmd.CommandText = "if exists (select ebl_id from etat_bon_livraison where ebl_id=@ebl_id) " +
                            " update etat_bon_livraison set ebl_libelle=@ebl_libelle, ebl_couleur=@ebl_couleur where ebl_id=@ebl_id " +
                            " else insert into etat_bon_livraison (ebl_id, ebl_libelle, ebl_couleur) values (@ebl_id, @ebl_libelle, @ebl_couleur)";
                        bd.AjouterParam("@ebl_id", row["ebl_id"]);
                        bd.AjouterParam("@ebl_libelle", row["ebl_libelle"]);
                        bd.AjouterParam("@ebl_couleur", row["ebl_couleur"]);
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
            this.etats_ultraGrid = new UltraGrid();
            this.bas_panel = new Panel();
            this.enr_ultraButton = new UltraButton();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.etats_ultraGrid.Dock = DockStyle.Fill;
            this.etats_ultraGrid.Name = "etats_ultraGrid";
            this.bas_panel.Controls.Add(this.enr_ultraButton);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.enr_ultraButton.Location = new System.Drawing.Point(8, 8);
            this.enr_ultraButton.Size = new System.Drawing.Size(110, 25);
            this.enr_ultraButton.Name = "enr_ultraButton";
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += new EventHandler(this.Enr_ultraButton_Click);
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.etats_ultraGrid);
            this.Controls.Add(this.bas_panel);
            this.Name = "FormEtatBonLivraison";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Etats des bons de livraison";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

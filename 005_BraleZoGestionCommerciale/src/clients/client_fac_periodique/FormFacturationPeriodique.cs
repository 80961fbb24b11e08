using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Facturation de la période (trimestre) : une facture par client coché, à la date choisie,
    /// d'une ligne reprenant sa désignation, la période et son montant HT au taux de TVA du client.
    /// </summary>
    public class FormFacturationPeriodique : Form
    {
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private DateTimePicker date_dateTimePicker;
        private TextBox periode_textBox;
        private UltraGrid ultraGrid;
        private UltraButton facturer_ultraButton;

        public FormFacturationPeriodique()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            DateTime d = DateTime.Today;
            periode_textBox.Text = "Trimestre " + ((d.Month - 1) / 3 + 1) + " " + d.Year;
            Charger();
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select cast(case when isnull(cfp_actif,1)=1 then 1 else 0 end as bit) as facturer, cfp_id as client, cfp_code as code, "
                    + " isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, cfp_designation as designation, cfp_montant_ht as ht, cfp_taux_tva as taux "
                    + " from client_fac_periodique left join personne on pers_id=cfp_pers where isnull(cfp_montant_ht,0)<>0 order by pers_nom, pers_prenom";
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

        private void Facturer()
        {
            ultraGrid.UpdateData();
            DataRow[] choisis = dt.Select("facturer=true");
            if (choisis.Length == 0)
            {
                MessageBox.Show("Aucun client à facturer.");
                return;
            }
            if (MessageBox.Show("Facturer " + choisis.Length + " client(s) au " + date_dateTimePicker.Value.ToShortDateString() + " ?", "Facturation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                foreach (DataRow r in choisis)
                {
                    DataTable lignes = FormSaisieFacCliPeriod.NouvellesLignes();
                    lignes.Rows.Add((r["designation"].ToString().Trim() + " " + periode_textBox.Text.Trim()).Trim(), null, r["ht"], r["taux"]);
                    FormSaisieFacCliPeriod.CreerFacture(bd, Convert.ToInt32(r["client"]), date_dateTimePicker.Value, "F", lignes);
                }
                bd.Trans.Commit();
                MessageBox.Show(choisis.Length + " facture(s) enregistrée(s).");
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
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
            this.date_dateTimePicker = new DateTimePicker();
            this.periode_textBox = new TextBox();
            this.ultraGrid = new UltraGrid();
            this.facturer_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            haut.Controls.Add(new Label { Text = "Date", Location = new Point(8, 13), Size = new Size(40, 20) });
            this.date_dateTimePicker.Location = new Point(50, 10);
            this.date_dateTimePicker.Size = new Size(200, 24);
            haut.Controls.Add(this.date_dateTimePicker);
            haut.Controls.Add(new Label { Text = "Période", Location = new Point(262, 13), Size = new Size(60, 20) });
            this.periode_textBox.Location = new Point(324, 10);
            this.periode_textBox.Size = new Size(220, 24);
            haut.Controls.Add(this.periode_textBox);
            this.facturer_ultraButton.Location = new Point(560, 5);
            this.facturer_ultraButton.Size = new Size(120, 34);
            this.facturer_ultraButton.Text = "Facturer";
            this.facturer_ultraButton.Click += (s, e) => Facturer();
            haut.Controls.Add(this.facturer_ultraButton);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Name = "FormFacturationPeriodique";
            this.Text = "FACTURATION PERIODIQUE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

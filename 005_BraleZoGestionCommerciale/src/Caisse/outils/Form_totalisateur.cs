/*
 * Shows, for one caisse, how many règlement rows there are and their summed amount for each
 * payment mode, with the grand total under the grid. The constructor stores the caisse and sous
 * caisse and builds the title, then Charger runs the grouped query once. There is no refresh; a
 * new form must be opened to see new règlements.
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
    /// Totaux des règlements d'une caisse / sous caisse (-1 : toute la caisse) par mode de règlement.
    /// </summary>
    public class Form_totalisateur : Form
    {
        private int util;
        private int caisse;
        private int sous_caisse;

        private System.ComponentModel.IContainer components;
        private Label titre_label;
        private UltraGrid ultraGrid1;
        private Label total_label;
        private UltraButton fermer_ultraButton;

        public Form_totalisateur(int util, int caisse, int sous_caisse)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.util = util;
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            // A negative sous caisse means the whole caisse, and the sous caisse part is left out
            // of the title: caisse 3 with -1 gives "TOTALISATEUR CAISSE N° 3".
            titre_label.Text = "TOTALISATEUR CAISSE N° " + caisse.ToString() + (sous_caisse >= 0 ? " SOUS CAISSE N° " + sous_caisse.ToString() : "");
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The left join keeps règlements whose mode has no match in mode_reglement,
                // grouped under a null libellé; isnull makes missing amounts count as 0 in the
                // sum.
                bd.Cmd.CommandText = "select mr_libelle as [Mode de règlement], count(*) as [Nombre], sum(isnull(regl_montant,0)) as [Montant] "
                    + "from reglement left join mode_reglement on mr_id=regl_mode where regl_caisse=@caisse";
                bd.AjouterParam("@caisse", caisse);
                // Same rule as the title: the sous caisse filter and its parameter are added only
                // for a value of 0 or more.
                if (sous_caisse >= 0)
                {
                    bd.Cmd.CommandText += " and regl_sous_caisse=@sous_caisse";
                    bd.AjouterParam("@sous_caisse", sous_caisse);
                }
                bd.Cmd.CommandText += " group by mr_libelle order by mr_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
                decimal total = 0;
                // The total is summed from the rows already grouped: amounts 120.50 and 30 give
                // 150.50, shown with two decimals in the current culture; with no règlement it
                // stays 0.
                foreach (DataRow r in dt.Rows)
                {
                    if (r["Montant"] != DBNull.Value) total += Convert.ToDecimal(r["Montant"]);
                }
                total_label.Text = "TOTAL : " + total.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
            this.titre_label = new Label();
            this.ultraGrid1 = new UltraGrid();
            this.total_label = new Label();
            this.fermer_ultraButton = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_label
            // 
            this.titre_label.Location = new Point(12, 8);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(560, 30);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new Point(12, 44);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(560, 300);
            this.ultraGrid1.TabIndex = 0;
            // 
            // total_label
            // 
            this.total_label.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.total_label.Location = new Point(12, 354);
            this.total_label.Name = "total_label";
            this.total_label.Size = new Size(400, 30);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(452, 352);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(120, 34);
            this.fermer_ultraButton.TabIndex = 1;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_totalisateur
            // 
            this.ClientSize = new Size(584, 396);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_totalisateur";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Totalisateur";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

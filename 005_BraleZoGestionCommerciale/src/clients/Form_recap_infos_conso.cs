/*
 * Loads every consumption reading of one vehicle, with its article label, shows them in the grid
 * and sums them up in a single label. The distance is the spread between the smallest and the
 * largest km read. The average is litres per 100 km over that distance. Errors go to
 * ClassErreur.Erreur and leave the grid and the label as they were.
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

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Récapitulatif des relevés de consommation d'un véhicule du parc (info_conso) : date, km,
    /// litres et article de chaque relevé, puis km parcourus, litres et moyenne aux 100 km.
    /// </summary>
    public class Form_recap_infos_conso : Form
    {
        private int _vc_id;

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private Label recap_label;
        private UltraButton fermer_ultraButton;

        public Form_recap_infos_conso(int vc_id)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _vc_id = vc_id;
            this.Text = "CONSOMMATION DU VEHICULE " + vc_id;
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The left join keeps readings whose article is missing from article; their
                // libelle is empty.
                bd.Cmd.CommandText = "select ic_date as date, ic_km as km, ic_litrage as litres, ic_art as article, art_libelle as libelle "
                    + " from info_conso left join article on art_id=ic_art "
                    + " where ic_num_veh=@vc_id order by ic_date";
                bd.AjouterParam("@vc_id", _vc_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                // km_min starts at int.MaxValue and km_max at 0, so the first non-null km replaces
                // both. A reading with a null km or null litres is skipped for that value only.
                int km_min = int.MaxValue, km_max = 0;
                decimal litres = 0;
                foreach (DataRow r in dt.Rows)
                {
                    if (r["km"] != DBNull.Value)
                    {
                        int km = Convert.ToInt32(r["km"]);
                        km_min = Math.Min(km_min, km);
                        km_max = Math.Max(km_max, km);
                    }
                    if (r["litres"] != DBNull.Value) litres += Convert.ToDecimal(r["litres"]);
                }
                // Example: readings at 12000, 12500 and 12800 km with 40 litres in all give 800 km
                // and 40*100/800 = 5.00 l/100 km. With no km, or with a single reading, the
                // distance is 0 and the average is left out, so there is no division by zero.
                int parcourus = km_max > 0 && km_min != int.MaxValue ? km_max - km_min : 0;
                recap_label.Text = dt.Rows.Count + " relevé(s)   Km parcourus : " + parcourus
                    + "   Litres : " + litres.ToString("0.00")
                    + (parcourus > 0 ? "   Moyenne : " + (litres * 100 / parcourus).ToString("0.00") + " l/100 km" : "");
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
            this.ultraGrid = new UltraGrid();
            this.recap_label = new Label();
            this.fermer_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.Location = new Point(12, 12);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(660, 320);
            this.ultraGrid.TabIndex = 0;
            // 
            // recap_label
            // 
            this.recap_label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.recap_label.Location = new Point(12, 342);
            this.recap_label.Name = "recap_label";
            this.recap_label.Size = new Size(520, 40);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(552, 342);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(120, 34);
            this.fermer_ultraButton.TabIndex = 1;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_recap_infos_conso
            // 
            this.ClientSize = new Size(684, 390);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.recap_label);
            this.Controls.Add(this.fermer_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_recap_infos_conso";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

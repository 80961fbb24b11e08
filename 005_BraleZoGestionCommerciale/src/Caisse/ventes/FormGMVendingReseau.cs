// Stands in for the network cigarette dispenser dialog (GM vending on the network): no
// dispenser is driven; the cashier enters what the machine really delivered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Paquets du ticket à délivrer par le distributeur en réseau : pour chaque paquet la quantité
    /// délivrée ; ce qui n'a pas été délivré est rendu dans tab_retours (référence, quantité),
    /// que la vente suivante reprend en retour.
    /// </summary>
    public class FormGMVendingReseau : Form
    {
        /// <summary>
        /// Maps a reference to its undelivered count. Rebuilt on each close; only references with a
        /// shortfall appear.
        /// </summary>
        public Hashtable tab_retours = new Hashtable();
        private DataTable paquets = new DataTable();
        private DataGridView paquets_dataGridView;
        private Button ok_button;

        /// <summary>
        /// Délivrés starts equal to Demandés, so closing without edits yields an empty tab_retours.
        /// Only Délivrés is editable.
        /// </summary>
        public FormGMVendingReseau(List<PaquetGM> liste)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            paquets.Columns.Add("Référence", typeof(string));
            paquets.Columns.Add("Libellé", typeof(string));
            paquets.Columns.Add("Demandés", typeof(int));
            paquets.Columns.Add("Délivrés", typeof(int));
            foreach (PaquetGM p in liste)
                paquets.Rows.Add(p.refer, p.lib, p.qte, p.qte);
            paquets_dataGridView.DataSource = paquets;
            paquets_dataGridView.Columns["Référence"].ReadOnly = true;
            paquets_dataGridView.Columns["Libellé"].ReadOnly = true;
            paquets_dataGridView.Columns["Demandés"].ReadOnly = true;
            FormClosing += FormGMVendingReseau_FormClosing;
        }

        /// <summary>
        /// Runs on every close, OK or not. EndEdit commits a cell still being edited so its value
        /// is counted.
        /// </summary>
        private void FormGMVendingReseau_FormClosing(object sender, FormClosingEventArgs e)
        {
            paquets_dataGridView.EndEdit();
            tab_retours = new Hashtable();
            foreach (DataRow r in paquets.Rows)
            {
                int demandes = Convert.ToInt32(r["Demandés"]);
                // Delivered is clamped to 0..requested, and an empty cell reads as 0. With 3
                // requested, typing 5 gives 3 and no return, while typing -1 gives 0 and 3
                // returned.
                int delivres = r["Délivrés"] == DBNull.Value ? 0 : Math.Max(0, Math.Min(demandes, Convert.ToInt32(r["Délivrés"])));
                // Rows with the same reference overwrite each other; the last one wins.
                if (demandes - delivres > 0)
                    tab_retours[r["Référence"].ToString()] = demandes - delivres;
            }
        }

        private void InitializeComponent()
        {
            paquets_dataGridView = new DataGridView();
            ok_button = new Button();
            ((System.ComponentModel.ISupportInitialize)paquets_dataGridView).BeginInit();
            SuspendLayout();
            paquets_dataGridView.Location = new Point(12, 12);
            paquets_dataGridView.Size = new Size(520, 250);
            paquets_dataGridView.AllowUserToAddRows = false;
            paquets_dataGridView.AllowUserToDeleteRows = false;
            paquets_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            paquets_dataGridView.Name = "paquets_dataGridView";
            ok_button.Text = "OK";
            ok_button.Location = new Point(447, 270);
            ok_button.Size = new Size(85, 30);
            ok_button.DialogResult = DialogResult.OK;
            ClientSize = new Size(544, 312);
            Controls.Add(paquets_dataGridView);
            Controls.Add(ok_button);
            AcceptButton = ok_button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DISTRIBUTEUR DE PAQUETS";
            Name = "FormGMVendingReseau";
            ((System.ComponentModel.ISupportInitialize)paquets_dataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}

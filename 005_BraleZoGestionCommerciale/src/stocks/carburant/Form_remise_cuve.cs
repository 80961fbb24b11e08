/*
 * Dialog that records one fuel return into a tank as a row of remise_en_cuve. Charger fills the
 * fuel list from the articles held in tanks and the till list from tills with no closing date,
 * newest id first. Valider checks the entries, inserts the row stamped with the current date and
 * time, and closes with OK. A database error in either step is reported through ClassErreur and
 * leaves the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Nouvelle remise en cuve : le carburant (cuve), la quantité remise, la caisse non clôturée
    /// (et sa sous-caisse) où elle est comptée, à la date et heure du moment ; une ligne de
    /// remise_en_cuve.
    /// </summary>
    public class Form_remise_cuve : Form
    {
        private ComboBox carb_comboBox;
        private ComboBox caisse_comboBox;
        private NumericUpDown sous_caisse_numericUpDown;
        private NumericUpDown qte_numericUpDown;
        private Button valider_button;
        private Button annuler_button;

        public Form_remise_cuve()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // distinct is needed because several tanks can hold the same fuel, which would
                // otherwise be listed twice.
                bd.Cmd.CommandText = "select distinct art_id, art_libelle from cuve join article on art_id=cuv_carburant order by art_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_carb = new DataTable();
                bd.DataAdapter.Fill(dt_carb);
                carb_comboBox.DisplayMember = "art_libelle";
                carb_comboBox.ValueMember = "art_id";
                carb_comboBox.DataSource = dt_carb;
                // Same command and adapter reused; descending ids put the highest open till first,
                // and binding selects the first item.
                bd.Cmd.CommandText = "select cais_id from caisse where cais_date_cloture is null order by cais_id desc";
                DataTable dt_caisse = new DataTable();
                bd.DataAdapter.Fill(dt_caisse);
                caisse_comboBox.DisplayMember = "cais_id";
                caisse_comboBox.ValueMember = "cais_id";
                caisse_comboBox.DataSource = dt_caisse;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Valider()
        {
            try
            {
                // SelectedValue is null when a list came back empty. A zero quantity is refused,
                // and the default minimum of 0 blocks negative values.
                if (carb_comboBox.SelectedValue == null || caisse_comboBox.SelectedValue == null || qte_numericUpDown.Value == 0)
                {
                    MessageBox.Show("Vous devez choisir le carburant, la caisse et la quantité !");
                    return;
                }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "insert into remise_en_cuve (rec_caisse,rec_sous_caisse,rec_carb,rec_qte,rec_date) values (@caisse,@sous_caisse,@carb,@qte,@date)";
                bd.AjouterParam("@caisse", Convert.ToInt32(caisse_comboBox.SelectedValue));
                // A sub-till of 0 means none and is stored as NULL. Example: 3 stores 3, and 0
                // stores DBNull.
                bd.AjouterParam("@sous_caisse", sous_caisse_numericUpDown.Value > 0 ? (object)(int)sous_caisse_numericUpDown.Value : DBNull.Value);
                bd.AjouterParam("@carb", Convert.ToInt32(carb_comboBox.SelectedValue));
                bd.AjouterParam("@qte", qte_numericUpDown.Value);
                bd.AjouterParam("@date", DateTime.Now);
                // The connection is closed in finally even if the insert throws; the exception
                // then reaches the outer catch, DialogResult stays unset and the dialog remains
                // open.
                bd.Cmd.Connection.Open();
                try { bd.Cmd.ExecuteNonQuery(); }
                finally { bd.Cmd.Connection.Close(); }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// The Valider button has no DialogResult of its own, so OK is set only after a successful
        /// insert; Annuler is also the Escape button.
        /// </summary>
        private void InitializeComponent()
        {
            this.carb_comboBox = new ComboBox();
            this.caisse_comboBox = new ComboBox();
            this.sous_caisse_numericUpDown = new NumericUpDown();
            this.qte_numericUpDown = new NumericUpDown();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.sous_caisse_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qte_numericUpDown)).BeginInit();
            this.SuspendLayout();
            Label l1 = new Label { Text = "Carburant :", Location = new Point(12, 15), Size = new Size(110, 20) };
            Label l2 = new Label { Text = "Quantité (L) :", Location = new Point(12, 45), Size = new Size(110, 20) };
            Label l3 = new Label { Text = "Caisse :", Location = new Point(12, 75), Size = new Size(110, 20) };
            Label l4 = new Label { Text = "Sous caisse :", Location = new Point(12, 105), Size = new Size(110, 20) };
            this.carb_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.carb_comboBox.Location = new Point(128, 12);
            this.carb_comboBox.Size = new Size(220, 21);
            this.qte_numericUpDown.DecimalPlaces = 2;
            this.qte_numericUpDown.Maximum = 1000000;
            this.qte_numericUpDown.Location = new Point(128, 42);
            this.qte_numericUpDown.Size = new Size(100, 20);
            this.caisse_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.caisse_comboBox.Location = new Point(128, 72);
            this.caisse_comboBox.Size = new Size(100, 21);
            this.sous_caisse_numericUpDown.Maximum = 1000;
            this.sous_caisse_numericUpDown.Location = new Point(128, 102);
            this.sous_caisse_numericUpDown.Size = new Size(100, 20);
            this.valider_button.Location = new Point(162, 140);
            this.valider_button.Size = new Size(90, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.annuler_button.Location = new Point(258, 140);
            this.annuler_button.Size = new Size(90, 28);
            this.annuler_button.Text = "Annuler";
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(364, 180);
            this.Controls.AddRange(new Control[] { l1, l2, l3, l4, this.carb_comboBox, this.qte_numericUpDown, this.caisse_comboBox, this.sous_caisse_numericUpDown, this.valider_button, this.annuler_button });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NOUVELLE REMISE EN CUVE";
            ((System.ComponentModel.ISupportInitialize)(this.sous_caisse_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qte_numericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lists the workshop's repair orders with each vehicle's registration and mechanic, showing only
 * orders with no exit date unless the checkbox asks for all of them. The user can stamp the
 * selected open order's exit date with the current time. The constructor builds the controls
 * before the first load, because the query reads the checkbox state. Ticking the checkbox reloads
 * the list. An exit update runs on its own connection and is followed by a reload, so the row
 * shows its new date.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.garage
{
    /// <summary>
    /// Ordres de réparation de l'atelier (ordre_reparation) ouverts depuis la caisse : les véhicules
    /// encore à l'atelier (ou tous), et la sortie d'un véhicule (date de sortie du jour).
    /// </summary>
    public class Form_ordre_reparation : Form
    {
        private int _caisse;
        private int _sous_caisse;
        private DataGridView liste_dataGridView;
        private CheckBox tous_checkBox;
        private Button sortie_button;

        public Form_ordre_reparation(int caisse, int sous_caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            Text = "ORDRES DE RÉPARATION - CAISSE " + _caisse;
            Charger();
        }

        /// <summary>
        /// Each query and update gets a fresh ClassBD built from the current connection settings.
        /// </summary>
        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // The column aliases are the names the exit handler reads back (N°, Sortie,
                // Immatriculation), so renaming one breaks that handler.
                bd.Cmd.CommandText = "select or_id as \"N°\", or_date_entree as \"Entrée\", vc_immat as \"Immatriculation\", or_km as \"Km\", " +
                    "meca_nom as \"Mécanicien\", or_date_sortie as \"Sortie\", or_facture as \"Facture\" from ordre_reparation " +
                    "left join vehicule_cli on vc_id=or_vehicule left join mecanicien on meca_id=or_mecanicien " +
                    "where (@tous=1 or or_date_sortie is null) order by or_date_entree desc";
                // At 1 the where clause is true for every row. At 0 only rows whose or_date_sortie
                // is null are returned.
                bd.AjouterParam("@tous", tous_checkBox.Checked ? 1 : 0);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                liste_dataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void sortie_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (liste_dataGridView.CurrentRow == null) return;
                DataRowView v = liste_dataGridView.CurrentRow.DataBoundItem as DataRowView;
                // An order that already has an exit date, or a row not backed by a DataRowView, is
                // left untouched.
                if (v == null || v.Row["Sortie"] != DBNull.Value) return;
                if (MessageBox.Show("Sortie du véhicule " + v.Row["Immatriculation"] + " ?", "SORTIE", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "update ordre_reparation set or_date_sortie=@date where or_id=@id";
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@id", v.Row["N°"]);
                bd.Cmd.Connection.Open();
                // The finally closes the connection even when the update throws. The outer catch
                // then logs the error and the reload is skipped.
                try { bd.Cmd.ExecuteNonQuery(); }
                finally { bd.Cmd.Connection.Close(); }
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            tous_checkBox = new CheckBox();
            sortie_button = new Button();
            liste_dataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).BeginInit();
            SuspendLayout();
            tous_checkBox.Text = "Véhicules sortis compris";
            tous_checkBox.Location = new Point(12, 12);
            tous_checkBox.AutoSize = true;
            tous_checkBox.Name = "tous_checkBox";
            tous_checkBox.CheckedChanged += (s, e) => Charger();
            sortie_button.Text = "Sortie du véhicule";
            sortie_button.Location = new Point(542, 8);
            sortie_button.Size = new Size(130, 26);
            sortie_button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sortie_button.Name = "sortie_button";
            sortie_button.Click += sortie_button_Click;
            liste_dataGridView.Location = new Point(12, 40);
            liste_dataGridView.Size = new Size(660, 400);
            liste_dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            liste_dataGridView.ReadOnly = true;
            liste_dataGridView.AllowUserToAddRows = false;
            liste_dataGridView.AllowUserToDeleteRows = false;
            liste_dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            liste_dataGridView.MultiSelect = false;
            liste_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            liste_dataGridView.Name = "liste_dataGridView";
            ClientSize = new Size(684, 452);
            Controls.Add(tous_checkBox);
            Controls.Add(sortie_button);
            Controls.Add(liste_dataGridView);
            Name = "Form_ordre_reparation";
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

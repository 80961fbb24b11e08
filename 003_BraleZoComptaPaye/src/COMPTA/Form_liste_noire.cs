/*
 * Lists the bounced cheques of liste_noire in a read-only grid, by default only those not yet
 * paid. The query reruns from scratch in the constructor, on every keystroke in the search box and
 * on every change of the checkbox.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Liste noire des chèques impayés (liste_noire) : les chèques encore impayés, ou tous.
    /// </summary>
    public class Form_liste_noire : Form
    {
        private DataGridView liste_dataGridView;
        private CheckBox tous_checkBox;
        private TextBox recherche_textBox;
        private Label recherche_label;

        public Form_liste_noire()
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
                bd.Cmd.CommandText = "select ln_nom as \"Nom\", ln_cheque as \"Chèque\", ln_compte as \"Compte\", ln_montant as \"Montant\", " +
                    "ln_date_impaye as \"Impayé le\", ln_date_paye as \"Payé le\" from liste_noire " +
                    "where (@tous=1 or ln_date_paye is null) and (@rech='' or ln_nom like @rech_like or ln_cheque like @rech_like) order by ln_nom";
                // With the box checked, @tous=1 makes the where clause keep paid cheques too;
                // otherwise only rows with no ln_date_paye stay.
                bd.AjouterParam("@tous", tous_checkBox.Checked ? 1 : 0);
                bd.AjouterParam("@rech", recherche_textBox.Text.Trim());
                // Empty search text disables the name and cheque filter through @rech='';
                // otherwise "DUP" becomes "%DUP%", a substring match.
                bd.AjouterParam("@rech_like", "%" + recherche_textBox.Text.Trim() + "%");
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The column headers come from the aliases in the select.
                liste_dataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        private void InitializeComponent()
        {
            recherche_label = new Label();
            recherche_textBox = new TextBox();
            tous_checkBox = new CheckBox();
            liste_dataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).BeginInit();
            SuspendLayout();
            recherche_label.Text = "Recherche :";
            recherche_label.Location = new Point(12, 15);
            recherche_label.AutoSize = true;
            recherche_textBox.Location = new Point(90, 12);
            recherche_textBox.Size = new Size(250, 20);
            recherche_textBox.Name = "recherche_textBox";
            recherche_textBox.TextChanged += (s, e) => Charger();
            tous_checkBox.Text = "Chèques payés compris";
            tous_checkBox.Location = new Point(360, 12);
            tous_checkBox.AutoSize = true;
            tous_checkBox.Name = "tous_checkBox";
            tous_checkBox.CheckedChanged += (s, e) => Charger();
            liste_dataGridView.Location = new Point(12, 42);
            liste_dataGridView.Size = new Size(660, 400);
            liste_dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            liste_dataGridView.ReadOnly = true;
            liste_dataGridView.AllowUserToAddRows = false;
            liste_dataGridView.AllowUserToDeleteRows = false;
            liste_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            liste_dataGridView.Name = "liste_dataGridView";
            ClientSize = new Size(684, 454);
            Controls.Add(recherche_label);
            Controls.Add(recherche_textBox);
            Controls.Add(tous_checkBox);
            Controls.Add(liste_dataGridView);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LISTE NOIRE DES CHÈQUES";
            Name = "Form_liste_noire";
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

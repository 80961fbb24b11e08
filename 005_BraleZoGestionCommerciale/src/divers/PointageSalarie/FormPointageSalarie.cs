/*
 * Lets a salarié clock in or out at this workstation and shows that person's punches for today.
 * The constructor builds the controls, applies the user colours, then binds the salarié list, and
 * binding selects the first entry, whose SelectedIndexChanged handler loads today's grid. Each
 * button writes one pointage_salarie row stamped with the local clock, this poste and the
 * logged-in user, then reloads the grid. Database failures go to ClassErreur instead of being
 * thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.divers.PointageSalarie
{
    /// <summary>
    /// Pointage d'un salarié au poste de caisse : son arrivée ou son départ, à l'heure du poste
    /// (table pointage_salarie), et ses pointages du jour.
    /// </summary>
    public class FormPointageSalarie : Form
    {
        private Label salarie_label;
        private ComboBox salarie_comboBox;
        private Button arrivee_button;
        private Button depart_button;
        private DataGridView jour_dataGridView;

        public FormPointageSalarie()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Must come after InitializeComponent, because the combo box and its
            // SelectedIndexChanged handler have to exist before the data source is set.
            ChargerSalaries();
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void ChargerSalaries()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // Null name parts become empty strings, so a salarié with no personne row shows as
                // a single space and still sorts.
                bd.Cmd.CommandText = "select sal_id, rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as nom " +
                    "from salarie left join personne on pers_id=sal_pers order by nom";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                salarie_comboBox.DisplayMember = "nom";
                salarie_comboBox.ValueMember = "sal_id";
                salarie_comboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private int Salarie()
        {
            // Returns 0 when nothing is selected or the value is still a whole DataRowView instead
            // of a sal_id. Pointer refuses 0, and ChargerJour simply queries with it and finds
            // nothing.
            return salarie_comboBox.SelectedValue == null || salarie_comboBox.SelectedValue is DataRowView ? 0 : Convert.ToInt32(salarie_comboBox.SelectedValue);
        }

        private void ChargerJour()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select ps_date as \"Heure\", case ps_sens when 'A' then 'Arrivée' else 'Départ' end as \"Pointage\" " +
                    "from pointage_salarie where ps_sal=@sal and ps_date>=@debut and ps_date<@fin order by ps_date";
                bd.AjouterParam("@sal", Salarie());
                // The window runs from today 00:00 up to but excluding tomorrow 00:00, so a punch
                // at 23:59:59 is shown and one at midnight belongs to the next day.
                bd.AjouterParam("@debut", DateTime.Today);
                bd.AjouterParam("@fin", DateTime.Today.AddDays(1));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                jour_dataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pointer(string sens)
        {
            ClassBD bd = NouvelleBD();
            try
            {
                if (Salarie() == 0)
                {
                    MessageBox.Show("Choisissez le salarié !");
                    return;
                }
                bd.Cmd.CommandText = "insert into pointage_salarie (ps_sal, ps_date, ps_sens, ps_poste, ps_util) values (@sal, @date, @sens, @poste, @util)";
                bd.AjouterParam("@sal", Salarie());
                // The hour comes from this machine's clock, not from the database server.
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@sens", sens);
                bd.AjouterParam("@poste", Class_params.num_poste);
                bd.AjouterParam("@util", BraleZo.Utilisateur.Class_user._id);
                // Fill opens and closes the connection itself, but this insert needs it opened by
                // hand, and the catch closes it again if the insert fails.
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                ChargerJour();
            }
            catch (Exception ex)
            {
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            salarie_label = new Label();
            salarie_comboBox = new ComboBox();
            arrivee_button = new Button();
            depart_button = new Button();
            jour_dataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)jour_dataGridView).BeginInit();
            SuspendLayout();
            salarie_label.Text = "Salarié :";
            salarie_label.Location = new Point(12, 15);
            salarie_label.AutoSize = true;
            salarie_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            salarie_comboBox.Location = new Point(80, 12);
            salarie_comboBox.Size = new Size(300, 21);
            salarie_comboBox.Name = "salarie_comboBox";
            salarie_comboBox.SelectedIndexChanged += (s, e) => ChargerJour();
            arrivee_button.Text = "ARRIVÉE";
            arrivee_button.Location = new Point(80, 45);
            arrivee_button.Size = new Size(145, 40);
            arrivee_button.Name = "arrivee_button";
            arrivee_button.Click += (s, e) => Pointer("A");
            depart_button.Text = "DÉPART";
            depart_button.Location = new Point(235, 45);
            depart_button.Size = new Size(145, 40);
            depart_button.Name = "depart_button";
            depart_button.Click += (s, e) => Pointer("D");
            jour_dataGridView.Location = new Point(12, 95);
            jour_dataGridView.Size = new Size(368, 200);
            jour_dataGridView.ReadOnly = true;
            jour_dataGridView.AllowUserToAddRows = false;
            jour_dataGridView.AllowUserToDeleteRows = false;
            jour_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            jour_dataGridView.Name = "jour_dataGridView";
            ClientSize = new Size(392, 307);
            Controls.AddRange(new Control[] { salarie_label, salarie_comboBox, arrivee_button, depart_button, jour_dataGridView });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "POINTAGE SALARIÉ";
            Name = "FormPointageSalarie";
            ((System.ComponentModel.ISupportInitialize)jour_dataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

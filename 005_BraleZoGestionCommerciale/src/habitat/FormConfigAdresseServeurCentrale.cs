/*
 * Edits the one row of connection settings for the central habitat database, which is stored in
 * the workstation's own database. The constructor reads the first row of adresse_serveur_principal
 * into four text boxes. Valider checks the boxes, replaces the table's contents with a single row,
 * then copies the same values into the static fields of ClassAdresseServeurPrincipal.
 * FormCouleurCommercial reads those static fields when it connects outside the central site. Both
 * buttons set DialogResult before closing, so a caller that shows the form as a dialog can tell a
 * save from a cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Paramètres de connexion à la base centrale habitat (table adresse_serveur_principal :
    /// serveur, instance, catalogue, numéro de client du magasin). Valider les enregistre dans la
    /// base du poste, les reporte dans ClassAdresseServeurPrincipal et ferme sur OK.
    /// </summary>
    public class FormConfigAdresseServeurCentrale : Form
    {
        private TextBox adresse_textBox;
        private TextBox instance_textBox;
        private TextBox catalogue_textBox;
        private TextBox num_client_textBox;
        private UltraButton valider_ultraButton;
        private UltraButton annuler_ultraButton;

        public FormConfigAdresseServeurCentrale()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Each call builds a fresh ClassBD from the workstation settings in Class_var, so Charger
        /// and Valider never share a command or its parameters.
        /// </summary>
        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "select asp_adresse_ip, asp_instance, asp_catalogue, asp_num_client from adresse_serveur_principal";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty table leaves the boxes blank. If there are several rows, only the first
                // is shown, and Valider later deletes them all.
                if (dt.Rows.Count > 0)
                {
                    adresse_textBox.Text = dt.Rows[0]["asp_adresse_ip"].ToString().Trim();
                    instance_textBox.Text = dt.Rows[0]["asp_instance"].ToString().Trim();
                    catalogue_textBox.Text = dt.Rows[0]["asp_catalogue"].ToString().Trim();
                    num_client_textBox.Text = dt.Rows[0]["asp_num_client"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            int num_client;
            // Instance may be left empty. Server and catalogue must not be blank, and the client
            // number must parse as a positive int: "12" passes, while "0", "-3" or "12a" stop here
            // before any database access.
            if (adresse_textBox.Text.Trim().Length == 0 || catalogue_textBox.Text.Trim().Length == 0
                || !int.TryParse(num_client_textBox.Text.Trim(), out num_client) || num_client <= 0)
            {
                MessageBox.Show("Le serveur, le catalogue et le numéro de client sont obligatoires");
                return;
            }
            ClassBD bd = Nouvelle_bd();
            try
            {
                // Deleting every row before the insert keeps the table at one row, which is what
                // Charger's read of Rows[0] expects.
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "delete from adresse_serveur_principal";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into adresse_serveur_principal (asp_adresse_ip, asp_instance, asp_catalogue, asp_num_client) " +
                    " values (@ip, @instance, @catalogue, @num_client)";
                bd.AjouterParam("@ip", adresse_textBox.Text.Trim());
                bd.AjouterParam("@instance", instance_textBox.Text.Trim());
                bd.AjouterParam("@catalogue", catalogue_textBox.Text.Trim());
                bd.AjouterParam("@num_client", num_client);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();

                // The static values change only after both statements succeed. On an exception
                // they keep their previous values and the form stays open.
                ClassAdresseServeurPrincipal.Adresse_ip = adresse_textBox.Text.Trim();
                ClassAdresseServeurPrincipal.Instance = instance_textBox.Text.Trim();
                ClassAdresseServeurPrincipal.Catalogue = catalogue_textBox.Text.Trim();
                ClassAdresseServeurPrincipal.Num_client = num_client;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The connection is closed only if it is open, because the failure may have come
                // from Open itself.
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Places a label and a text box on one row at height y, with the label 3 pixels lower to
        /// line up with the box text. It adds both to the form and returns the box so
        /// InitializeComponent can store it in a field.
        /// </summary>
        private TextBox Champ(string libelle, int y)
        {
            Label l = new Label();
            l.Text = libelle;
            l.Location = new System.Drawing.Point(10, y + 3);
            l.Size = new System.Drawing.Size(130, 20);
            TextBox t = new TextBox();
            t.Location = new System.Drawing.Point(145, y);
            t.Size = new System.Drawing.Size(220, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// The four fields sit 30 pixels apart, from y = 10 to y = 100, with the two buttons below
        /// them at y = 140.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.adresse_textBox = Champ("Serveur (adresse)", 10);
            this.instance_textBox = Champ("Instance", 40);
            this.catalogue_textBox = Champ("Catalogue", 70);
            this.num_client_textBox = Champ("Numéro de client", 100);
            this.valider_ultraButton = new UltraButton();
            this.valider_ultraButton.Location = new System.Drawing.Point(145, 140);
            this.valider_ultraButton.Size = new System.Drawing.Size(100, 25);
            this.valider_ultraButton.Text = "Valider";
            this.valider_ultraButton.Click += (s, e) => Valider();
            this.annuler_ultraButton = new UltraButton();
            this.annuler_ultraButton.Location = new System.Drawing.Point(265, 140);
            this.annuler_ultraButton.Size = new System.Drawing.Size(100, 25);
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            this.Controls.Add(this.valider_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FormConfigAdresseServeurCentrale";
            this.Text = "Paramètres de connexion à la base centrale";
            this.ResumeLayout(false);
        }
    }
}

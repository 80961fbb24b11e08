/*
 * Serves as the base window for the minimum-stock alerts: a derived class passes a title, a query
 * and an optional single parameter. The constructor runs the query immediately and shows the rows
 * in a read-only grid. When the query returns no row, or fails after its error is reported, the
 * window disposes itself, so the caller gets a disposed window instead of an empty list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    /// <summary>
    /// Alerte de stock mini à l'ouverture : la liste que donne la requête de la fenêtre fille ; sans ligne,
    /// la fenêtre se ferme d'elle-même (comme stocks.stock.Form_alerte_stock_min).
    /// </summary>
    public class Form_alerte_stock_min_liste : Form
    {
        protected DataGridView liste_dataGridView;
        private Button fermer_button;

        protected Form_alerte_stock_min_liste(string titre, string requete, string nom_param, object valeur_param)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Text = titre;
            Charger(requete, nom_param, valeur_param);
        }

        private void Charger(string requete, string nom_param, object valeur_param)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                // A null name means the query takes no parameter, as with the group alert.
                if (nom_param != null) bd.AjouterParam(nom_param, valeur_param);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // Disposes from inside the constructor, so no window remains to be shown when
                    // there is nothing to alert.
                    Dispose();
                    return;
                }
                liste_dataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // After a failure the window is disposed as well, rather than shown with an empty
                // grid.
                Dispose();
            }
        }

        private void Fermer_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            liste_dataGridView = new DataGridView();
            fermer_button = new Button();
            SuspendLayout();
            liste_dataGridView.AllowUserToAddRows = false;
            liste_dataGridView.AllowUserToDeleteRows = false;
            liste_dataGridView.ReadOnly = true;
            liste_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            liste_dataGridView.Dock = DockStyle.Fill;
            liste_dataGridView.Name = "liste_dataGridView";
            fermer_button.Dock = DockStyle.Bottom;
            fermer_button.Name = "fermer_button";
            fermer_button.Size = new Size(600, 35);
            fermer_button.Text = "FERMER";
            fermer_button.Click += Fermer_button_Click;
            ClientSize = new Size(600, 400);
            Controls.Add(liste_dataGridView);
            Controls.Add(fermer_button);
            Name = "Form_alerte_stock_min_liste";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}

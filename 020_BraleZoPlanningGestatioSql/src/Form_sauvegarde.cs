/*
 * Backs up the planning database to a .fbk file through the Firebird services backup, using the
 * shared connection's string. The file box is prefilled with the database path with its extension
 * replaced by an underscore, today's date as yyyyMMdd and .fbk. A successful backup shows the file
 * name and closes the form; a failure is reported and the form stays open. The close button's
 * caption depends on depuis_menu.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.Services;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Sauvegarde de la base Firebird du planning (gbak par le service du serveur) dans un fichier.
    /// depuis_menu : ouverte par le menu (vrai) ou à la fermeture du programme (faux).
    /// </summary>
    public class Form_sauvegarde : Form
    {
        private bool depuis_menu;
        private Label label1;
        private TextBox textBox_fichier;
        private Button button_sauver;
        private Button button_fermer;

        public Form_sauvegarde(bool depuis_menu)
        {
            this.depuis_menu = depuis_menu;
            InitializeComponent();
            // A database path planning.fdb becomes planning_ followed by today's date and .fbk;
            // the user may edit the box before saving.
            textBox_fichier.Text = Path.ChangeExtension(Class_var.fb_connexion, null) + "_" + DateTime.Today.ToString("yyyyMMdd") + ".fbk";
            button_fermer.Text = depuis_menu ? "Fermer" : "Quitter sans sauvegarder";
        }

        private void button_sauver_Click(object sender, EventArgs e)
        {
            try
            {
                // The backup runs on the server, so the path in the box is resolved on the
                // server's file system.
                FbBackup sauvegarde = new FbBackup(Main_form.connexion.ConnectionString);
                sauvegarde.BackupFiles.Add(new FbBackupFile(textBox_fichier.Text));
                sauvegarde.Execute();
                MessageBox.Show("Sauvegarde terminée : " + textBox_fichier.Text);
                Close();
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox_fichier = new TextBox();
            this.button_sauver = new Button();
            this.button_fermer = new Button();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(120, 20);
            this.label1.Text = "Fichier de sauvegarde";
            this.textBox_fichier.Location = new Point(135, 12);
            this.textBox_fichier.Size = new Size(330, 20);
            this.textBox_fichier.Name = "textBox_fichier";
            this.button_sauver.Location = new Point(135, 45);
            this.button_sauver.Size = new Size(110, 25);
            this.button_sauver.Text = "Sauvegarder";
            this.button_sauver.Name = "button_sauver";
            this.button_sauver.Click += new EventHandler(this.button_sauver_Click);
            this.button_fermer.Location = new Point(255, 45);
            this.button_fermer.Size = new Size(160, 25);
            this.button_fermer.Name = "button_fermer";
            this.button_fermer.Click += (s, e) => Close();
            this.ClientSize = new Size(480, 85);
            this.Controls.AddRange(new Control[] { this.label1, this.textBox_fichier, this.button_sauver, this.button_fermer });
            this.Name = "Form_sauvegarde";
            this.Text = "Sauvegarde du planning";
        }
    }
}

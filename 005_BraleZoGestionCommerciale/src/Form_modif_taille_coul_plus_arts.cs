/*
 * Moves the references and stock of several articles into one destination article, all of them
 * typed by the user as numbers. The click handler validates both fields, asks for confirmation,
 * then calls ClassArticle.AffecteArticleXaArticleY once per source article. Every call shares one
 * ClassBD and one transaction, so a single failure undoes the whole regrouping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Regroupe les tailles et couleurs de plusieurs articles en un seul : les références et le
    /// stock de chaque article listé passent à l'article de destination
    /// (ClassArticle.AffecteArticleXaArticleY), le tout en une transaction.
    /// </summary>
    public class Form_modif_taille_coul_plus_arts : Form
    {
        private Label dest_label;
        private TextBox dest_textBox;
        private Label sources_label;
        private TextBox sources_textBox;
        private Button valider_button;

        public Form_modif_taille_coul_plus_arts()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Valider_button_Click(object sender, EventArgs e)
        {
            int dest;
            // The destination must be a positive integer; anything else stops before the sources
            // are read.
            if (!int.TryParse(dest_textBox.Text.Trim(), out dest) || dest <= 0)
            {
                MessageBox.Show("Veuillez saisir le n° de l'article de destination.");
                return;
            }
            List<int> sources = new List<int>();
            // Numbers may be separated by commas, semicolons, spaces or line breaks, and empty
            // pieces are dropped: "12, 15;12\r\n20" with destination 30 gives 12, 15, 20.
            foreach (string s in sources_textBox.Text.Split(new[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int n;
                // A non-number, a number not above zero, or the destination itself rejects the
                // whole input, so nothing is moved.
                if (!int.TryParse(s, out n) || n <= 0 || n == dest)
                {
                    MessageBox.Show("N° d'article incorrect : " + s);
                    return;
                }
                // A duplicate is kept only once, so no article is regrouped twice.
                if (!sources.Contains(n))
                    sources.Add(n);
            }
            if (sources.Count == 0)
            {
                MessageBox.Show("Veuillez saisir les n° des articles à regrouper.");
                return;
            }
            if (MessageBox.Show("Les tailles, couleurs et stocks de " + sources.Count + " article(s) passeront à l'article " + dest + ".\nContinuer ?",
                "CONFIRMATION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                foreach (int x in sources)
                {
                    // Each call works on the same bd inside the open transaction. A false result
                    // is turned into an exception so the catch below rolls back every source
                    // already moved.
                    if (!ClassArticle.AffecteArticleXaArticleY(x, dest, bd))
                        throw new InvalidOperationException("Regroupement de l'article " + x + " impossible.");
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Regroupement effectué avec succès!");
                // Only the source list is cleared; the destination stays for another batch.
                sources_textBox.Clear();
            }
            catch (Exception ex)
            {
                // A rollback that itself throws is ignored, so the original exception is still
                // logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            dest_label = new Label();
            dest_textBox = new TextBox();
            sources_label = new Label();
            sources_textBox = new TextBox();
            valider_button = new Button();
            SuspendLayout();
            dest_label.Location = new Point(12, 15);
            dest_label.Size = new Size(200, 20);
            dest_label.Text = "N° de l'article de destination :";
            dest_textBox.Location = new Point(220, 12);
            dest_textBox.Size = new Size(100, 20);
            dest_textBox.Name = "dest_textBox";
            sources_label.Location = new Point(12, 45);
            sources_label.Size = new Size(400, 20);
            sources_label.Text = "N° des articles à regrouper (séparés par des virgules) :";
            sources_textBox.Location = new Point(12, 70);
            sources_textBox.Size = new Size(410, 120);
            sources_textBox.Multiline = true;
            sources_textBox.Name = "sources_textBox";
            valider_button.Location = new Point(12, 200);
            valider_button.Size = new Size(410, 35);
            valider_button.Text = "REGROUPER";
            valider_button.Name = "valider_button";
            valider_button.Click += Valider_button_Click;
            ClientSize = new Size(434, 247);
            Controls.Add(dest_label);
            Controls.Add(dest_textBox);
            Controls.Add(sources_label);
            Controls.Add(sources_textBox);
            Controls.Add(valider_button);
            Name = "Form_modif_taille_coul_plus_arts";
            Text = "REGROUPER TAILLES ET COULEURS DE PLUSIEURS ARTICLES";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}

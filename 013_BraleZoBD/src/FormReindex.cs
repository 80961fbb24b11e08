using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.BD
{
    /// <summary>
    /// Demande confirmation puis réindexe la base de la connexion donnée (ClassBD.Reindexer).
    /// </summary>
    public class FormReindex : Form
    {
        private readonly ClassBD bd;
        private readonly Button reindexer_button;
        private readonly Button fermer_button;

        public FormReindex(ClassBD bd)
        {
            this.bd = bd;
            Text = "Réindexation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Text = "Reconstruire les index de toutes les tables de la base ?", Location = new Point(12, 15), Size = new Size(336, 40) });
            reindexer_button = new Button { Text = "Réindexer", Location = new Point(152, 80), Size = new Size(95, 28) };
            fermer_button = new Button { Text = "Fermer", Location = new Point(253, 80), Size = new Size(95, 28), DialogResult = DialogResult.Cancel };
            reindexer_button.Click += Reindexer_button_Click;
            Controls.Add(reindexer_button);
            Controls.Add(fermer_button);
            CancelButton = fermer_button;
        }

        private void Reindexer_button_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ClassBD.Reindexer(bd);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "BD");
                MessageBox.Show("La réindexation a échoué.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}

/*
 * Rebuilds the indexes of the database by running ClassBD.Reindexer on the connection the caller
 * passes in. The form closes after a successful run and stays open after an error, so the run can
 * be retried.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.BD
{
    /// <summary>
    /// Réindexation de la base SQL : lance ClassBD.Reindexer sur la connexion reçue.
    /// </summary>
    public partial class FormReindex : Form
    {
        private ClassBD bd;

        public FormReindex(ClassBD bd)
        {
            InitializeComponent();
            this.bd = bd;
        }

        private void buttonReindexer_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The wait cursor and the disabled button block a second click while the rebuild
                // runs, and the finally block restores both.
                this.buttonReindexer.Enabled = false;
                ClassBD.Reindexer(bd);
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "BD");
            }
            finally
            {
                this.buttonReindexer.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lets the user pick a supplier document model from the shared static list
 * Class.Params.liste_modele_fournisseur_attente, shown as id and title rows in a single-band grid.
 * On Load, Raz fills the grid. Each change in the search box makes Filtrer rebuild the rows. Enter
 * or a double-click runs Selectionner, which confirms the choice and sets intitule, DialogResult
 * and Modele_selectionne for the caller to read after the dialog closes. The toolbar can delete a
 * user model (Supprimer reloads the shared list afterwards) or open FormCreationModel, whose new
 * model becomes the selection.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionFacture.Form
{
	public partial class FormChoixModel : System.Windows.Forms.Form
	{
		public FormChoixModel()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Title of the confirmed model; stays empty unless Selectionner gets a Yes.
        /// </summary>
        public string intitule = "";
        /// <summary>
        /// Only the supplier/document constructor sets this and Fournisseur_libelle; other
        /// constructors leave them null, and both are passed as they are to FormCreationModel.
        /// </summary>
        private Amazon.Textract.Model.ExpenseDocument document;
        private string Fournisseur_libelle;
        /// <summary>
        /// Set either by the title lookup in Selectionner or by a model created through
        /// FormCreationModel; null if the form closes any other way.
        /// </summary>
        public Class.Modele_fournisseur_doc_attente Modele_selectionne;
        /// <summary>
        /// Read by Raz: when true, the list is loaded if absent or empty, and rows with mfda_id of
        /// zero or less are hidden.
        /// </summary>
        private bool manuel;

        public FormChoixModel(bool manuel)
        {
            InitializeComponent();
            this.manuel = manuel;
        }

        public FormChoixModel(string fournisseur_lib, Amazon.Textract.Model.ExpenseDocument doc)
        {
            InitializeComponent();
            document = doc;
            Fournisseur_libelle = fournisseur_lib;
        }

        /// <summary>
        /// Clears the rows before refilling, so repeated calls never duplicate entries. The
        /// non-manual branch reads the shared list without loading it; a null list throws and is
        /// logged by the catch.
        /// </summary>
        private void Raz()
        {
            try
            {
                ultraDataSource1.Rows.Clear();

                if (manuel)
                {
                    if (Class.Params.liste_modele_fournisseur_attente == null || Class.Params.liste_modele_fournisseur_attente.Count() == 0)
                    {
                        Class.Params.RecuperationModeles();
                    }

                    foreach (Class.Modele_fournisseur_doc_attente mfda in Class.Params.liste_modele_fournisseur_attente.Where(x => x.mfda_id > 0).OrderBy(x => x.mfda_intitule))
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow nvo = ultraDataSource1.Rows.Add();
                        nvo["id"] = mfda.mfda_id;
                        nvo["Intitulé"] = mfda.mfda_intitule;
                    }
                }
                else
                {
                    foreach (Class.Modele_fournisseur_doc_attente mfda in Class.Params.liste_modele_fournisseur_attente.OrderBy(x => x.mfda_intitule))
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow nvo = ultraDataSource1.Rows.Add();
                        nvo["id"] = mfda.mfda_id;
                        nvo["Intitulé"] = mfda.mfda_intitule;
                    }
                }

                // Activating the first row also selects it through UltraGrid_AfterRowActivate, so
                // Enter or delete works without a click.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }

                // Focus goes to the search box so typing starts filtering at once.
                this.ActiveControl = recherche_textBox1;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
        }



        /// <summary>
        /// Case-insensitive substring match on the trimmed search text. For example, " fac "
        /// becomes "FAC" and matches "Facture type A". Empty text matches every title. Unlike Raz,
        /// no id condition is applied here.
        /// </summary>
        private void Filtrer()
		{
			try
			{
				ultraDataSource1.Rows.Clear();
				foreach (Class.Modele_fournisseur_doc_attente mfda in Class.Params.liste_modele_fournisseur_attente.Where(x => x.mfda_intitule.ToUpperInvariant().Contains(recherche_textBox1.Text.ToUpperInvariant().Trim())).OrderBy(x=>x.mfda_intitule))
				{
					Infragistics.Win.UltraWinDataSource.UltraDataRow nvo = ultraDataSource1.Rows.Add();
					nvo["id"] = mfda.mfda_id;
                    nvo["Intitulé"] = mfda.mfda_intitule;
				}

				if (ultraGrid.Rows.Count > 0)
				{
					ultraGrid.Rows[0].Activate();
				}
			}
			catch (Exception ex)
			{
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
		}

        /// <summary>
        /// Does nothing if there is no active row or the user answers No. The model is found by
        /// title, so with duplicate titles the first one in list order is returned.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && MessageBox.Show("Sélectionner le modèle : " + ultraGrid.ActiveRow.Cells["Intitulé"].Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    intitule = ultraGrid.ActiveRow.Cells["Intitulé"].Text;
                    DialogResult = DialogResult.OK;

                    Modele_selectionne = Class.Params.liste_modele_fournisseur_attente.Where(x => x.mfda_intitule == intitule).FirstOrDefault();
                    if (Modele_selectionne != null)
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the delete is committed and the grid refreshed; every refusal,
        /// cancellation or error returns false.
        /// </summary>
        public bool Supprimer()
        {
            BraleZo.BD.ClassBD bd = Class.Params.Bd;

            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner une ligne de modèle à supprimer.");
                    return false;
                }

                // An id that is blank or "0" marks a predefined model, which cannot be deleted.
                if (ultraGrid.Selected.Rows[0].Cells["id"].Text.Trim() == "" || ultraGrid.Selected.Rows[0].Cells["id"].Text.Trim() == "0")
                {
                    MessageBox.Show("Vous ne pouvez pas supprimer un modèle prédéfini.");
                    return false;
                }

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le modèle : " + ultraGrid.Selected.Rows[0].Cells["Intitulé"].Text + " ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }

                // The connection must be open before BeginTransaction, and the command must be
                // tied to that transaction before it executes.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                bd.Cmd.CommandText = "delete from modele_fournisseur_doc_attente where mfda_id=@id ";
                bd.AjouterParam("@id", Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["id"].Text));
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The shared list is reloaded before Raz, so the grid no longer shows the deleted
                // row.
                Class.Params.RecuperationModeles();
                Raz();

                MessageBox.Show("Supression effectuée avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Only database errors roll back; finally closes the connection again on every
                // path.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Recherche_textBox1_TextChanged(object sender, EventArgs e)
		{
			Filtrer();
		}

		private void FormChoixModel_Load(object sender, EventArgs e)
		{
			Raz();
		}

		/// <summary>
		/// KeyPreview lets the form see arrow keys before the grid does. Movement wraps: with 3
		/// rows, Down from index 2 goes to 0, and Up from 0 goes to 2. A null ActiveRow throws and
		/// is logged.
		/// </summary>
		private void FormChoixModel_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Down)
				{
					if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
					{
						ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1];
					}
					else
					{
						ultraGrid.ActiveRow = ultraGrid.Rows[0];
					}
				}
				else if (e.KeyCode == Keys.Up)
				{
					if (ultraGrid.ActiveRow.Index > 0)
					{
						ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1];
					}
					else
					{
						ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
					}
				}
                else if(e.KeyCode == Keys.Return)
                {
                    Selectionner();
                }

			}
			catch (Exception ex)
			{
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
		}

		private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
		{
			try
            {
                // Keeps selection in step with activation, because Supprimer reads Selected.Rows
                // rather than ActiveRow.
                ultraGrid.ActiveRow.Selected = true;

            }
			catch (Exception ex)
			{
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
		}

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }


        /// <summary>
        /// Opens the creation form modally with the supplier name and document. If that form
        /// produced a model, it becomes the selection and this form closes.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Form.FormCreationModel f = new FormCreationModel(Fournisseur_libelle, document);
            // The creation form may already be disposed after construction, so it is shown only if
            // still usable.
            if (!f.IsDisposed)
            {
                f.ShowDialog();
                if (f.Nouveau_modele != null)
                {
                    Modele_selectionne = f.Nouveau_modele;
                    Close();
                }
            }
        }

        /// <summary>
        /// Repopulates the grid and activates the last row; on an empty grid the index is -1 and
        /// the exception is logged.
        /// </summary>
        private void FormCreationFerme(object sender, EventArgs e)
        {
            try
            {
                Raz();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Activate();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Class.Params.version.ToString());
            }
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }
    }
}

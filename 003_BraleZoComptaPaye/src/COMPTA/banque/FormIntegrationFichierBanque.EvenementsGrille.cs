/*
 * Reacts to mouse actions on the bank-import grid and passes three button clicks on to other
 * methods of the same form. Double-clicking a cell picks a counterpart account or a client, or
 * opens or clears the matched entry of a row, and a cell button does the same for the
 * matched-entry columns. The CONTREPARTIE and ID CLIENT cells are kept in step: the central client
 * account asks for a client, and picking a client sets that account. Errors are passed to
 * ClassErreur.Erreur and not rethrown.
 */
using BraleZo.BD;
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.DefautMail;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanque : Form
    {
        /// <summary>
        /// Chooses what to do from the key of the double-clicked column; columns with no matching
        /// branch are ignored.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "CONTREPARTIE")
                {
                    // The account dialog is the form's field plan, so its pc_poste and pc_intit
                    // are read only after OK.
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Value = plan.pc_poste;
                        // The question is asked only when ACTION reads "NON PREVU", ignoring case
                        // and outer spaces; any answer other than No stores the trimmed LIBELLE
                        // with the chosen account through AjouterGuide.
                        if (e.Cell.Row.Cells["ACTION"].Text.Trim().ToUpper() == "NON PREVU" && MessageBox.Show("Voulez vous enregistrer le compte " + plan.pc_poste.ToString() + " " + plan.pc_intit + " en contrepartie de : " + e.Cell.Row.Cells["LIBELLE"].Text.Trim(), "AJOUT GUIDE", MessageBoxButtons.YesNo)!=DialogResult.No)
                        {
                            AjouterGuide(e.Cell.Row.Cells["LIBELLE"].Text.Trim(), plan.pc_poste);
                        }
                        // Any other account sets ID CLIENT to null, so a client id is not left on
                        // a row without the central account; cancelling the client list keeps the
                        // old ID CLIENT.
                        if (plan.pc_poste == Class_parametres.poste_client_centralisateur)
                        {
                            Form_liste_client form_Liste_Client = new Form_liste_client();
                            if (form_Liste_Client.ShowDialog()==DialogResult.OK)
                            {
                                e.Cell.Row.Cells["ID CLIENT"].Value = form_Liste_Client._cc_id;
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["ID CLIENT"].Value = null;
                        }
                    }
                }
                else
                if (e.Cell.Column.Key == "ID CLIENT")
                {
                    Form_liste_client form_Liste_client = new Form_liste_client();
                    if (form_Liste_client.ShowDialog() == DialogResult.OK)
                    {
                        // A non-empty CONTREPARTIE that is not the central account needs
                        // confirmation; text that Convert.ToInt32 cannot read throws, goes to the
                        // catch, and leaves the row unchanged.
                        if(e.Cell.Row.Cells["CONTREPARTIE"].Text.Trim().Length > 0 && Convert.ToInt32(e.Cell.Row.Cells["CONTREPARTIE"].Text) != Class_parametres.poste_client_centralisateur)
                        {
                            if(MessageBox.Show("Êtes vous sûr(e) de vouloir remplacer la contrepartie déjà renseignée : " + e.Cell.Row.Cells["CONTREPARTIE"].Text + " par Client centralisateur " + Class_parametres.poste_client_centralisateur.ToString(),"CONFIRMATION", MessageBoxButtons.YesNo)==DialogResult.No)
                            {
                                // Answering No leaves both the client id and the counterpart as
                                // they were.
                                return;
                            }
                        }
                        // Client id and central account are written together, so the two columns
                        // stay consistent.
                        e.Cell.Value = form_Liste_client._cc_id;
                        e.Cell.Row.Cells["CONTREPARTIE"].Value = Class_parametres.poste_client_centralisateur;
                    }
                }
                else
                if (e.Cell.Column.Key == "VERIF_AUTRE" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                {
                    using (FormTableEcriture f = new FormTableEcriture((System.Data.DataTable)e.Cell.Value))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // On OK the chosen entry's date, label, reference and id fill the four
                            // VERIF columns.
                            e.Cell.Row.Cells["VERIF_DATE"].Value = f._date;
                            e.Cell.Row.Cells["VERIF_LIBELLE"].Value = f._libelle;
                            e.Cell.Row.Cells["VERIF_REF"].Value = f._refer;
                            e.Cell.Row.Cells["VERIF_ID"].Value = f._id;
                        }
                    }
                }
                else
                if (e.Cell.Column.Key == "VERIF_SUPPR" && MessageBox.Show("Êtes vous sûr(e) de vouloir déselectionner cette écriture trouvée ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // After a Yes, the four VERIF columns are set to null, dropping the matched
                    // entry from the row.
                    e.Cell.Row.Cells["VERIF_DATE"].Value = null;
                    e.Cell.Row.Cells["VERIF_LIBELLE"].Value = null;
                    e.Cell.Row.Cells["VERIF_REF"].Value = null;
                    e.Cell.Row.Cells["VERIF_ID"].Value = null;
                }
            }
            catch (Exception ex)
            {
                // The message carries the exception text plus the current company name and
                // Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Runs EcrireContreparties on the grid's counterpart values.
        /// </summary>
        private void Valide_contrepartie_ultraButton1_Click(object sender, EventArgs e)
        {
            EcrireContreparties();
        }

        /// <summary>
        /// Same VERIF_AUTRE and VERIF_SUPPR handling as the double-click, for a click on the cell's
        /// button.
        /// </summary>
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "VERIF_AUTRE" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                {
                    using (FormTableEcriture f = new FormTableEcriture((System.Data.DataTable)e.Cell.Value))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            e.Cell.Row.Cells["VERIF_DATE"].Value = f._date;
                            e.Cell.Row.Cells["VERIF_LIBELLE"].Value = f._libelle;
                            e.Cell.Row.Cells["VERIF_REF"].Value = f._refer;
                            e.Cell.Row.Cells["VERIF_ID"].Value = f._id;
                        }
                    }
                }
                else
                if (e.Cell.Column.Key == "VERIF_SUPPR" && MessageBox.Show("Êtes vous sûr(e) de vouloir déselectionner cette écriture trouvée ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cell.Row.Cells["VERIF_DATE"].Value = null;
                    e.Cell.Row.Cells["VERIF_LIBELLE"].Value = null;
                    e.Cell.Row.Cells["VERIF_REF"].Value = null;
                    e.Cell.Row.Cells["VERIF_ID"].Value = null;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Runs RemplacerLibelle.
        /// </summary>
        private void Rempl_lib_ultraButton1_Click(object sender, EventArgs e)
        {
            RemplacerLibelle();
        }

        /// <summary>
        /// Runs EnregistrerSansPointer.
        /// </summary>
        private void Creer_lignes_toolStripButton2_Click(object sender, EventArgs e)
        {
            EnregistrerSansPointer();
        }
    }
}

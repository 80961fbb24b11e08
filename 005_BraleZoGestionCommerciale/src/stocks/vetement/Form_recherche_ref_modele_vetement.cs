/*
 * Lets the user pick a clothing model from a grid that filters as a reference or label is typed.
 * Enter, double-click or Valider copy the active row into the public _art_ fields and set
 * DialogResult to OK, while Annuler sets Cancel. A modeless instance is hidden rather than closed,
 * so the caller can show it again, and raz reloads both tables and clears the search between uses.
 * The flag given to the constructor decides whether a user close really closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// Recherche d'un vêtement par la référence de son modèle (ref_vetement). Les références
    /// taille/couleur (prop_ref_vetement) sont chargées aussi : les écrans de saisie y cherchent
    /// d'abord le code tapé, puis dans les modèles, puis ouvrent cette recherche.
    /// </summary>
    public partial class Form_recherche_ref_modele_vetement : Form
    {
        /// <summary>
        /// Result of the last choice, set by choisir and reset to empty or zero by raz.
        /// </summary>
        public int _art_id;
        public string _art_libelle = "";
        public string _art_ref = "";
        public decimal _art_puvttc;

        /// <summary>
        /// permet de refuser les fermetures non demandées par l'utilisateur
        /// </summary>
        private bool fermer = true;

        /// <summary>
        /// With close false, a user close only hides the form (see FormClosing), so the same
        /// instance is reused.
        /// </summary>
        public Form_recherche_ref_modele_vetement(bool close)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            // Loads the data before the first display.
            raz();
        }

        /// <summary>
        /// recharge les modèles et les références et vide la recherche
        /// </summary>
        public void raz()
        {
            try
            {
                // Each table is cleared before it is filled, so a reload holds only the rows just
                // read.
                dataSet_vetement.recherche_vet_ref_model.Clear();
                recherche_vet_ref_modelTableAdapter.FillModeles(dataSet_vetement.recherche_vet_ref_model);
                dataSet_vetement.prop_ref_vetement.Clear();
                prop_ref_vetementTableAdapter.Fill(dataSet_vetement.prop_ref_vetement);
                _art_id = 0;
                _art_libelle = "";
                _art_ref = "";
                _art_puvttc = 0;
                rech_ultraTextEditor.Text = "";
                // Reset explicitly as well, since emptying an editor that is already empty need
                // not raise ValueChanged.
                modeleBindingSource.Filter = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void filtrer()
        {
            try
            {
                // Escapes the text for a DataView row filter: quotes are doubled and [, * and %
                // are bracketed so they match literally, so 50% becomes 50[%].
                string texte = rech_ultraTextEditor.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                // The reference must start with the text, while the label may contain it anywhere;
                // empty text removes the filter.
                modeleBindingSource.Filter = texte == "" ? "" : "rv_ref like '" + texte + "%' or art_libelle like '%" + texte + "%'";
                // Activating the first visible row lets Enter in the search box choose it
                // directly, since choisir reads ActiveRow.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// la ligne active est choisie : l'appelant lit _art_id, _art_libelle, _art_ref, _art_puvttc
        /// </summary>
        private void choisir()
        {
            try
            {
                // Without an active row, or on a group-by header, nothing is chosen and the fields
                // keep their values.
                if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow)
                    return;
                _art_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value);
                _art_libelle = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString();
                _art_ref = ultraGrid1.ActiveRow.Cells["rv_ref"].Value.ToString();
                object prix = ultraGrid1.ActiveRow.Cells["art_puvttc"].Value;
                // A null price is read as 0.
                _art_puvttc = prix == DBNull.Value ? 0 : Convert.ToDecimal(prix);
                DialogResult = DialogResult.OK;
                // A modal dialog closes once DialogResult is set; a modeless one is only hidden.
                if (!Modal)
                    Hide();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void rech_ultraTextEditor_ValueChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves the focus into the grid to browse the list.
            if (e.KeyCode == Keys.Enter)
                choisir();
            else if (e.KeyCode == Keys.Down)
                ultraGrid1.Focus();
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            choisir();
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                choisir();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            choisir();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal)
                Hide();
        }

        private void Form_recherche_ref_modele_vetement_VisibleChanged(object sender, EventArgs e)
        {
            // Each display reapplies the current filter and puts the focus back on the search box.
            if (Visible)
            {
                filtrer();
                ActiveControl = rech_ultraTextEditor;
            }
        }

        /// <summary>
        /// controle de la fin du formulaire : sans fermeture permise, la fermeture par
        /// l'utilisateur cache seulement la fenêtre, qui sert à nouveau
        /// </summary>
        private void Form_recherche_ref_modele_vetement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close with no result set yet is turned into Cancel plus Hide; closes
            // from code, or after a choice, go through.
            if (!fermer && e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }
    }
}

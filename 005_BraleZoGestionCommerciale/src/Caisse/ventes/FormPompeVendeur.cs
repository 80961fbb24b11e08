/*
 * Collects a pump number and a seller number in a modal form. The form closes with DialogResult.OK
 * once the seller number matches a row of the loaded seller table. Grid clicks, Enter presses and
 * Validating events on either editor each record one number. Validation runs only when the other
 * number is already above zero; otherwise focus moves to the missing editor. Raz runs on Load, and
 * exceptions go to ClassErreur.Erreur.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.ventes {
    public partial class FormPompeVendeur : Form {
        /// <summary>
        /// Zero means not yet entered; every handler tests for a value above zero to decide whether
        /// both numbers are present.
        /// </summary>
        public int pompe, vendeur;
        public FormPompeVendeur() {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fields go back to 0 so the handlers treat both numbers as missing; Fill reloads
        /// dataSet1.vendeur, which feeds both the grid and valider's lookup.
        /// </summary>
        void Raz() {
            try {
                pompe = 0;
                vendeur = 0;
                pompeUltraMaskedEdit1.Value = null;
                vendUltraMaskedEdit1.Value = null;
                vendeurTableAdapter.Fill(dataSet1.vendeur);
                ActiveControl = pompeUltraMaskedEdit1;
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rereads both numbers from the editors rather than the fields, so an empty editor gives
        /// 0. For seller 7 the filter is "vend_id=7", and any matching row sets DialogResult, which
        /// closes a form shown with ShowDialog.
        /// </summary>
        void valider() {
            try {
                pompe = Convert.ToInt16(pompeUltraMaskedEdit1.Value);
                vendeur = Convert.ToInt16(vendUltraMaskedEdit1.Value);
                if (dataSet1.vendeur.Select("vend_id=" + vendeur.ToString()).Length != 0) DialogResult = DialogResult.OK;
                else {
                    MessageBox.Show("Vous devez sélectionner un numero de vendeur correct !\nVeuillez supprimer la valeur entrée et choisir un numéro de vendeur");
                    vendUltraMaskedEdit1.Focus();
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormPompeVendeur_Load(object sender, EventArgs e) => Raz();

        private void ultraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e) {
            try {
                // The clicked row's vend_id is written into the seller editor so that valider
                // reads the same value.
                vendUltraMaskedEdit1.Value = e.Cell.Row.Cells["vend_id"].Value;
                vendeur = Convert.ToInt32(vendUltraMaskedEdit1.Value);
                if (pompe > 0) valider();
                else pompeUltraMaskedEdit1.Focus();
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// For example, pump 3 entered while the seller is 0 moves focus to the seller editor;
        /// entering seller 7 there then runs valider.
        /// </summary>
        private void pompeUltraMaskedEdit1_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return && pompeUltraMaskedEdit1.Text.Trim().Length > 0) {
                    pompe = Convert.ToInt32(pompeUltraMaskedEdit1.Text);
                    if (vendeur > 0) valider();
                    else vendUltraMaskedEdit1.Focus();
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void vendUltraMaskedEdit1_KeyDown(object sender, KeyEventArgs e) {
            // Same flow as the pump handler with the roles swapped, but a Convert failure here is
            // not routed to ClassErreur.Erreur.
            if (e.KeyCode != Keys.Return || vendUltraMaskedEdit1.Text.Trim().Length <= 0) return;
            vendeur = Convert.ToInt32(vendUltraMaskedEdit1.Text);
            if (pompe > 0) valider();
            else pompeUltraMaskedEdit1.Focus();
        }

        /// <summary>
        /// Leaving the pump editor records the pump and validates when a seller is set; unlike
        /// KeyDown, it never moves focus.
        /// </summary>
        private void pompeUltraMaskedEdit1_Validating(object sender, CancelEventArgs e) {
            try {
                if (pompeUltraMaskedEdit1.Text.Trim().Length > 0) {
                    pompe = Convert.ToInt32(pompeUltraMaskedEdit1.Text);
                    if (vendeur > 0) valider();
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void vendUltraMaskedEdit1_Validating(object sender, CancelEventArgs e) {
            try {
                if (vendUltraMaskedEdit1.Text.Trim().Length > 0) {
                    vendeur = Convert.ToInt32(vendUltraMaskedEdit1.Text);
                    if (pompe > 0) valider();
                    else pompeUltraMaskedEdit1.Focus();
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}

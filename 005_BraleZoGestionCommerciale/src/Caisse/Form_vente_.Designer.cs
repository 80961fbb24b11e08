using System;

namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_vente_
    {
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void Vente_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Montant")
                {
                    Remise_ligne(e.Cell);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void SupprRemisetoolStripButton2_Click(object sender, EventArgs e)
        {
            SupprimerRemise();
        }
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveRow == null)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void AnnultoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AnnulerLigne();
        }
        private void EditionDesVentesACréditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditerCredits();
        }
        private void transfertDesVentesSurUSBVersServeurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TransfertVentes();
        }
        #endregion
    }
}

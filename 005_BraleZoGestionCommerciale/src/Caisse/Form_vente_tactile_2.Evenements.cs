using System;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse
{
    // Evénements que le dessin de l'écran de vente tactile branche et qu'aucune autre pièce ne tient
    // (écrits comme ceux de Form_vente_tactile_3 et de Form_vente).
    public partial class Form_vente_tactile_2
    {
        /// <summary>
        /// Sous-total de la facture (bouton de la barre d'outils), comme le menu SOUS TOTAL.
        /// </summary>
        private void Sous_total_toolStripButton1_Click(object sender, EventArgs e)
        {
            SousTotal();
        }

        /// <summary>
        /// Double clic sur le montant d'une ligne : remise sur la ligne.
        /// </summary>
        private void Vente_ultraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vente_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        private void Qte_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
        }

        private void vente_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void vente_ultraGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
        }
    }
}

using System;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    /// <summary>
    /// Liste des bons de réception (bon_reception) : tous, ou ceux en cours seulement (pas encore
    /// validés, état autre que 200). Un double clic ouvre le bon (FormBonReception), en saisie s'il
    /// n'est pas validé.
    /// </summary>
    public class FormListeBonsReceptions : Form_etat_grille
    {
        public FormListeBonsReceptions(bool non_valid)
            : base(non_valid ? "BONS DE RECEPTION EN COURS" : "BONS DE RECEPTION",
                "select bc_dossier as Dossier, bc_date as Date, bc_etat as Etat, bc_date_valid as Validation " +
                " from bon_reception where (@non_valid=0 or isnull(bc_etat,'')<>'200') order by bc_date desc, bc_dossier desc",
                "@non_valid", non_valid ? 1 : 0)
        {
            ultraGrid.DoubleClickRow += UltraGrid_DoubleClickRow;
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                if (e.Row == null || e.Row.Cells["Dossier"].Value == DBNull.Value) return;
                FormBonReception f = new FormBonReception(Convert.ToInt32(e.Row.Cells["Dossier"].Value), e.Row.Cells["Etat"].Text.Trim() != "200");
                if (MdiParent != null)
                {
                    f.MdiParent = MdiParent;
                }
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}

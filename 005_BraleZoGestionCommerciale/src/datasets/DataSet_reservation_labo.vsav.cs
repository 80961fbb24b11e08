using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Réservations labo : chaque réservation (liste_reservation) a ses lignes d'articles et ses
    /// règlements, liés par son numéro. Les relations portent les noms des bandes filles de la
    /// grille des réservations (Form_reservations_labo lit les règlements d'une réservation par
    /// sa bande fille pour en calculer le reste à payer).
    /// </summary>
    public partial class DataSet_reservation_labo
    {
        private void AjouterRelations()
        {
            Relier("liste_reservation_elem_reservation_client_labo", elem_reservation_client_labo, "erc_res");
            Relier("liste_reservation_reglement_reservation", reglement_reservation, "rrc_res");
        }

        private void Relier(string nom, DataTable enfant, string colonne)
        {
            // Colonnes du lien présentes même quand la base n'a pas donné celles des tables.
            if (!liste_reservation.Columns.Contains("res_id")) liste_reservation.Columns.Add("res_id", typeof(int));
            if (!enfant.Columns.Contains(colonne)) enfant.Columns.Add(colonne, typeof(int));
            if (Relations.Contains(nom)) return;
            Relations.Add(new DataRelation(nom, liste_reservation.Columns["res_id"], enfant.Columns[colonne], false));
        }
    }
}

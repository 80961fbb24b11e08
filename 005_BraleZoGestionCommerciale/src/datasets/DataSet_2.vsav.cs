using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Clients débiteurs : les écritures non lettrées d'un client (detail_solde_cli_non_let.client)
    /// sont la bande fille de sa ligne (client_debiteur.cc_id) dans la liste des débiteurs, que le
    /// bouton Détail déplie.
    /// </summary>
    public partial class DataSet_2
    {
        private void AjouterRelationDebiteurs()
        {
            // Colonnes du lien présentes même quand la base n'a pas donné celles des tables.
            if (!client_debiteur.Columns.Contains("cc_id")) client_debiteur.Columns.Add("cc_id", typeof(long));
            if (!detail_solde_cli_non_let.Columns.Contains("client")) detail_solde_cli_non_let.Columns.Add("client", typeof(long));
            if (Relations.Contains("FK_client_debiteur_detail_solde_cli_non_let")) return;
            Relations.Add(new DataRelation("FK_client_debiteur_detail_solde_cli_non_let", client_debiteur.Columns["cc_id"], detail_solde_cli_non_let.Columns["client"], false));
        }
    }
}

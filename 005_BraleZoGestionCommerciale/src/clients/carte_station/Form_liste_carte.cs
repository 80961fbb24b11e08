/*
 * Shows every station card, ordered by code, in the shared grid form: the constructor sets the
 * window and title texts, then hands the base form a query to load.
 */
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>Liste des cartes station (code, valeur, client, caisse de sortie).</summary>
    public class Form_liste_carte : Form_grille_carte_station
    {
        public Form_liste_carte()
        {
            this.Text = "Cartes station";
            titre_label.Text = "LISTE DES CARTES STATION";
            ClassBD bd = Nouvelle_bd();
            bd.Cmd.CommandText = "select cs_code, cs_valeur, cs_personne, cs_caisse_sortie, cs_sous_caisse_sortie, cs_agent_sortie from carte_station order by cs_code";
            Charger(bd);
        }
    }
}

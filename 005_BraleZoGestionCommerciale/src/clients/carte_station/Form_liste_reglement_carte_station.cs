/*
 * Lists card settlements for one cash desk, oldest first, with the sub cash desk filter and its
 * title suffix applied only when a sub cash desk of 0 or more is given.
 */
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>Règlements par carte station d'une caisse / sous caisse (-1 : toute la caisse).</summary>
    public class Form_liste_reglement_carte_station : Form_grille_carte_station
    {
        public Form_liste_reglement_carte_station(int caisse, int sous_caisse)
        {
            this.Text = "Règlements carte station";
            titre_label.Text = "REGLEMENTS CARTE STATION CAISSE N° " + caisse.ToString() + (sous_caisse >= 0 ? " SOUS CAISSE N° " + sous_caisse.ToString() : "");
            ClassBD bd = Nouvelle_bd();
            bd.Cmd.CommandText = "select rc_date, rc_code, rc_commande, rc_agent, rc_montant_vente, rc_mode_compl from reglement_carte where rc_caisse=@caisse";
            bd.AjouterParam("@caisse", caisse);
            // A negative sub cash desk, such as -1, leaves the filter out and covers the whole
            // cash desk.
            if (sous_caisse >= 0)
            {
                bd.Cmd.CommandText += " and rc_sous_caisse=@sous_caisse";
                bd.AjouterParam("@sous_caisse", sous_caisse);
            }
            bd.Cmd.CommandText += " order by rc_date";
            Charger(bd);
        }
    }
}

using System;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Chèques encaissés par les caisses, arrivés à échéance et pas encore sortis pour la banque
    /// (ch_caisse_sortie vide) : ceux de la caisse, ou, avec tous, ceux de toutes les caisses
    /// jusqu'à elle. Sans chèque, la liste de la caisse se ferme d'elle-même (l'appelant teste
    /// IsDisposed).
    /// </summary>
    public class Form_liste_cheques_a_verser : Form_etat_grille
    {
        public Form_liste_cheques_a_verser(int caisse, bool tous)
            : base("CHEQUES A VERSER EN BANQUE" + (tous ? "" : " CAISSE " + caisse),
                "select ch_caisse as caisse, ch_date as date, ch_date_echeance as echeance, ch_nom as nom, "
                + " ch_banque as banque, ch_num_cheq as num_cheque, ch_facture as facture, ch_montant as montant "
                + " from cheque_encaiss "
                + " where ch_caisse_sortie is null "
                + " and (ch_date_echeance is null or ch_date_echeance<=@jour) "
                + (tous ? " and ch_caisse<=@caisse " : " and ch_caisse=@caisse ")
                + " order by ch_date_echeance, ch_caisse ",
                "@caisse", caisse, "@jour", DateTime.Today.AddDays(1))
        {
            Charger();
            if (dt.Rows.Count == 0 && !tous)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Imprime la liste sur l'imprimante par défaut (rien quand elle est vide).
        /// </summary>
        public void Imprimer()
        {
            Imprimer(false);
        }
    }
}

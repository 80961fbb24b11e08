using System;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Sous-caisses de la caisse avec l'écart constaté à leur contrôle (sc_difference) :
    /// utilisateur, ouverture, fond, contrôlée ou non, écart.
    /// </summary>
    public class FormListeSouscaisseDiff : Form_etat_grille
    {
        public FormListeSouscaisseDiff(int caisse)
            : base("DIFFERENCES DES SOUS-CAISSES CAISSE " + caisse,
                "select sc_id as sous_caisse, sc_libelle as libelle, util_login as utilisateur, sc_hdeb as ouverture, "
                + " sc_fond as fond, sc_controle as controlee, isnull(sc_difference,0) as ecart "
                + " from sous_caisse "
                + " left join utilisateur on util_id=sc_util "
                + " where sc_caisse=@caisse "
                + " order by sc_id ",
                "@caisse", caisse)
        {
            Charger();
        }
    }
}

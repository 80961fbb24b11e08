using System;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Ventes de la caisse (ou d'une de ses sous-caisses) passées sur les comptes société
    /// (familles fam_compte_societe = O) : compte, poste de charge, article, quantité, TTC.
    /// </summary>
    public class FormListeCompteSociete : Form_etat_grille
    {
        public FormListeCompteSociete(int caisse, int sous_caisse)
            : base("COMPTES SOCIETE CAISSE " + caisse + (sous_caisse > 0 ? " SOUS-CAISSE " + sous_caisse : ""),
                "select fam_libelle as compte, fam_poste_charge as poste_charge, v_date as date, v_art as art_id, "
                + " v_libelle as article, v_qte as quantite, v_ht+v_tva as ttc, v_pruht as valeur_achat "
                + " from vente "
                + " join famille on fam_id=v_famille "
                + " where v_caisse=@caisse and fam_compte_societe='O' "
                + (sous_caisse > 0 ? " and v_sous_caisse=@sous_caisse " : "")
                + " order by fam_libelle, v_date ",
                "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
            Charger();
        }
    }
}

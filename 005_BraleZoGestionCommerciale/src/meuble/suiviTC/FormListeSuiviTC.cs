using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    /// <summary>
    /// Liste des TC en cours (suivi_tc pas encore restitués) : n° du TC, état, type, désignation,
    /// fournisseur, famille, valeur et dates du départ à la fin de franchise ; impression et
    /// export Excel de la grille. Le suivi (saisie) se fait dans FormSuiviTC.
    /// </summary>
    public class FormListeSuiviTC : Form_etat_grille
    {
        public FormListeSuiviTC()
            : base("LISTE DES TCS EN COURS",
                "select stc_id as id, stc_num_tc as tc, etc_libelle as etat, stc_type as type, stc_designation as designation, "
                + " isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as fournisseur, fam_libelle as famille, stc_valeur as valeur, stc_monnaire as monnaie, "
                + " stc_num_proforma as proforma, stc_num_facture as facture, stc_date_depart as depart, stc_date_prev_arrivee as arrivee_prevue, "
                + " stc_date_arrivee as arrivee, stc_date_fin_franchise as fin_franchise, stc_date_extension_franchise as extension_franchise, "
                + " stc_date_depotage as depotage "
                + " from suivi_tc left join etat_tc on etc_id=stc_etat left join fournisseur on fourn_id=stc_fournisseur "
                + " left join personne on pers_id=fourn_pers left join famille on fam_id=stc_famille "
                + " where stc_date_restitution is null order by stc_date_prev_arrivee, stc_num_tc")
        {
        }
    }
}

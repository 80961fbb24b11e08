using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Suivi des livraisons de meubles par jour : pour chaque planning de la période, chauffeur,
    /// manoeuvre, factures dans l'ordre de passage avec client, ville et mode de livraison.
    /// </summary>
    public class Form_suivi_journalier_livraisons : Form_etat_periode
    {
        public Form_suivi_journalier_livraisons()
            : base("SUIVI DES LIVRAISONS",
                "select lm_date as date, lm_id as planning, lm_chauffeur as chauffeur, lm_manoeuvre as manoeuvre, lf_ordre as ordre, "
                + " lf_fac_num as facture, pers_nom+' '+pers_prenom as client, pers_cpost as cpost, pers_bdis as ville, lf_code_liv as code_livraison "
                + " from livraison_meuble join livraison_fac on lf_livraison=cast(lm_id as nvarchar(255)) "
                + " left join facture_vente on fv_fac_num=lf_fac_num left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                + " where lm_date>=@deb and lm_date<@fin order by lm_date, lm_id, lf_ordre")
        {
        }
    }
}

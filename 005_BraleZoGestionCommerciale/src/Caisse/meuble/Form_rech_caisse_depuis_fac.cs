using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.caisse.meuble
{
    /// <summary>
    /// Recherche de la caisse depuis un n° de facture : caisse, sous-caisse, date de vente, client
    /// et montant de la facture saisie.
    /// </summary>
    public class Form_rech_caisse_depuis_fac : Form_recherche_facture
    {
        public Form_rech_caisse_depuis_fac()
            : base("RECHERCHE DE LA CAISSE D'UNE FACTURE",
                "select v_caisse as caisse, v_sous_caisse as sous_caisse, min(v_date) as date_vente, "
                + " v_fac as facture, pers_nom+' '+pers_prenom as client, sum(v_ht+v_tva) as ttc "
                + " from vente "
                + " left join facture_vente on fv_fac_num=v_fac "
                + " left join client_credit on cc_id=fv_cli "
                + " left join personne on pers_id=cc_pers "
                + " where v_fac=@fac "
                + " group by v_caisse, v_sous_caisse, v_fac, pers_nom, pers_prenom "
                + " order by v_caisse, v_sous_caisse ",
                "non trouvée.")
        {
        }
    }
}

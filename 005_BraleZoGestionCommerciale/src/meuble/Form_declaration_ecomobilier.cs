using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Déclaration de l'éco-participation mobilier sur une période : par famille, quantités de
    /// meubles vendus (retours déduits) et montant d'éco-participation perçu (éco-participation
    /// unitaire de l'article multipliée par la quantité).
    /// </summary>
    public class Form_declaration_ecomobilier : Form_etat_periode
    {
        public Form_declaration_ecomobilier()
            : base("DECLARATION ECO-MOBILIER",
                "select fam_id as famille, fam_libelle as libelle, sum(v_qte) as qte, sum(v_qte*isnull(art_ecotaxe,0)) as eco_participation "
                + " from vente join article on art_id=v_art left join famille on fam_id=v_famille "
                + " where v_date>=@deb and v_date<@fin and isnull(art_ecotaxe,0)<>0 "
                + " group by fam_id, fam_libelle order by fam_libelle")
        {
        }
    }
}

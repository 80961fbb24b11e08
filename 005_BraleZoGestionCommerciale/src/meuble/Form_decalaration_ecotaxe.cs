using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Déclaration de l'éco-taxe sur une période : par article soumis à l'éco-taxe, quantité vendue
    /// (retours déduits), éco-taxe unitaire et montant perçu.
    /// </summary>
    public class Form_decalaration_ecotaxe : Form_etat_periode
    {
        public Form_decalaration_ecotaxe()
            : base("DECLARATION ECO-TAXE",
                "select v_art as article, art_libelle as libelle, art_ecotaxe as ecotaxe_unitaire, sum(v_qte) as qte, sum(v_qte*art_ecotaxe) as ecotaxe "
                + " from vente join article on art_id=v_art "
                + " where v_date>=@deb and v_date<@fin and isnull(art_ecotaxe,0)<>0 "
                + " group by v_art, art_libelle, art_ecotaxe order by art_libelle")
        {
        }
    }
}

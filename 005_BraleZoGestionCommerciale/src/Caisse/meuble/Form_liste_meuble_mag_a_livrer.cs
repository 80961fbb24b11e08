using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.meuble
{
    /// <summary>
    /// Meubles vendus sur la caisse, à livrer, qui partent d'un stock magasin (autre que le dépôt) :
    /// quantités à charger par article et par stock. Sans ligne à charger, la fenêtre se ferme
    /// d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_liste_meuble_mag_a_livrer : Form_etat_grille
    {
        public Form_liste_meuble_mag_a_livrer(int caisse)
            : base("MEUBLES A CHARGER AU MAGASIN CAISSE " + caisse,
                "select stk_libelle as stock, vsf_art as article, art_libelle as libelle, sum(vsf_qte) as qte "
                + " from vente_stock_fac "
                + " join article on art_id=vsf_art "
                + " left join stock on stk_id=vsf_stock "
                + " where vsf_caisse=@caisse and vsf_code_liv>=300 and vsf_stock<>@stock_depot "
                + " and (vsf_livre is null or vsf_livre<>'O') "
                + " group by stk_libelle, vsf_art, art_libelle "
                + " order by stk_libelle, art_libelle ",
                "@caisse", caisse, "@stock_depot", Class_params._stock_depot)
        {
            Charger();
            if (dt.Rows.Count == 0)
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

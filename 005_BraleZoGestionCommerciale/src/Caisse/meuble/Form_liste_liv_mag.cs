using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.meuble
{
    /// <summary>
    /// Liste des meubles vendus à livrer depuis le magasin et pas encore livrés : lignes de
    /// vente_stock_fac en livraison magasin (code 500), ou, pour l'exposition, les lignes à livrer
    /// prises sur un autre stock que le dépôt. Une caisse à 0 liste toutes les caisses ; appelée
    /// pour une caisse sans ligne, la fenêtre se ferme d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_liste_liv_mag : Form_etat_grille
    {
        public Form_liste_liv_mag(int caisse, bool expo)
            : base((expo ? "LIVRAISONS EXPOSITION A FAIRE" : "LIVRAISONS MAGASIN A FAIRE") + (caisse > 0 ? " CAISSE " + caisse : ""),
                "select vsf_fac as facture, fv_date as date, pers_nom+' '+pers_prenom as client, "
                + " pers_tel as tel, pers_gsm as gsm, pers_adr1 as adresse, pers_cpost as cpost, pers_bdis as ville, "
                + " vsf_art as article, art_libelle as libelle, vsf_qte as qte, stk_libelle as stock, vsf_caisse as caisse "
                + " from vente_stock_fac "
                + " join article on art_id=vsf_art "
                + " left join stock on stk_id=vsf_stock "
                + " join facture_vente on fv_fac_num=vsf_fac "
                + " join client_credit on cc_id=fv_cli "
                + " join personne on pers_id=cc_pers "
                + " where (vsf_livre is null or vsf_livre<>'O') "
                + (expo ? " and vsf_code_liv>=300 and vsf_stock<>@stock_depot " : " and vsf_code_liv=500 ")
                + (caisse > 0 ? " and vsf_caisse=@caisse " : "")
                + " order by fv_date, vsf_fac ",
                "@stock_depot", Class_params._stock_depot, "@caisse", caisse)
        {
            Charger();
            if (dt.Rows.Count == 0 && caisse > 0)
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

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Stocks et ventes des livres (librairie) : chaque livre avec son auteur et son éditeur
    /// (prop_livre), son stock (tous stocks) et les quantités vendues sur la période.
    /// </summary>
    public class Form_liste_livre : STATS.Form_etat_periode
    {
        public Form_liste_livre()
            : base("STOCKS ET VENTES DES LIVRES",
                "select art_id, art_libelle as Titre, aut_nom as Auteur, aut_prenom as Prenom_auteur, ed_nom as Editeur, " +
                " (select sum(sa_qte) from stock_article where sa_art=art_id) as Stock, " +
                " (select sum(v_qte) from vente where v_art=art_id and v_date>=@deb and v_date<@fin) as Vendus, " +
                " (select sum(v_ht+v_tva) from vente where v_art=art_id and v_date>=@deb and v_date<@fin) as CA_TTC " +
                " from article join prop_livre on pl_art=art_id left join auteur on cast(aut_id as nvarchar(255))=pl_auteur " +
                " left join editeur on cast(ed_id as nvarchar(255))=pl_editeur order by aut_nom, art_libelle")
        {
        }
    }
}

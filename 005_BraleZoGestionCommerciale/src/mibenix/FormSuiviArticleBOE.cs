using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Suivi des articles déclarés par bill of entry sur une période (un article, ou tous avec 0) :
    /// BOE, facture, article, quantité, valeur et droits.
    /// </summary>
    public class FormSuiviArticleBOE : Form_etat_periode
    {
        /// <param name="art">article suivi (art_id), 0 : tous</param>
        public FormSuiviArticleBOE(int art)
            : base("SUIVI DES ARTICLES BOE",
                "select b.boe_numero as boe, b.boe_date as date_boe, i.ib_facture as facture, "
                + " (select top 1 ra_ref from ref_article where ra_art=a.iab_art order by ra_id) as reference, art_libelle as libelle, "
                + " a.iab_qte as qte, a.iab_valeur as valeur, a.iab_droits as droits "
                + " from item_article_boe a inner join item_boe i on i.item_boe_id=a.iab_item inner join bill_of_entry b on b.bill_of_entry_id=i.ib_boe "
                + " left join article on art_id=a.iab_art "
                + " where b.boe_date>=@deb and b.boe_date<@fin and (@art=0 or a.iab_art=@art) order by b.boe_date, b.boe_numero, i.ib_facture",
                "@art", art)
        {
        }
    }
}

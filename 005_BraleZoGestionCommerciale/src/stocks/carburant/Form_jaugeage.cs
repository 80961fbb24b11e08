namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Jaugeages des cuves sur la période : stock théorique, stock mesuré, écart et eau.
    /// </summary>
    public class Form_jaugeage : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_jaugeage()
            : base("JAUGEAGES", "select jaug_date as Date, art_libelle as Carburant, jaug_stk_th as Theorique, jaug_stk_reel as Reel, jaug_stk_reel-jaug_stk_th as Ecart, jaug_eau as Eau from jaugeage left join article on art_id=jaug_carburant where jaug_date>=@deb and jaug_date<@fin order by jaug_date, art_libelle")
        {
        }
    }
}

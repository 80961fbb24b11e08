namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Évolution des quantités vendues de chaque famille, mois par mois, sur la période.
    /// </summary>
    public class FormEvoQteFamilleMois : Form_etat_periode
    {
        public FormEvoQteFamilleMois()
            : base("EVOLUTION DES QUANTITES VENDUES PAR FAMILLE ET PAR MOIS",
                "select fam_libelle as Famille, datepart(yyyy,v_date) as Annee, datepart(mm,v_date) as Mois, sum(v_qte) as Quantite, sum(v_ht) as HT " +
                " from vente left join famille on fam_id=v_famille where v_date>=@deb and v_date<@fin " +
                " group by fam_libelle, datepart(yyyy,v_date), datepart(mm,v_date) order by fam_libelle, datepart(yyyy,v_date), datepart(mm,v_date)")
        {
        }
    }
}

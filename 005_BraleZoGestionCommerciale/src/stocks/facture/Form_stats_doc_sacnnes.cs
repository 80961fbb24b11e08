using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// Documents fournisseurs scannés et mis en attente (bl_fac_attente) sur la période de saisie :
    /// nombre de documents et totaux par fournisseur, et combien ont été repris en facture.
    /// </summary>
    public class Form_stats_doc_sacnnes : Form_etat_periode
    {
        public Form_stats_doc_sacnnes()
            : base("STATISTIQUES DES DOCUMENTS SCANNES",
                "select bfa_fournisseur_libelle as Fournisseur, count(*) as Documents, " +
                " sum(case when bfa_ref_fac is not null and bfa_ref_fac<>0 then 1 else 0 end) as Traites, " +
                " sum(bfa_total_ht) as Total_HT, sum(bfa_total_tva) as Total_TVA " +
                " from bl_fac_attente where bfa_date_saisie>=@deb and bfa_date_saisie<@fin " +
                " group by bfa_fournisseur_libelle order by bfa_fournisseur_libelle")
        {
        }
    }
}

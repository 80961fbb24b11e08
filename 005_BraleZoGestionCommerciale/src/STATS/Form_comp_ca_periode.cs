/*
 * Shows each family's HT sales over the picked period next to the same period one year earlier,
 * with the difference. The query sums v_ht separately for each range and reads only rows that fall
 * in one of the two ranges.
 */
using System;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// CA HT de chaque famille sur la période comparé à la même période de l'année précédente.
    /// </summary>
    public class Form_comp_ca_periode : Form_etat_periode
    {
        public Form_comp_ca_periode()
            : base("COMPARAISON DU CA AVEC L'ANNEE PRECEDENTE",
                "select fam_libelle as Famille, sum(case when v_date>=@deb and v_date<@fin then v_ht else 0 end) as CA, " +
                " sum(case when v_date>=@deb_n_1 and v_date<@fin_n_1 then v_ht else 0 end) as CA_N_1, " +
                " sum(case when v_date>=@deb and v_date<@fin then v_ht else 0 end)-sum(case when v_date>=@deb_n_1 and v_date<@fin_n_1 then v_ht else 0 end) as Ecart " +
                " from vente left join famille on fam_id=v_famille where (v_date>=@deb and v_date<@fin) or (v_date>=@deb_n_1 and v_date<@fin_n_1) group by fam_libelle order by fam_libelle")
        {
        }

        protected override object[] Parametres()
        {
            object[] p = base.Parametres();
            // Copies the base's @deb and @fin pairs and adds the same two bounds moved back one
            // year. A bound on February 29 becomes February 28, because AddYears does that. This
            // relies on the base putting the period values at indexes 1 and 3.
            return new object[] { p[0], p[1], p[2], p[3],
                "@deb_n_1", ((DateTime)p[1]).AddYears(-1), "@fin_n_1", ((DateTime)p[3]).AddYears(-1) };
        }
    }
}

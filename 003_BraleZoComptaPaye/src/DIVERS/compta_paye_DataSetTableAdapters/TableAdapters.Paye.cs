using System;
using System.Data;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Remplissage des tables de la paye par une requête à paramètres.
    /// </summary>
    internal static class RemplissagePaye
    {
        internal static int Remplir(TableAdapterBase adaptateur, DataTable dataTable, string requete, params SqlParameter[] parametres)
        {
            if (adaptateur.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlCommand cmd = new SqlCommand(requete, adaptateur.Connection))
            {
                cmd.Parameters.AddRange(parametres);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    return adapter.Fill(dataTable);
                }
            }
        }
    }

    /// <summary>
    /// Lit la table salarie.
    /// </summary>
    public partial class salarieTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.salarieDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from salarie");
        }
    }

    /// <summary>
    /// Lit les périodes de paye.
    /// </summary>
    public partial class payeTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.payeDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from paye order by paye_id");
        }

        /// <summary>
        /// Les payes pas encore validées.
        /// </summary>
        public virtual int FillBy_non_valid(compta_paye_DataSet.payeDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from paye where paye_validee is null or paye_validee<>'O' order by paye_id");
        }
    }

    /// <summary>
    /// Lit les éléments de paye.
    /// </summary>
    public partial class elem_payeTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.elem_payeDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from elem_paye");
        }

        /// <summary>
        /// Les congés pris (rubrique 501).
        /// </summary>
        public virtual int FillBy_conges(compta_paye_DataSet.elem_payeDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from elem_paye where ep_rub=501");
        }

        /// <summary>
        /// Les congés pris (rubrique 501) sur les payes qui commencent à la date donnée ou après.
        /// </summary>
        public virtual int FillByDate(compta_paye_DataSet.elem_payeDataTable dataTable, DateTime debut)
        {
            return RemplissagePaye.Remplir(this, dataTable,
                "select elem_paye.* from elem_paye inner join paye on ep_num_paye=paye_id where ep_rub=501 and paye_debut_periode>=@debut",
                new SqlParameter("@debut", debut));
        }
    }

    /// <summary>
    /// Lit les paramètres de paye de la société.
    /// </summary>
    public partial class infos_payeTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.infos_payeDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from infos_paye");
        }
    }

    /// <summary>
    /// Lit les emplois des salariés.
    /// </summary>
    public partial class emploiTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.emploiDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from emploi");
        }
    }

    /// <summary>
    /// Lit les totaux et cotisations des bulletins.
    /// </summary>
    public partial class cotisation_salTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.cotisation_salDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from cotisation_sal");
        }
    }

    /// <summary>
    /// Lit les types de contrat.
    /// </summary>
    public partial class contratTableAdapter
    {
        public virtual int Fill(compta_paye_DataSet.contratDataTable dataTable)
        {
            return RemplissagePaye.Remplir(this, dataTable, "select * from contrat");
        }
    }

    /// <summary>
    /// Congés par salarié : report de la fiche, jours acquis (cotsal_cp_acquis) et pris
    /// (rubrique 501) sur les payes de la période.
    /// </summary>
    public partial class conges_employesTableAdapter : TableAdapterBase
    {
        private const string requete =
            "select rtrim(pers_nom)+' '+rtrim(isnull(pers_prenom,'')) as NOM, pers_id, sal_id, sal_conges, " +
            "(select isnull(sum(cotsal_cp_acquis),0) from cotisation_sal inner join paye on cotsal_num_paye=paye_id " +
            " where cotsal_num_sala=sal_id and paye_debut_periode>=@debut and paye_debut_periode<=@fin) as ACQUIS, " +
            "(select isnull(sum(ep_heures),0) from elem_paye inner join paye on ep_num_paye=paye_id " +
            " where ep_sal=sal_id and ep_rub=501 and paye_debut_periode>=@debut and paye_debut_periode<=@fin) as PRIS " +
            "from salarie inner join personne on sal_pers=pers_id where sal_actif is null or sal_actif<>'N' order by pers_nom";

        public virtual int Fill(compta_paye_DataSet.conges_employesDataTable dataTable, DateTime debut)
        {
            return FillByDebutFin(dataTable, debut, new DateTime(9999, 12, 31));
        }

        public virtual int FillByDebutFin(compta_paye_DataSet.conges_employesDataTable dataTable, DateTime debut, DateTime fin)
        {
            return RemplissagePaye.Remplir(this, dataTable, requete, new SqlParameter("@debut", debut), new SqlParameter("@fin", fin));
        }
    }

    /// <summary>
    /// Bulletins des douze mois qui précèdent la sortie d'un salarié (emplois terminés).
    /// </summary>
    public partial class bordereau_assedicTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.bordereau_assedicDataTable dataTable, short sal)
        {
            return RemplissagePaye.Remplir(this, dataTable,
                "select pers_nom, pers_prenom, sal_id, sal_num_secu, cotsal_mt_ass_chomage_po, cotsal_total_heures, cotsal_salaire_brut, " +
                "paye_debut_periode, paye_fin_periode, emp_date_fin, emp_code_pcs_ese " +
                "from salarie inner join personne on sal_pers=pers_id " +
                "inner join emploi on emp_num_sala=sal_id " +
                "inner join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id " +
                "inner join paye on cotsal_num_paye=paye_id " +
                "where sal_id=@sal and emp_date_fin is not null " +
                "and paye_debut_periode<=emp_date_fin and paye_fin_periode>dateadd(month,-12,emp_date_fin) " +
                "order by paye_debut_periode",
                new SqlParameter("@sal", sal));
        }
    }
}

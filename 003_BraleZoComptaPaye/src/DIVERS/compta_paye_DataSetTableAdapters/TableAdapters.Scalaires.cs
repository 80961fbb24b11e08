using System;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Requêtes à une valeur des adaptateurs (calcul des stocks et de la variation de stock).
    /// </summary>
    public static class Scalaires
    {
        /// <summary>
        /// La première valeur de la requête ; null quand elle est vide (DBNull).
        /// </summary>
        public static object Lire(TableAdapterBase adaptateur, string requete, params object[] parametres)
        {
            using (SqlCommand cmd = new SqlCommand(requete, adaptateur.Connection))
            {
                for (int i = 0; i + 1 < parametres.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
                }
                bool ouverte = adaptateur.Connection.State == System.Data.ConnectionState.Open;
                if (!ouverte) adaptateur.Connection.Open();
                try
                {
                    object valeur = cmd.ExecuteScalar();
                    return valeur == DBNull.Value ? null : valeur;
                }
                finally
                {
                    if (!ouverte) adaptateur.Connection.Close();
                }
            }
        }
    }

    public partial class ecriture_comptableTableAdapter
    {
        /// <summary>
        /// Nombre d'écritures de stock (journal EA) de l'exercice courant à partir de la date donnée.
        /// </summary>
        public virtual object ScalarQuery_count_EA(DateTime date)
        {
            return Scalaires.Lire(this, "select count(*) from ecriture_comptable where ec_journal='EA' and ec_exo_cpt is null and ec_date_ecr>=@date", "@date", date);
        }
    }

    public partial class position_stockTableAdapter
    {
        /// <summary>
        /// Nombre de positions de stock à la date.
        /// </summary>
        public virtual object ScalarQuery_count_by_date(DateTime date)
        {
            return Scalaires.Lire(this, "select count(*) from position_stock where ps_date=@date", "@date", date);
        }

        /// <summary>
        /// Valeur du stock à la date (somme des valeurs des positions).
        /// </summary>
        public virtual object ScalarQuery_sum_valeur_date(DateTime date)
        {
            return Scalaires.Lire(this, "select isnull(sum(ps_valeur),0) from position_stock where ps_date=@date", "@date", date);
        }
    }

    public partial class payeTableAdapter
    {
        /// <summary>
        /// Fin de période de la dernière paye validée.
        /// </summary>
        public virtual object ScalarQuery_finperiode_dern_paye_valide()
        {
            return Scalaires.Lire(this, "select max(paye_fin_periode) from paye where paye_validee='O'");
        }
    }
}

using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Base commune des TableAdapters écrits à la main : la connexion est celle de la base courante
    /// (Class_var), la requête de remplissage lit la table du schéma livré.
    /// </summary>
    public class ClassTableAdapter : System.ComponentModel.Component
    {
        private readonly string requete;

        public bool ClearBeforeFill { get; set; }

        protected ClassTableAdapter(string requete)
        {
            this.requete = requete;
            ClearBeforeFill = true;
        }

        protected ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Remplit la table avec la requête donnée ; les paramètres vont par paires nom, valeur.
        /// </summary>
        protected int Remplir(DataTable dataTable, string sql, params object[] parametres)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            ClassBD bd = NouvelleBD();
            bd.Cmd.CommandText = sql;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
                bd.AjouterParam((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            return bd.DataAdapter.Fill(dataTable);
        }

        public virtual int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, requete);
        }
    }
}

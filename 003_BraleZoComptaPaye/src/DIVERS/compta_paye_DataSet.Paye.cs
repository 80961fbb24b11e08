using System;
using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Tables de la paye du jeu de données compta/paye (écrites à la main avec les seules tables
    /// que le code emploie ; les colonnes viennent de la base au remplissage, sauf celles que le
    /// code nomme par leur propriété).
    /// </summary>
    public partial class compta_paye_DataSet
    {
        public salarieDataTable salarie { get; private set; }
        public payeDataTable paye { get; private set; }
        public elem_payeDataTable elem_paye { get; private set; }
        public infos_payeDataTable infos_paye { get; private set; }
        public emploiDataTable emploi { get; private set; }
        public cotisation_salDataTable cotisation_sal { get; private set; }
        public contratDataTable contrat { get; private set; }
        public conges_employesDataTable conges_employes { get; private set; }
        public bordereau_assedicDataTable bordereau_assedic { get; private set; }

        /// <summary>
        /// Ajoute les tables de la paye (appelé par le constructeur).
        /// </summary>
        private void Ajouter_tables_paye()
        {
            this.salarie = new salarieDataTable();
            this.Tables.Add(this.salarie);
            this.paye = new payeDataTable();
            this.Tables.Add(this.paye);
            this.elem_paye = new elem_payeDataTable();
            this.Tables.Add(this.elem_paye);
            this.infos_paye = new infos_payeDataTable();
            this.Tables.Add(this.infos_paye);
            this.emploi = new emploiDataTable();
            this.Tables.Add(this.emploi);
            this.cotisation_sal = new cotisation_salDataTable();
            this.Tables.Add(this.cotisation_sal);
            this.contrat = new contratDataTable();
            this.Tables.Add(this.contrat);
            this.conges_employes = new conges_employesDataTable();
            this.Tables.Add(this.conges_employes);
            this.bordereau_assedic = new bordereau_assedicDataTable();
            this.Tables.Add(this.bordereau_assedic);
            // Congés pris (éléments de paye) sous chaque salarié de la liste des congés.
            this.Relations.Add(new DataRelation("FK_conges_employes_elem_paye",
                this.conges_employes.sal_idColumn, this.elem_paye.ep_salColumn, false));
        }

        /// <summary>
        /// Table salarie (colonnes prises à la lecture).
        /// </summary>
        public partial class salarieDataTable : DataTable
        {
            public salarieDataTable() : base("salarie") { }
        }

        /// <summary>
        /// Table paye : les périodes de paye (colonnes prises à la lecture).
        /// </summary>
        public partial class payeDataTable : DataTable
        {
            public payeDataTable() : base("paye") { }
        }

        /// <summary>
        /// Table elem_paye : les éléments de chaque bulletin (rubrique, heures, montant).
        /// Colonnes posées d'avance : la liste des congés s'y rattache par ep_sal.
        /// </summary>
        public partial class elem_payeDataTable : DataTable
        {
            public elem_payeDataTable() : base("elem_paye")
            {
                this.Columns.Add("ep_sal", typeof(short));
                this.Columns.Add("ep_emploi", typeof(short));
                this.Columns.Add("ep_num_paye", typeof(short));
                this.Columns.Add("ep_rub", typeof(short));
                this.Columns.Add("ep_libelle", typeof(string));
                this.Columns.Add("ep_fix", typeof(string));
                this.Columns.Add("ep_dat1", typeof(DateTime));
                this.Columns.Add("ep_dat2", typeof(DateTime));
                this.Columns.Add("ep_heures", typeof(decimal));
                this.Columns.Add("ep_montant", typeof(decimal));
                this.Columns.Add("ep_mt_bull", typeof(decimal));
                this.Columns.Add("ep_nbj_abs", typeof(short));
            }

            public DataColumn ep_salColumn { get { return this.Columns["ep_sal"]; } }
        }

        /// <summary>
        /// Table infos_paye : les paramètres de paye de la société (colonnes prises à la lecture).
        /// </summary>
        public partial class infos_payeDataTable : DataTable
        {
            public infos_payeDataTable() : base("infos_paye") { }
        }

        /// <summary>
        /// Table emploi : les emplois (contrats) des salariés (colonnes prises à la lecture).
        /// </summary>
        public partial class emploiDataTable : DataTable
        {
            public emploiDataTable() : base("emploi") { }
        }

        /// <summary>
        /// Table cotisation_sal : les totaux et cotisations de chaque bulletin (colonnes prises à la lecture).
        /// </summary>
        public partial class cotisation_salDataTable : DataTable
        {
            public cotisation_salDataTable() : base("cotisation_sal") { }
        }

        /// <summary>
        /// Table contrat : les types de contrat (colonnes prises à la lecture).
        /// </summary>
        public partial class contratDataTable : DataTable
        {
            public contratDataTable() : base("contrat") { }
        }

        /// <summary>
        /// Congés par salarié : report (sal_conges), jours acquis et pris depuis une date.
        /// </summary>
        public partial class conges_employesDataTable : DataTable
        {
            public conges_employesDataTable() : base("conges_employes")
            {
                this.Columns.Add("NOM", typeof(string));
                this.Columns.Add("pers_id", typeof(int));
                this.Columns.Add("sal_id", typeof(short));
                this.Columns.Add("sal_conges", typeof(decimal));
                this.Columns.Add("ACQUIS", typeof(decimal));
                this.Columns.Add("PRIS", typeof(decimal));
                // Ce qui reste à prendre : report + acquis - pris.
                this.Columns.Add("RESTE", typeof(decimal), "ISNULL(sal_conges,0)+ISNULL(ACQUIS,0)-ISNULL(PRIS,0)");
                this.sal_congesColumn.ReadOnly = this.ACQUISColumn.ReadOnly = this.PRISColumn.ReadOnly = true;
            }

            public DataColumn sal_idColumn { get { return this.Columns["sal_id"]; } }
            public DataColumn sal_congesColumn { get { return this.Columns["sal_conges"]; } }
            public DataColumn ACQUISColumn { get { return this.Columns["ACQUIS"]; } }
            public DataColumn PRISColumn { get { return this.Columns["PRIS"]; } }
        }

        /// <summary>
        /// Table societe : sa première ligne lue par son rang (export de la paye).
        /// </summary>
        public partial class societeDataTable
        {
            public DataRow this[int index] { get { return this.Rows[index]; } }
        }

        /// <summary>
        /// Bulletins des mois précédant la sortie d'un salarié (bordereau Pôle Emploi).
        /// </summary>
        public partial class bordereau_assedicDataTable : DataTable
        {
            public bordereau_assedicDataTable() : base("bordereau_assedic") { }
        }
    }
}

using System;
using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Jeu de données de la paye, écrit à la main avec les seules tables que le code emploie
    /// (adaptateurs de DataSet_payeTableAdapters). Les tables que les écrans modifient ont leurs
    /// colonnes posées d'avance ; les autres les prennent à la lecture.
    /// </summary>
    public partial class DataSet_paye : DataSet
    {
        public remuneration_payeDataTable remuneration_paye { get; private set; }
        public salarieDataTable salarie { get; private set; }
        public grille_ancienneteDataTable grille_anciennete { get; private set; }
        public listemployecontratDataTable listemployecontrat { get; private set; }
        public retraite_complementaireDataTable retraite_complementaire { get; private set; }

        public DataSet_paye()
        {
            this.DataSetName = "DataSet_paye";
            this.remuneration_paye = new remuneration_payeDataTable();
            this.Tables.Add(this.remuneration_paye);
            this.salarie = new salarieDataTable();
            this.Tables.Add(this.salarie);
            this.grille_anciennete = new grille_ancienneteDataTable();
            this.Tables.Add(this.grille_anciennete);
            this.listemployecontrat = new listemployecontratDataTable();
            this.Tables.Add(this.listemployecontrat);
            this.retraite_complementaire = new retraite_complementaireDataTable();
            this.Tables.Add(this.retraite_complementaire);
        }

        /// <summary>
        /// Bulletins d'un salarié : période de paye et totaux du bulletin (paye, cotisation_sal).
        /// </summary>
        public partial class remuneration_payeDataTable : DataTable
        {
            public remuneration_payeDataTable() : base("remuneration_paye") { }
        }

        /// <summary>
        /// Salariés et leur nom (salarie, personne).
        /// </summary>
        public partial class salarieDataTable : DataTable
        {
            public salarieDataTable() : base("salarie") { }
        }

        /// <summary>
        /// Grille d'ancienneté : taux de la prime par année d'ancienneté.
        /// </summary>
        public partial class grille_ancienneteDataTable : DataTable
        {
            public grille_ancienneteDataTable() : base("grille_anciennete")
            {
                this.Columns.Add("ga_annee", typeof(int));
                this.Columns.Add("ga_taux", typeof(decimal));
            }
        }

        /// <summary>
        /// Salariés en contrat sur une période, avec leurs totaux de paye de la période.
        /// </summary>
        public partial class listemployecontratDataTable : DataTable
        {
            public listemployecontratDataTable() : base("listemployecontrat") { }
        }

        /// <summary>
        /// Caisses de retraite complémentaire et leurs taux.
        /// </summary>
        public partial class retraite_complementaireDataTable : DataTable
        {
            public retraite_complementaireDataTable() : base("retraite_complementaire")
            {
                this.Columns.Add("rc_id", typeof(short));
                this.Columns.Add("rc_libelle", typeof(string));
                this.Columns.Add("rc_organisme", typeof(string));
                this.Columns.Add("rc_pourc_a", typeof(decimal));
                this.Columns.Add("rc_pourc_b", typeof(decimal));
                this.Columns.Add("rc_pourc_c", typeof(decimal));
                this.Columns.Add("rc_periode", typeof(string));
                this.Columns.Add("rc_poste", typeof(int));
                this.Columns.Add("rc_poste_charge", typeof(int));
                this.Columns.Add("rc_forfait", typeof(decimal));
                this.Columns.Add("rc_pourc_a_sal", typeof(decimal));
                this.Columns.Add("rc_pourc_b_sal", typeof(decimal));
                this.Columns.Add("rc_pourc_c_sal", typeof(decimal));
                this.Columns.Add("rc_forfait_sal", typeof(decimal));
                this.Columns.Add("rc_imposable", typeof(string));
                this.Columns.Add("rc_reference_contrat", typeof(string));
                this.Columns.Add("rc_code_organisme", typeof(string));
                this.Columns.Add("rc_code_delegataire_gestion", typeof(string));
                this.Columns.Add("rc_adr1", typeof(string));
                this.Columns.Add("rc_adr2", typeof(string));
                this.Columns.Add("rc_obligatoire", typeof(string));
            }
        }
    }
}

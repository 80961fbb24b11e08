using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Jeu de données de la compta/paye, écrit à la main avec les seules tables que le code
    /// emploie. Les colonnes viennent de la base au remplissage (adaptateurs de
    /// compta_paye_DataSetTableAdapters), et le code les lit par leur nom.
    /// </summary>
    public partial class compta_paye_DataSet : DataSet
    {
        public societeDataTable societe { get; private set; }
        public exercice_comptableDataTable exercice_comptable { get; private set; }
        public plan_analytiqueDataTable plan_analytique { get; private set; }
        public plan_comptableDataTable plan_comptable { get; private set; }
        public journal_comptableDataTable journal_comptable { get; private set; }
        public TVADataTable TVA { get; private set; }
        public fournisseur_coordDataTable fournisseur_coord { get; private set; }
        public periodicite_declDataTable periodicite_decl { get; private set; }
        public DECL_TVADataTable DECL_TVA { get; private set; }
        public taux_cotisationDataTable taux_cotisation { get; private set; }
        public client_creditDataTable client_credit { get; private set; }
        public liste_noireDataTable liste_noire { get; private set; }

        private SchemaSerializationMode mode_schema = SchemaSerializationMode.IncludeSchema;

        // Comme un jeu typé, il garde le mode que la fenêtre lui donne (Form_visu_journal,
        // Form_saisie_journal_km le mettent à ExcludeSchema ; un DataSet non typé le refuse).
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return mode_schema; }
            set { mode_schema = value; }
        }

        public compta_paye_DataSet()
        {
            this.DataSetName = "compta_paye_DataSet";
            this.Ajouter_tables_paye();
            this.societe = new societeDataTable();
            this.Tables.Add(this.societe);
            this.exercice_comptable = new exercice_comptableDataTable();
            this.Tables.Add(this.exercice_comptable);
            this.plan_analytique = new plan_analytiqueDataTable();
            this.Tables.Add(this.plan_analytique);
            this.plan_comptable = new plan_comptableDataTable();
            this.Tables.Add(this.plan_comptable);
            this.journal_comptable = new journal_comptableDataTable();
            this.Tables.Add(this.journal_comptable);
            this.TVA = new TVADataTable();
            this.Tables.Add(this.TVA);
            this.fournisseur_coord = new fournisseur_coordDataTable();
            this.Tables.Add(this.fournisseur_coord);
            this.periodicite_decl = new periodicite_declDataTable();
            this.Tables.Add(this.periodicite_decl);
            this.DECL_TVA = new DECL_TVADataTable();
            this.Tables.Add(this.DECL_TVA);
            this.taux_cotisation = new taux_cotisationDataTable();
            this.Tables.Add(this.taux_cotisation);
            this.client_credit = new client_creditDataTable();
            this.Tables.Add(this.client_credit);
            this.liste_noire = new liste_noireDataTable();
            this.Tables.Add(this.liste_noire);
            Init_tables_compta();
        }

        /// <summary>
        /// Tables de la compta, enregistrées par compta_paye_DataSet.Compta.cs.
        /// </summary>
        partial void Init_tables_compta();

        /// <summary>
        /// Table societe (colonnes prises à la lecture).
        /// </summary>
        public partial class societeDataTable : DataTable
        {
            public societeDataTable() : base("societe") { }
        }

        /// <summary>
        /// Table exercice_comptable (colonnes prises à la lecture).
        /// </summary>
        public partial class exercice_comptableDataTable : DataTable
        {
            public exercice_comptableDataTable() : base("exercice_comptable") { }
        }

        /// <summary>
        /// Table plan_analytique (colonnes prises à la lecture).
        /// </summary>
        public partial class plan_analytiqueDataTable : DataTable
        {
            public plan_analytiqueDataTable() : base("plan_analytique") { }
        }

        /// <summary>
        /// Table plan_comptable (colonnes prises à la lecture).
        /// </summary>
        public partial class plan_comptableDataTable : DataTable
        {
            public plan_comptableDataTable() : base("plan_comptable") { }
        }

        /// <summary>
        /// Table journal_comptable (colonnes prises à la lecture).
        /// </summary>
        public partial class journal_comptableDataTable : DataTable
        {
            public journal_comptableDataTable() : base("journal_comptable") { }
        }

        /// <summary>
        /// Table TVA (colonnes prises à la lecture).
        /// </summary>
        public partial class TVADataTable : DataTable
        {
            public TVADataTable() : base("TVA") { }
        }

        /// <summary>
        /// Table fournisseur_coord (colonnes prises à la lecture).
        /// </summary>
        public partial class fournisseur_coordDataTable : DataTable
        {
            public fournisseur_coordDataTable() : base("fournisseur_coord") { }
        }

        /// <summary>
        /// Table periodicite_decl (colonnes prises à la lecture).
        /// </summary>
        public partial class periodicite_declDataTable : DataTable
        {
            public periodicite_declDataTable() : base("periodicite_decl") { }
        }

        /// <summary>
        /// Table DECL_TVA (colonnes prises à la lecture).
        /// </summary>
        public partial class DECL_TVADataTable : DataTable
        {
            public DECL_TVADataTable() : base("DECL_TVA") { }
        }

        /// <summary>
        /// Table taux_cotisation (colonnes prises à la lecture).
        /// </summary>
        public partial class taux_cotisationDataTable : DataTable
        {
            public taux_cotisationDataTable() : base("taux_cotisation") { }
        }

        /// <summary>
        /// Clients en compte (client_credit et leur personne).
        /// </summary>
        public partial class client_creditDataTable : DataTable
        {
            public client_creditDataTable() : base("client_credit") { }
        }

        /// <summary>
        /// Liste noire des chèques impayés.
        /// </summary>
        public partial class liste_noireDataTable : DataTable
        {
            public liste_noireDataTable() : base("liste_noire") { }
        }
    }
}

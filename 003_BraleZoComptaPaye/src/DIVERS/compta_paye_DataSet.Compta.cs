using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    // Tables de compta_paye_DataSet employées par la compta (écrites à la main ; colonnes prises à la lecture).
    public partial class compta_paye_DataSet
    {
        public personneDataTable personne { get; private set; }
        public visu_compteDataTable visu_compte { get; private set; }
        public visu_compte_cliDataTable visu_compte_cli { get; private set; }
        public ecriture_comptableDataTable ecriture_comptable { get; private set; }
        public ecriture_comptable1DataTable ecriture_comptable1 { get; private set; }
        public ecriture_comptable2DataTable ecriture_comptable2 { get; private set; }
        public ecriture_clientDataTable ecriture_client { get; private set; }
        public postes_clientsDataTable postes_clients { get; private set; }
        public echeancierDataTable echeancier { get; private set; }
        public position_stockDataTable position_stock { get; private set; }
        public BON_LIVRAISONDataTable BON_LIVRAISON { get; private set; }
        public plan_comptable1DataTable plan_comptable1 { get; private set; }
        public fournisseurDataTable fournisseur { get; private set; }
        public fournisseur1DataTable fournisseur1 { get; private set; }
        public ImmobilisationDataTable Immobilisation { get; private set; }
        public BANQUE_societeDataTable BANQUE_societe { get; private set; }
        public elem_guideDataTable elem_guide { get; private set; }

        /// <summary>
        /// Enregistre les tables de la compta ; appelé par le constructeur.
        /// </summary>
        partial void Init_tables_compta()
        {
            this.personne = new personneDataTable();
            this.Tables.Add(this.personne);
            this.visu_compte = new visu_compteDataTable();
            this.Tables.Add(this.visu_compte);
            this.visu_compte_cli = new visu_compte_cliDataTable();
            this.Tables.Add(this.visu_compte_cli);
            this.ecriture_comptable = new ecriture_comptableDataTable();
            this.Tables.Add(this.ecriture_comptable);
            this.ecriture_comptable1 = new ecriture_comptable1DataTable();
            this.Tables.Add(this.ecriture_comptable1);
            this.ecriture_comptable2 = new ecriture_comptable2DataTable();
            this.Tables.Add(this.ecriture_comptable2);
            this.ecriture_client = new ecriture_clientDataTable();
            this.Tables.Add(this.ecriture_client);
            this.postes_clients = new postes_clientsDataTable();
            this.Tables.Add(this.postes_clients);
            this.echeancier = new echeancierDataTable();
            this.Tables.Add(this.echeancier);
            this.position_stock = new position_stockDataTable();
            this.Tables.Add(this.position_stock);
            this.BON_LIVRAISON = new BON_LIVRAISONDataTable();
            this.Tables.Add(this.BON_LIVRAISON);
            this.plan_comptable1 = new plan_comptable1DataTable();
            this.Tables.Add(this.plan_comptable1);
            this.fournisseur = new fournisseurDataTable();
            this.Tables.Add(this.fournisseur);
            this.fournisseur1 = new fournisseur1DataTable();
            this.Tables.Add(this.fournisseur1);
            this.Immobilisation = new ImmobilisationDataTable();
            this.Tables.Add(this.Immobilisation);
            this.BANQUE_societe = new BANQUE_societeDataTable();
            this.Tables.Add(this.BANQUE_societe);
            this.elem_guide = new elem_guideDataTable();
            this.Tables.Add(this.elem_guide);
        }

        /// <summary>
        /// Personnes (clients, salariés, contacts).
        /// </summary>
        public partial class personneDataTable : DataTable
        {
            public personneDataTable() : base("personne") { }
        }

        /// <summary>
        /// Écritures du grand livre général avec l'intitulé du compte et les colonnes debit/credit.
        /// </summary>
        public partial class visu_compteDataTable : DataTable
        {
            // Les colonnes sur lesquelles les fenêtres trient avant le premier remplissage
            // (Form_visu_journal, Form_grd_livre_export_centr_67_paye), et celles que la saisie
            // d'écritures lit sur ses lignes nouvelles (vides : DBNull).
            public visu_compteDataTable() : base("visu_compte")
            {
                Columns.Add("ec_poste", typeof(int));
                Columns.Add("ec_date_ecr", typeof(System.DateTime));
                Columns.Add("ec_ref", typeof(string));
                foreach (string c in new[] { "ec_journal", "ec_libelle", "ec_lettrage", "ec_lt", "pc_intitule" }) Columns.Add(c, typeof(string));
                Columns.Add("ec_id", typeof(long));
                Columns.Add("debit", typeof(decimal));
                Columns.Add("credit", typeof(decimal));
                Columns.Add("ec_date_let", typeof(System.DateTime));
                Columns.Add("ec_date_valid", typeof(System.DateTime));
                // let : le lettrage de la ligne (lu de ec_lettrage), que le compte modifie avant de l'enregistrer.
                Columns.Add("let", typeof(string));
            }
        }

        /// <summary>
        /// Écritures des comptes clients avec le nom du client et les colonnes debit/credit.
        /// </summary>
        public partial class visu_compte_cliDataTable : DataTable
        {
            public visu_compte_cliDataTable() : base("visu_compte_cli")
            {
                Columns.Add("ec_lettrage", typeof(string));
                Columns.Add("let", typeof(string));
            }
        }

        /// <summary>
        /// Écritures comptables.
        /// </summary>
        public partial class ecriture_comptableDataTable : DataTable
        {
            public ecriture_comptableDataTable() : base("ecriture_comptable") { }
        }

        /// <summary>
        /// Totaux débit/crédit/solde par compte d'une période.
        /// </summary>
        public partial class ecriture_comptable1DataTable : DataTable
        {
            public ecriture_comptable1DataTable() : base("ecriture_comptable1") { }
        }

        /// <summary>
        /// Écritures non encore exportées.
        /// </summary>
        public partial class ecriture_comptable2DataTable : DataTable
        {
            public ecriture_comptable2DataTable() : base("ecriture_comptable2") { }
        }

        /// <summary>
        /// Écritures des comptes clients.
        /// </summary>
        public partial class ecriture_clientDataTable : DataTable
        {
            public ecriture_clientDataTable() : base("ecriture_client") { }
        }

        /// <summary>
        /// Comptes collectifs clients (postes des clients en compte).
        /// </summary>
        public partial class postes_clientsDataTable : DataTable
        {
            public postes_clientsDataTable() : base("postes_clients") { }
        }

        /// <summary>
        /// Échéances fournisseurs.
        /// </summary>
        public partial class echeancierDataTable : DataTable
        {
            public echeancierDataTable() : base("echeancier") { }
        }

        /// <summary>
        /// Positions de stock.
        /// </summary>
        public partial class position_stockDataTable : DataTable
        {
            public position_stockDataTable() : base("position_stock") { }
        }

        /// <summary>
        /// Bons de livraison fournisseurs.
        /// </summary>
        public partial class BON_LIVRAISONDataTable : DataTable
        {
            public BON_LIVRAISONDataTable() : base("BON_LIVRAISON") { }
        }

        /// <summary>
        /// Plan comptable (copie pour les listes de choix).
        /// </summary>
        public partial class plan_comptable1DataTable : DataTable
        {
            public plan_comptable1DataTable() : base("plan_comptable1") { }
        }

        /// <summary>
        /// Fournisseurs avec leur nom.
        /// </summary>
        public partial class fournisseurDataTable : DataTable
        {
            public fournisseurDataTable() : base("fournisseur") { }
        }

        /// <summary>
        /// Fournisseurs avec leur nom (copie pour les listes de choix).
        /// </summary>
        public partial class fournisseur1DataTable : DataTable
        {
            public fournisseur1DataTable() : base("fournisseur1") { }
        }

        /// <summary>
        /// Immobilisations.
        /// </summary>
        public partial class ImmobilisationDataTable : DataTable
        {
            public ImmobilisationDataTable() : base("Immobilisation") { }
        }

        /// <summary>
        /// Banques de la société.
        /// </summary>
        public partial class BANQUE_societeDataTable : DataTable
        {
            public BANQUE_societeDataTable() : base("BANQUE_societe") { }
        }

        /// <summary>
        /// Lignes des guides de saisie.
        /// </summary>
        public partial class elem_guideDataTable : DataTable
        {
            public elem_guideDataTable() : base("elem_guide") { }
        }
    }
}

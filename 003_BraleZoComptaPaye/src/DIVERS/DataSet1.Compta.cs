using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    // Tables de DataSet1 employées par la compta (écrites à la main ; colonnes prises à la lecture).
    public partial class DataSet1
    {
        public banqueDataTable banque { get; private set; }
        public elem_fac_importDataTable elem_fac_import { get; private set; }
        public compare_gene_auxi_moisDataTable compare_gene_auxi_mois { get; private set; }
        public compare_cred_gene_cli_caisseDataTable compare_cred_gene_cli_caisse { get; private set; }
        public compare_fac_deb_cliDataTable compare_fac_deb_cli { get; private set; }
        public compare_gene_vente_debitDataTable compare_gene_vente_debit { get; private set; }

        /// <summary>
        /// Enregistre les tables de la compta ; appelé par le constructeur.
        /// </summary>
        partial void Init_tables_compta()
        {
            this.banque = new banqueDataTable();
            this.Tables.Add(this.banque);
            this.elem_fac_import = new elem_fac_importDataTable();
            this.Tables.Add(this.elem_fac_import);
            this.compare_gene_auxi_mois = new compare_gene_auxi_moisDataTable();
            this.Tables.Add(this.compare_gene_auxi_mois);
            this.compare_cred_gene_cli_caisse = new compare_cred_gene_cli_caisseDataTable();
            this.Tables.Add(this.compare_cred_gene_cli_caisse);
            this.compare_fac_deb_cli = new compare_fac_deb_cliDataTable();
            this.Tables.Add(this.compare_fac_deb_cli);
            this.compare_gene_vente_debit = new compare_gene_vente_debitDataTable();
            this.Tables.Add(this.compare_gene_vente_debit);
        }

        /// <summary>
        /// Banques de la société (envoi en banque).
        /// </summary>
        public partial class banqueDataTable : DataTable
        {
            public banqueDataTable() : base("banque") { }
        }

        /// <summary>
        /// Lignes des factures importées.
        /// </summary>
        public partial class elem_fac_importDataTable : DataTable
        {
            public elem_fac_importDataTable() : base("elem_fac_import") { }
        }

        /// <summary>
        /// Comparaison général/auxiliaire clients par mois (remplie par le code).
        /// </summary>
        public partial class compare_gene_auxi_moisDataTable : DataTable
        {
            public compare_gene_auxi_moisDataTable() : base("compare_gene_auxi_mois") { }
        }

        /// <summary>
        /// Comparaison crédits général/clients/caisse (remplie par le code).
        /// </summary>
        public partial class compare_cred_gene_cli_caisseDataTable : DataTable
        {
            public compare_cred_gene_cli_caisseDataTable() : base("compare_cred_gene_cli_caisse") { }
        }

        /// <summary>
        /// Comparaison factures/débits clients (remplie par le code).
        /// </summary>
        public partial class compare_fac_deb_cliDataTable : DataTable
        {
            public compare_fac_deb_cliDataTable() : base("compare_fac_deb_cli") { }
        }

        /// <summary>
        /// Comparaison général/ventes/débits (remplie par le code).
        /// </summary>
        public partial class compare_gene_vente_debitDataTable : DataTable
        {
            public compare_gene_vente_debitDataTable() : base("compare_gene_vente_debit") { }
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;

namespace BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters
{
    /// <summary>
    /// Lectures de la table banque pour les écrans de la compta.
    /// </summary>
    public partial class banqueTableAdapter : TableAdapterBase
    {
        public virtual int Fill(DataSet1.banqueDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from BANQUE_societe");
        }

        public virtual DataSet1.banqueDataTable GetData()
        {
            DataSet1.banqueDataTable dataTable = new DataSet1.banqueDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table elem_fac_import pour les écrans de la compta.
    /// </summary>
    public partial class elem_fac_importTableAdapter : TableAdapterBase
    {
        public virtual int Fill(DataSet1.elem_fac_importDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from elem_fac_import");
        }

        public virtual DataSet1.elem_fac_importDataTable GetData()
        {
            DataSet1.elem_fac_importDataTable dataTable = new DataSet1.elem_fac_importDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table compare_gene_auxi_mois pour les écrans de la compta.
    /// </summary>
    public partial class compare_gene_auxi_moisTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Lectures de la table compare_cred_gene_cli_caisse pour les écrans de la compta.
    /// </summary>
    public partial class compare_cred_gene_cli_caisseTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Lectures de la table compare_fac_deb_cli pour les écrans de la compta.
    /// </summary>
    public partial class compare_fac_deb_cliTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Lectures de la table compare_gene_vente_debit pour les écrans de la compta.
    /// </summary>
    public partial class compare_gene_vente_debitTableAdapter : TableAdapterBase
    {
    }

}

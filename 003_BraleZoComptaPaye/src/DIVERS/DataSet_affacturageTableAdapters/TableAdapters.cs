using System;
using System.Data;
using System.Data.SqlClient;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;

namespace BraleZo.ComptaPaye.DIVERS.DataSet_affacturageTableAdapters
{
    /// <summary>
    /// Lectures de la table affacturage pour les écrans de la compta.
    /// </summary>
    public partial class affacturageTableAdapter : TableAdapterBase
    {
        public virtual int Fill(DataSet_affacturage.affacturageDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from affacturage");
        }

        public virtual DataSet_affacturage.affacturageDataTable GetData()
        {
            DataSet_affacturage.affacturageDataTable dataTable = new DataSet_affacturage.affacturageDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table elem_affacturage pour les écrans de la compta.
    /// </summary>
    public partial class elem_affacturageTableAdapter : TableAdapterBase
    {
        public virtual int Fill(DataSet_affacturage.elem_affacturageDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from elem_affacturage");
        }

        public virtual DataSet_affacturage.elem_affacturageDataTable GetData()
        {
            DataSet_affacturage.elem_affacturageDataTable dataTable = new DataSet_affacturage.elem_affacturageDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table param_affacturage pour les écrans de la compta.
    /// </summary>
    public partial class param_affacturageTableAdapter : TableAdapterBase
    {
        public virtual int FillBy_lib(DataSet_affacturage.param_affacturageDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from param_affacturage order by pa_libelle");
        }
    }

}

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Base des adaptateurs écrits à la main : connexion à la base choisie (conf_compta.xml),
    /// remplissage d'une table par une requête.
    /// </summary>
    public class TableAdapterBase : Component
    {
        private SqlConnection _connection;

        public bool ClearBeforeFill { get; set; } = true;

        public SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SqlConnection(BraleZo.ComptaPaye.Properties.Settings.Default.compta_paye_ConnectionString);
                }
                return _connection;
            }
            set { _connection = value; }
        }

        protected int Remplir(DataTable dataTable, string requete)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(requete, Connection))
            {
                return adapter.Fill(dataTable);
            }
        }
    }

    /// <summary>
    /// Lit la table societe.
    /// </summary>
    public partial class societeTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.societeDataTable dataTable)
        {
            return Remplir(dataTable, "select * from societe");
        }

        public virtual compta_paye_DataSet.societeDataTable GetData()
        {
            compta_paye_DataSet.societeDataTable dataTable = new compta_paye_DataSet.societeDataTable();
            Remplir(dataTable, "select * from societe");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table exercice_comptable.
    /// </summary>
    public partial class exercice_comptableTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.exercice_comptableDataTable dataTable)
        {
            return Remplir(dataTable, "select * from exercice_comptable");
        }

        public virtual compta_paye_DataSet.exercice_comptableDataTable GetData()
        {
            compta_paye_DataSet.exercice_comptableDataTable dataTable = new compta_paye_DataSet.exercice_comptableDataTable();
            Remplir(dataTable, "select * from exercice_comptable");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table plan_analytique.
    /// </summary>
    public partial class plan_analytiqueTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.plan_analytiqueDataTable dataTable)
        {
            return Remplir(dataTable, "select * from plan_analytique");
        }

        public virtual compta_paye_DataSet.plan_analytiqueDataTable GetData()
        {
            compta_paye_DataSet.plan_analytiqueDataTable dataTable = new compta_paye_DataSet.plan_analytiqueDataTable();
            Remplir(dataTable, "select * from plan_analytique");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table plan_comptable.
    /// </summary>
    public partial class plan_comptableTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.plan_comptableDataTable dataTable)
        {
            return Remplir(dataTable, "select * from plan_comptable");
        }

        public virtual compta_paye_DataSet.plan_comptableDataTable GetData()
        {
            compta_paye_DataSet.plan_comptableDataTable dataTable = new compta_paye_DataSet.plan_comptableDataTable();
            Remplir(dataTable, "select * from plan_comptable");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table journal_comptable.
    /// </summary>
    public partial class journal_comptableTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.journal_comptableDataTable dataTable)
        {
            return Remplir(dataTable, "select * from journal_comptable");
        }

        public virtual compta_paye_DataSet.journal_comptableDataTable GetData()
        {
            compta_paye_DataSet.journal_comptableDataTable dataTable = new compta_paye_DataSet.journal_comptableDataTable();
            Remplir(dataTable, "select * from journal_comptable");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table TVA.
    /// </summary>
    public partial class TVATableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.TVADataTable dataTable)
        {
            return Remplir(dataTable, "select * from TVA");
        }

        public virtual compta_paye_DataSet.TVADataTable GetData()
        {
            compta_paye_DataSet.TVADataTable dataTable = new compta_paye_DataSet.TVADataTable();
            Remplir(dataTable, "select * from TVA");
            return dataTable;
        }
    }

    /// <summary>
    /// Fournisseurs avec leurs coordonnées (fournisseur et sa personne).
    /// </summary>
    public partial class fournisseur_coordTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.fournisseur_coordDataTable dataTable)
        {
            return Remplir(dataTable, "select * from fournisseur left join personne on fourn_pers=pers_id");
        }

        public virtual compta_paye_DataSet.fournisseur_coordDataTable GetData()
        {
            compta_paye_DataSet.fournisseur_coordDataTable dataTable = new compta_paye_DataSet.fournisseur_coordDataTable();
            Remplir(dataTable, "select * from fournisseur left join personne on fourn_pers=pers_id");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table periodicite_decl.
    /// </summary>
    public partial class periodicite_declTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.periodicite_declDataTable dataTable)
        {
            return Remplir(dataTable, "select * from periodicite_decl");
        }

        public virtual compta_paye_DataSet.periodicite_declDataTable GetData()
        {
            compta_paye_DataSet.periodicite_declDataTable dataTable = new compta_paye_DataSet.periodicite_declDataTable();
            Remplir(dataTable, "select * from periodicite_decl");
            return dataTable;
        }
    }

    /// <summary>
    /// Lit la table DECL_TVA.
    /// </summary>
    public partial class DECL_TVATableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.DECL_TVADataTable dataTable)
        {
            return Remplir(dataTable, "select * from DECL_TVA");
        }

        public virtual compta_paye_DataSet.DECL_TVADataTable GetData()
        {
            compta_paye_DataSet.DECL_TVADataTable dataTable = new compta_paye_DataSet.DECL_TVADataTable();
            Remplir(dataTable, "select * from DECL_TVA");
            return dataTable;
        }
    }

    /// <summary>
    /// Adaptateur de la table BANQUE_societe (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class BANQUE_societeTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table contrat (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class contratTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table cotisation_sal (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class cotisation_salTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table ecriture_comptable (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class ecriture_comptableTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table elem_guide (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class elem_guideTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table elem_paye (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class elem_payeTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table emploi (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class emploiTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table guide_saisie (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class guide_saisieTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table Immobilisation (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class ImmobilisationTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table infos_paye (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class infos_payeTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table paye (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class payeTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table salarie (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class salarieTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table visu_compte (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class visu_compteTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Adaptateur de la table fournisseur (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class fournisseurTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Clients en compte avec leur nom (client_credit et sa personne).
    /// </summary>
    public partial class client_creditTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.client_creditDataTable dataTable)
        {
            return Remplir(dataTable, "select * from client_credit left join personne on cc_pers=pers_id");
        }
    }

    /// <summary>
    /// Adaptateur de la table visu_compte_cli (déclaré par Form_dataset ; ses lectures viennent avec les
    /// écrans qui s'en servent).
    /// </summary>
    public partial class visu_compte_cliTableAdapter : TableAdapterBase
    {
    }

    /// <summary>
    /// Liste noire des chèques impayés.
    /// </summary>
    public partial class liste_noireTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.liste_noireDataTable dataTable)
        {
            return Remplir(dataTable, "select * from liste_noire");
        }
    }
}

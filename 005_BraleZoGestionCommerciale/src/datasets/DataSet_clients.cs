/*
 * Declares the tables of DataSet_clients, adds them to Tables in the constructor and links
 * sous_type_client to type_client through a relation that creates no constraint. A few tables add
 * fixed columns in their constructor, so those columns exist before any load. Among the adapters,
 * client_bdTableAdapter writes changes itself. Its Update opens one connection, sends one delete,
 * insert or update per changed row keyed on cbd_client, and then accepts the changes on the table.
 */
using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_clients : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_clients : DataSet
    {
        public partial class client_bdDataTable : ClassDataTable { public client_bdDataTable() : base("client_bd") { } }
        public partial class GroupsDataTable : ClassDataTable { public GroupsDataTable() : base("Groups") { } }
        public partial class reference_clientDataTable : ClassDataTable { public reference_clientDataTable() : base("reference_client") { } }
        public partial class RowsDataTable : ClassDataTable { public RowsDataTable() : base("Rows") { } }
        public partial class client_gnrDataTable : ClassDataTable { public client_gnrDataTable() : base("client_gnr") { } }
        public partial class sous_type_client_clientDataTable : ClassDataTable { public sous_type_client_clientDataTable() : base("sous_type_client_client") { } }
        public partial class vendeur_clientDataTable : ClassDataTable { public vendeur_clientDataTable() : base("vendeur_client") { } }
        public partial class client_fideleDataTable : ClassDataTable { public client_fideleDataTable() : base("client_fidele") { Columns.Add("client", typeof(string)); } }
        public partial class personne_reseauDataTable : ClassDataTable { public personne_reseauDataTable() : base("personne_reseau") { } }
        public partial class type_clientDataTable : ClassDataTable { public type_clientDataTable() : base("type_client") { } }
        public partial class prix_art_type_clientDataTable : ClassDataTable { public prix_art_type_clientDataTable() : base("prix_art_type_client") { } }
        public partial class sous_type_clientDataTable : ClassDataTable { public sous_type_clientDataTable() : base("sous_type_client") { } }
        public partial class vendeurDataTable : ClassDataTable { public vendeurDataTable() : base("vendeur") { } }
        public partial class ToStringDataTable : ClassDataTable { public ToStringDataTable() : base("ToString") { } }
        public partial class clientTypeDataTable : ClassDataTable { public clientTypeDataTable() : base("clientType") { } }
        public partial class liste_fac_dateDataTable : ClassDataTable { public liste_fac_dateDataTable() : base("liste_fac_date") { } }
        public partial class liste_cliDataTable : ClassDataTable { public liste_cliDataTable() : base("liste_cli") { } }
        public partial class villesDataTable : ClassDataTable { public villesDataTable() : base("villes") { } }
        public partial class listeclitelachatDataTable : ClassDataTable { public listeclitelachatDataTable() : base("listeclitelachat") { } }
        public partial class ContactClientDataTable : ClassDataTable { public ContactClientDataTable() : base("ContactClient") { } }
        public partial class telclientactifsDataTable : ClassDataTable { public telclientactifsDataTable() : base("telclientactifs") { } }
        public partial class prix_article_fideleDataTable : ClassDataTable { public prix_article_fideleDataTable() : base("prix_article_fidele") { Columns.Add("art_libelle", typeof(string)); Columns.Add("art_puvttc", typeof(decimal)); Columns.Add("fam_libelle", typeof(string)); } }
        public partial class points_fideliteDataTable : ClassDataTable { public points_fideliteDataTable() : base("points_fidelite") { Columns.Add("client", typeof(string)); Columns.Add("util_login", typeof(string)); } }
        public partial class fournisseur_bdDataTable : ClassDataTable { public fournisseur_bdDataTable() : base("fournisseur_bd") { } }
        public partial class HiddenDataTable : ClassDataTable { public HiddenDataTable() : base("Hidden") { } }

        /// <summary>
        /// Each property is set once, in the constructor, to the same instance that goes into
        /// Tables.
        /// </summary>
        public client_bdDataTable client_bd { get; private set; }
        public GroupsDataTable Groups { get; private set; }
        public reference_clientDataTable reference_client { get; private set; }
        public RowsDataTable Rows { get; private set; }
        public client_gnrDataTable client_gnr { get; private set; }
        public sous_type_client_clientDataTable sous_type_client_client { get; private set; }
        public vendeur_clientDataTable vendeur_client { get; private set; }
        public client_fideleDataTable client_fidele { get; private set; }
        public personne_reseauDataTable personne_reseau { get; private set; }
        public type_clientDataTable type_client { get; private set; }
        public prix_art_type_clientDataTable prix_art_type_client { get; private set; }
        public sous_type_clientDataTable sous_type_client { get; private set; }
        public vendeurDataTable vendeur { get; private set; }
        public ToStringDataTable ToString { get; private set; }
        public clientTypeDataTable clientType { get; private set; }
        public liste_fac_dateDataTable liste_fac_date { get; private set; }
        public liste_cliDataTable liste_cli { get; private set; }
        public villesDataTable villes { get; private set; }
        public listeclitelachatDataTable listeclitelachat { get; private set; }
        public ContactClientDataTable ContactClient { get; private set; }
        public telclientactifsDataTable telclientactifs { get; private set; }
        public prix_article_fideleDataTable prix_article_fidele { get; private set; }
        public points_fideliteDataTable points_fidelite { get; private set; }
        public fournisseur_bdDataTable fournisseur_bd { get; private set; }
        public HiddenDataTable Hidden { get; private set; }

        public DataSet_clients()
        {
            // All tables are added before the relation is built, because Relations.Add needs both
            // tables to belong to this DataSet. If tc_id or stc_type is not yet a column,
            // Columns.Add(name) creates it with type string. The final false means no unique or
            // foreign-key constraint is created.
            DataSetName = "DataSet_clients";
            Tables.Add(client_bd = new client_bdDataTable());
            Tables.Add(Groups = new GroupsDataTable());
            Tables.Add(reference_client = new reference_clientDataTable());
            Tables.Add(Rows = new RowsDataTable());
            Tables.Add(client_gnr = new client_gnrDataTable());
            Tables.Add(sous_type_client_client = new sous_type_client_clientDataTable());
            Tables.Add(vendeur_client = new vendeur_clientDataTable());
            Tables.Add(client_fidele = new client_fideleDataTable());
            Tables.Add(personne_reseau = new personne_reseauDataTable());
            Tables.Add(type_client = new type_clientDataTable());
            Tables.Add(prix_art_type_client = new prix_art_type_clientDataTable());
            Tables.Add(sous_type_client = new sous_type_clientDataTable());
            Tables.Add(vendeur = new vendeurDataTable());
            Tables.Add(ToString = new ToStringDataTable());
            Tables.Add(clientType = new clientTypeDataTable());
            Tables.Add(liste_fac_date = new liste_fac_dateDataTable());
            Tables.Add(liste_cli = new liste_cliDataTable());
            Tables.Add(villes = new villesDataTable());
            Tables.Add(listeclitelachat = new listeclitelachatDataTable());
            Tables.Add(ContactClient = new ContactClientDataTable());
            Tables.Add(telclientactifs = new telclientactifsDataTable());
            Tables.Add(prix_article_fidele = new prix_article_fideleDataTable());
            Tables.Add(points_fidelite = new points_fideliteDataTable());
            Tables.Add(fournisseur_bd = new fournisseur_bdDataTable());
            Tables.Add(Hidden = new HiddenDataTable());
            // Les sous-types d'un type (bande de Form_type_client), sans contrainte : un sous-type ajouté sous son type en prend le tc_id.
            Relations.Add("sous_type_client_ref_type", type_client.Columns["tc_id"] ?? type_client.Columns.Add("tc_id"), sous_type_client.Columns["stc_type"] ?? sous_type_client.Columns.Add("stc_type"), false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters
{
    /// <summary>
    /// Bases des clients (client_bd), une ligne par client : cbd_client est la clé.
    /// </summary>
    public partial class client_bdTableAdapter : ClassTableAdapter
    {
        private const string colonnes = "cbd_client,cbd_catalogue,cbd_serveur,cbd_instance,cbd_dern_fac,cbd_dern_bon,cbd_date_dern_bon,cbd_option,cbd_num_fourn";

        /// <summary>
        /// Besides the select, the base receives the table name and cbd_client, the column that
        /// Update below uses as the key in its where clauses.
        /// </summary>
        public client_bdTableAdapter() : base("select * from client_bd", "client_bd", "cbd_client") { }

        /// <summary>
        /// Enregistre les lignes ajoutées, modifiées et supprimées de la table.
        /// </summary>
        public int Update(DataTable dataTable)
        {
            // n adds up the counts returned by ExecuteNonQuery. For example, two modified rows and
            // one deleted row, each touching one database row, return 3.
            int n = 0;
            // One ClassBD and its command serve every row. The connection is opened once before
            // the loop and closed in the finally block.
            ClassBD bd = NouvelleBD();
            bd.Cmd.Connection.Open();
            try
            {
                // Rows still holds rows in the Deleted state until AcceptChanges runs, which is
                // how deletions reach this loop.
                foreach (DataRow row in dataTable.Rows)
                {
                    // Unchanged rows need no command, and Detached rows are skipped as well.
                    if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) continue;
                    // The same command is reused for every row, so the previous row's parameters
                    // are cleared first.
                    bd.Cmd.Parameters.Clear();
                    if (row.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from client_bd where cbd_client=@orig";
                        // A deleted row has no current version, so reading its key without
                        // DataRowVersion.Original would throw. The original key identifies the row
                        // in the database.
                        bd.AjouterParam("@orig", row["cbd_client", DataRowVersion.Original]);
                    }
                    else
                    {
                        // An added row has no original version, so the insert takes no @orig. Any
                        // other state that reaches this branch is Modified.
                        if (row.RowState == DataRowState.Added)
                        {
                            bd.Cmd.CommandText = "insert into client_bd (" + colonnes + ") values (@cbd_client,@cbd_catalogue,@cbd_serveur,@cbd_instance,@cbd_dern_fac,@cbd_dern_bon,@cbd_date_dern_bon,@cbd_option,@cbd_num_fourn)";
                        }
                        else
                        {
                            // The update can change cbd_client itself: the set clause takes the
                            // current value, while the where clause finds the row by its original
                            // key in @orig.
                            bd.Cmd.CommandText = "update client_bd set cbd_client=@cbd_client,cbd_catalogue=@cbd_catalogue,cbd_serveur=@cbd_serveur,cbd_instance=@cbd_instance,cbd_dern_fac=@cbd_dern_fac,cbd_dern_bon=@cbd_dern_bon,cbd_date_dern_bon=@cbd_date_dern_bon,cbd_option=@cbd_option,cbd_num_fourn=@cbd_num_fourn where cbd_client=@orig";
                            bd.AjouterParam("@orig", row["cbd_client", DataRowVersion.Original]);
                        }
                        // Every name in colonnes gets a parameter. A column missing from the
                        // DataTable is sent as DBNull.Value, so the insert or update writes null
                        // into it.
                        foreach (string c in colonnes.Split(','))
                            bd.AjouterParam("@" + c, dataTable.Columns.Contains(c) ? row[c] : DBNull.Value);
                    }
                    // A delete or update that matches no database row adds 0 to n rather than
                    // raising an error.
                    n += bd.Cmd.ExecuteNonQuery();
                }
                // AcceptChanges runs only after every command has succeeded. It removes the
                // deleted rows and marks the rest Unchanged. If a command throws, this line is
                // never reached and every row keeps its pending state.
                dataTable.AcceptChanges();
            }
            finally
            {
                // Closing in finally means an exception inside the loop does not leave the
                // connection open.
                bd.Cmd.Connection.Close();
            }
            // The result is the total of database rows affected, not the number of changed
            // DataRows.
            return n;
        }
    }
}

/*
 * ClassBD gives the rest of the program one command object aimed at either a dBase folder through
 * ODBC or a SQL Server database, picked by a type string ("fox", "bralezo", "cptpaie", "sql",
 * "sql_old") passed to a constructor. Callers fill Cmd.CommandText, add values with AjouterParam
 * and run the command; most instance methods expect Cmd's connection to be open already. Static
 * helpers record the current user in util_cour, bulk copy a DataTable into a SQL Server table,
 * list drives, and run BACKUP DATABASE to a file, then gzip it, copy it out and prune old
 * archives. Shared static state covers the ODBC connections, the backup folders rep and repSauv,
 * the windowsAuthentication flag, the drive arrays and MessageErreur. Most failures are logged
 * through ClassErreur.Erreur and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Data.Common;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using System.Management;
using System.IO;
using System.Globalization;
using System.IO.Compression;

namespace BraleZo.BD
{
    /// <summary>
    /// The class never disposes what it creates. Connections reached through Cmd stay open until a
    /// caller closes them, except in the static methods that open and close their own.
    /// </summary>
    public class ClassBD
    { //BD de gestatio BD="fox"
        #region DECLARATIONS connexions
        //BD de cptpaie BD="cptpaie"
        public static DbConnection conn_cptpaie_serv = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=C:\\cptpaie;DefaultDir=C:\\cptpaie;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        //BD de gestatio  BD="bralezo"
        public static DbConnection conn_bralezo_serv = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=C:\\bralezo;DefaultDir=C:\\bralezo;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        //BD de gestatio BD="fox"
        public static DbConnection conn_g_serv = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=C:\\gestatio;DefaultDir=C:\\gestatio;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        //BD de gestatio BD="fox"
        public static DbConnection conn_g_cli = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=S:\\gestatio;DefaultDir=S:\\gestatio;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        /// <summary>
        /// A relative folder, with no trailing separator, that BackupBD joins to the target drive
        /// (id + separator + repSauv), to rep for the local server (C:\GC\GEST\BACKUP) and to
        /// \\serveur\ for a remote one. The seven-argument BackupBD and its two variants take a
        /// parameter of the same name, which hides this field.
        /// </summary>
        public static String repSauv = "GEST\\BACKUP";//emplacement de sauvegarde sur le serveur
        /// <summary>
        /// Ends with a separator, so file names are appended straight to it, as in rep + fichSauv.
        /// That path goes into BACKUP DATABASE ... TO DISK, so the SQL Server service resolves it
        /// on its own machine. It is static, so when BackupBD replaces it with the server's default
        /// backup folder, the new value stays for every later call.
        /// </summary>
        public static String rep = "C:\\GC\\";//emplacement de sauvegarde temporaire sur le serveur
        /// <summary>
        /// Read only by the four-argument constructor and the five-argument one that takes mdp,
        /// when they build their connection string. The timeout constructor always uses the SQL
        /// login. The flag is static, so setting it changes every ClassBD built afterwards, but not
        /// instances built before.
        /// </summary>
        public static bool windowsAuthentication = false;// connection windows true pour les serveurs 2008
        //recuperer les connexions :
        public DbConnection ConnSql { get; set; }
        /// <summary>
        /// The single command each instance works through. Its connection decides the back end.
        /// Helpers such as ChargerUtilCour, Execute and RemplaceBulkCopy overwrite its CommandText,
        /// so a caller must set the text again after calling them, unless the method restores it.
        /// </summary>
        public DbCommand Cmd { get; set; }
        //declarations initiales pour la transaction et dataadapdater
        public DbTransaction Trans { get; set; }
        /// <summary>
        /// Provider-matched adapter. BulkCopy points its SelectCommand at Cmd to read a destination
        /// table's columns. Trans is handed to SqlBulkCopy as-is: null means the copy runs outside
        /// any transaction.
        /// </summary>
        public DbDataAdapter DataAdapter { get; set; }
        #endregion
        //
        public String BDType { get; set; }
        /// <summary>
        /// AdresseServeur and Instance form the Data Source as AdresseServeur\Instance; for example
        /// "." with "SQLEXPRESS" gives .\SQLEXPRESS, a named instance on the local machine.
        /// TesterConnexion also shows both in its error message. The one- and two-argument
        /// constructors never set them.
        /// </summary>
        public String AdresseServeur { get; set; }
        /// <summary>
        /// Set only by the four-argument and timeout constructors; elsewhere it stays null and
        /// shows as an empty part in TesterConnexion's message.
        /// </summary>
        public String Catalog { get; set; }
        public String Instance { get; set; }
        //indique quel connection
        public ClassBD(String bd)
        {
            // Picks one of three shared static ODBC dBase connections: "fox" uses the gestatio
            // folder, "bralezo" the bralezo folder and "cptpaie" the cptpaie folder. Because the
            // connections are static, every instance of the same type uses the same object, so
            // opening or closing it through one instance does so for all. Any other name only
            // shows a message box and leaves Cmd and DataAdapter null, so the first use of Cmd
            // throws NullReferenceException.
            BDType = bd;
            if (BDType == "fox")//fox
            {
                Cmd = new OdbcCommand();
                Cmd.Connection = conn_g_serv;
                DataAdapter = new OdbcDataAdapter();

            }
            else
            {
                if (BDType == "bralezo")//bralezo
                {
                    Cmd = new OdbcCommand();
                    Cmd.Connection = conn_bralezo_serv;
                    DataAdapter = new OdbcDataAdapter();

                }
                else
                {
                    if (BDType == "cptpaie")//cptpaie
                    {
                        Cmd = new OdbcCommand();
                        Cmd.Connection = conn_cptpaie_serv;
                        DataAdapter = new OdbcDataAdapter();

                    }
                    else
                        MessageBox.Show("Erreur BD");
                }//bd inconnue
            }
        }
        //indique la connexion
        public ClassBD(String bd, String connexionstring)
        {
            // With "sql", each instance gets its own SqlConnection built from connexionstring.
            // "sql_old" points Cmd at ConnSql, which this constructor does not set, so
            // Cmd.Connection stays null until the caller assigns one. "fox" uses the shared
            // gestatio ODBC connection and ignores the string. Any other name leaves Cmd null,
            // without the message box the one-argument constructor shows.
            BDType = bd;
            if (BDType == "sql")//sql
            {
                
                ConnSql = new SqlConnection();
                ConnSql.ConnectionString = connexionstring;
                
                Cmd = new SqlCommand();
                Cmd.Connection = ConnSql;
                DataAdapter = new SqlDataAdapter();
            }
            else
            {
                if (BDType == "sql_old")//sql
                {
                   
                    Cmd = new SqlCommand();
                    Cmd.Connection = ConnSql;
                    DataAdapter = new SqlDataAdapter();

                }
                else
                {
                    if (BDType == "fox")//fox
                    {
                        Cmd = new OdbcCommand();
                        Cmd.Connection = conn_g_serv;
                        DataAdapter = new OdbcDataAdapter();
                    }//type inconnu
                }
            }
        }
        //INDIQUE CATALOG SERVEUR ET INSTANCE
        public ClassBD(String bd, String catalog, String serveur, String instance)
        {
            // Builds a SQL Server connection string from the server, instance and catalog. With
            // serveur "SRV", instance "INST" and catalog "GEST", the windowsAuthentication variant
            // reads "Data Source=SRV\INST ; initial catalog=GEST;Integrated Security=True". The
            // "sql_old" and "fox" branches behave as in the two-argument constructor.
            BDType = bd;
            Catalog = catalog;
            AdresseServeur = serveur;
            Instance = instance;
            if (BDType == "sql")//sql
            {
                ConnSql = new SqlConnection();
                ConnSql.ConnectionString = "Data Source=" + AdresseServeur + "\\" + instance + " ; initial catalog=" + catalog + " ;uid=clients;pwd=<mot_de_passe>";
                // The flag is read once, here, so the choice of login is fixed for the life of
                // this instance.
                if (windowsAuthentication)
                {
                    ConnSql.ConnectionString = "Data Source=" + AdresseServeur + "\\" + instance + " ; initial catalog=" + catalog + ";Integrated Security=True";
                }
                Cmd = new SqlCommand();
                Cmd.Connection = ConnSql;
                DataAdapter = new SqlDataAdapter();
            }
            else
            {
                if (BDType == "sql_old")//sql
                {

                    Cmd = new SqlCommand();
                    Cmd.Connection = ConnSql;
                    DataAdapter = new SqlDataAdapter();

                }
                else
                {
                    if (BDType == "fox")//fox
                    {
                        Cmd = new OdbcCommand();
                        Cmd.Connection = conn_g_serv;
                        DataAdapter = new OdbcDataAdapter();
                    }//besoin d'une connexion
                }
            }
        }//sauvegarde
        //INDIQUE CATALOG SERVEUR ET INSTANCE sans catalogue
        public ClassBD(String bd, String serveur, String instance, int timeout, string mdp)
        {
            // No initial catalog is given, so after login the server's default database for that
            // login applies. That suits server-wide statements such as BACKUP DATABASE with an
            // explicit name. The password comes from mdp, and Catalog stays null.
            BDType = bd;
            AdresseServeur = serveur;
            Instance = instance;
            if (BDType == "sql")//sql
            {
                ConnSql = new SqlConnection();
                ConnSql.ConnectionString = "Data Source=" + AdresseServeur + "\\" + instance + " ;uid=clients;pwd=" + mdp;
                if (windowsAuthentication)
                {
                    ConnSql.ConnectionString = "Data Source=" + AdresseServeur + "\\" + instance + ";Integrated Security=True";
                }
                Cmd = new SqlCommand();
                Cmd.Connection = ConnSql;
                DataAdapter = new SqlDataAdapter();
            }
            else
            {
                if (BDType == "sql_old")//sql
                {

                    Cmd = new SqlCommand();
                    Cmd.Connection = ConnSql;
                    DataAdapter = new SqlDataAdapter();

                }
                else
                {
                    if (BDType == "fox")//fox
                    {
                        Cmd = new OdbcCommand();
                        Cmd.Connection = conn_g_serv;
                        DataAdapter = new OdbcDataAdapter();
                    }//besoin d'une connexion
                }
            }
        }//sauvegarde gestatio centrale
        //INDIQUE CATALOG SERVEUR ET INSTANCE
        public ClassBD(String bd, String catalog, String serveur, String instance, int timeout)
        {
            // The constructor the backup methods use, called with timeout 600. For 600, the
            // connection string gets ";Connection Timeout=600;" and Cmd.CommandTimeout becomes 600
            // seconds, so a BACKUP running longer than ten minutes fails with a timeout. Any
            // exception while building the command is logged under "BD" and rethrown.
            try
            {
                BDType = bd;
                Catalog = catalog;
                AdresseServeur = serveur;
                Instance = instance;
                if (bd == "sql")//sql
                {
                    ConnSql = new SqlConnection();
                    ConnSql.ConnectionString = "Data Source=" + serveur + "\\" + instance + "; initial catalog=" + catalog + " ;uid=clients;pwd=<mot_de_passe>";

                    // Connection Timeout is added only for a positive value, so 0 or a negative
                    // value keeps the driver default. It is kept within int.MaxValue milliseconds
                    // (2147483 s): above that the client never connects (form_SS26 passes 9999999).
                    if (timeout > 0)
                        ConnSql.ConnectionString = ConnSql.ConnectionString + ";Connection Timeout=" + Math.Min(timeout, int.MaxValue / 1000).ToString("0", CultureInfo.InvariantCulture) + ";";

                    Cmd = new SqlCommand();
                    Cmd.Connection = ConnSql;
                    // Not clamped like the connection timeout. A negative value makes this setter
                    // throw, which the catch logs and rethrows. Zero lets commands run with no
                    // time limit.
                    Cmd.CommandTimeout = timeout;
                    DataAdapter = new SqlDataAdapter();
                }
                else
                {
                    if (bd == "sql_old")//sql
                    {

                        Cmd = new SqlCommand();
                        Cmd.Connection = ConnSql;
                        DataAdapter = new SqlDataAdapter();

                    }
                    else
                    {
                        if (bd == "fox")//fox
                        {
                            Cmd = new OdbcCommand();
                            Cmd.Connection = conn_g_serv;
                            DataAdapter = new OdbcDataAdapter();
                        }//besoin d'une connexion
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "BD");
                throw;
            }
        }//pour la sauvegarde
        //pour ajouter un parametre
        public void AjouterParam(String param, Object value)
        {
            // Only "sql" and "fox" instances get parameters; for any other BDType the call does
            // nothing. A name already on Cmd has its value replaced instead of being added twice,
            // so the same command can be run again in a loop with new values. ODBC binds '?'
            // placeholders by position, so on "fox" the order in which names are first added must
            // match the order of the '?' marks in the SQL.
            try
            {
                if (BDType == "sql")//sql
                {
                    if (Cmd.Parameters.Contains(param))//le param a la meme valeur
                        Cmd.Parameters[param].Value = value;
                    else//ajouter le param
                        Cmd.Parameters.Add(new SqlParameter(param, value));
                }
                else
                {
                    if (BDType == "fox")//fox
                    {

                        if (Cmd.Parameters.Contains(param))//le param a la meme valeur
                            Cmd.Parameters[param].Value = value;
                        else//ajouter le param
                            Cmd.Parameters.Add(new OdbcParameter(param, value));
                    }
                }//le param existe deja
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "BD");
                throw;
            }
        }
        #region FONCTIONS GENERALES pour chaque BD
        /// <summary>
        /// Records util as the current user in the util_cour table, on the caller's already open
        /// connection. It saves Cmd.CommandText first and puts it back on every path, so a
        /// statement the caller prepared survives. It returns true or throws, never false. For util
        /// 12 it runs "update util_cour set uc_id=12".
        /// </summary>
        public static bool ChargerUtilCour(ClassBD bd, int util)
        {
            String txt = bd.Cmd.CommandText;
            try
            {
                // mettre le log à jour pour gestatio
                bd.Cmd.CommandText = "update util_cour set uc_id=" + util.ToString("0", CultureInfo.InvariantCulture);
                // Exactly one row updated means the table already held its single row. Zero or
                // several rows lead to the else branch, which empties the table and inserts one
                // row (uc_idd 0, uc_id util), so afterwards the table holds just that row.
                if (Convert.ToInt16(bd.Cmd.ExecuteNonQuery()) == 1)
                {
                    bd.Cmd.CommandText = txt;
                    return true;
                }
                else
                {
                    bd.Cmd.CommandText = "delete from util_cour";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into util_cour (uc_idd,uc_id) values (0," + util.ToString("0", CultureInfo.InvariantCulture) + ")";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = txt;
                    return true;
                }

            }
            catch (Exception e)
            {
                // Restored before logging, so the caller's command text is back even when the user
                // update fails.
                bd.Cmd.CommandText = txt;
                ClassErreur.Erreur(e.ToString(), "BD");
                throw;
            }
        }//faire suivre de  execute nonquery
        //pour l'agence client
        public static bool ChargerUtilCour(String bdi, String catalog, String serveur, int util, string instance)
        {
            // Builds its own instance with the four-argument constructor, so it opens and, in
            // finally, closes a connection of its own. With bdi "fox", that connection is the
            // shared gestatio ODBC one, and the finally block closes it for every instance that
            // uses it.
            ClassBD bd = new ClassBD(bdi, catalog, serveur, instance);
            try
            {
                // mettre le log à jour pour gestatio
                bd.Cmd.CommandText = "update util_cour set uc_id=" + util.ToString("0", CultureInfo.InvariantCulture);
                bd.Cmd.Connection.Open();
                if (Convert.ToInt16(bd.Cmd.ExecuteNonQuery()) == 1)
                {
                    return true;
                }
                else
                {
                    bd.Cmd.CommandText = "delete from util_cour";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into util_cour (uc_idd,uc_id) values (0," + util.ToString("0", CultureInfo.InvariantCulture) + ")";
                    bd.Cmd.ExecuteNonQuery();
                    return true;
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "BD");
                throw;
            }
            finally
            {
                // Runs on both return paths and after a rethrow, so the connection never stays
                // open after this call.
                bd.Cmd.Connection.Close();
            }
        }
        //execution d'un execution nonquery avec log de l'utilisateur dans fox
        public int Execute(int util)
        {
            // Runs two statements on the caller's open connection: first it sets util_cour to
            // util, so the change is tagged with the user, then it restores the caller's text and
            // returns that statement's affected-row count. Unlike ChargerUtilCour, it inserts
            // nothing when util_cour is empty; the update then touches no row. Parameters already
            // added with AjouterParam stay on Cmd while the update runs.
            String txt = Cmd.CommandText;
            // mettre le log à jour pour gestatio
            Cmd.CommandText = "update util_cour set uc_id=" + util.ToString("0", CultureInfo.InvariantCulture);
            Cmd.ExecuteNonQuery();
            Cmd.CommandText = txt;
            return Cmd.ExecuteNonQuery();

        }//execution d'un execution nonquery avec log de l'utilisateur dans fox
        //test la connexion sql
        public bool TesterConnexion()
        {
            // A probe that opens and at once closes Cmd's connection. It returns true or throws,
            // never false: on failure it shows which Catalog/AdresseServeur/Instance did not
            // answer, then rethrows. The finally block closes the connection even on success, so a
            // connection the caller had open is closed too. With a connection already open, Open
            // itself throws and the same message appears.
            try
            {
                Cmd.Connection.Open();
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("PAS DE REPONSE DU SERVEUR " + Catalog + "/" + AdresseServeur + "/" + Instance + "!\n VERIFIEZ QU'IL EST ALLUME OU QUE  LA CONNEXION RESEAU EST ETABLIE !", "PAS DE CONNEXION", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// The silent version of TesterConnexion: any failure, including an already open
        /// connection, yields false with no message and no log.
        /// </summary>
        public bool TesterConnexionTest()
        {
            try
            {
                Cmd.Connection.Open();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
            finally
            {
                Cmd.Connection.Close();
            }
        }
        #endregion
        //fonctions d'import 
        #region IMPORT

        // SQLSERVER
        //importation masse de données d'une table temporaire à une table définitive
        public bool BulkCopy(DataTable datasource, string tableDest, bool keepIdentity)
        {
            // "sql" only. The query "where 1=2" returns no rows but gives dt the destination's
            // columns. Every source column missing from that table is then removed from the
            // caller's DataTable itself, so the caller sees the table changed afterwards. Columns
            // are mapped by name, so their order does not matter, and destination columns absent
            // from the source take their defaults. Source columns A, B, X against a destination
            // with A, B, C: X is removed, A→A and B→B are mapped, and C is left to its default.
            try
            {
                if (BDType == "sql")//sql
                {
                    Cmd.CommandText = "select * from " + tableDest + " where 1=2 ";

                    DataTable dt = new DataTable();
                    DataAdapter.SelectCommand = Cmd;
                    DataAdapter.Fill(dt);
                    //comparaison du schema
                    bool erreur = true;
                    // Removing a column while foreach walks the collection would invalidate the
                    // enumerator, so the scan stops at the first removal and starts over. The loop
                    // ends after a full pass that removes nothing.
                    while (erreur)
                    {
                        erreur = false;
                        foreach (DataColumn dc in datasource.Columns)
                        {
                            erreur = false;
                            if (!dt.Columns.Contains(dc.ColumnName))//si datadest
                            {
                                datasource.Columns.Remove(dc);
                                erreur = true;
                                break;
                            }
                        }
                    }


                    // KeepIdentity writes the source's values into the identity column. Default
                    // lets the server generate new identity values and drops the source's values
                    // for that column.
                    SqlBulkCopy sqlBulkCopy;
                    if (keepIdentity)//si conservation des id
                        sqlBulkCopy = new SqlBulkCopy(((SqlCommand)Cmd).Connection, SqlBulkCopyOptions.KeepIdentity, (SqlTransaction)Trans);
                    else//si modification asso pcon
                        sqlBulkCopy = new SqlBulkCopy(((SqlCommand)Cmd).Connection, SqlBulkCopyOptions.Default, (SqlTransaction)Trans);
                    //colonnes
                    foreach (DataColumn dc in datasource.Columns)
                    {
                        sqlBulkCopy.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                    }
                    sqlBulkCopy.DestinationTableName = tableDest;
                    //importe
                    sqlBulkCopy.WriteToServer(datasource);
                    return true;
                }
                else
                {
                    // Any back end other than SQL Server gets this message and false, and nothing
                    // is written.
                    MessageBox.Show("Base de données non prise en compte");
                    return false;
                }
            }
            catch (Exception e)
            {
                // The destination table name goes first in the log entry, so a failed import can
                // be traced to its table.
                ClassErreur.Erreur(tableDest + "\n" + e.ToString(), "BD");
                throw;
            }
        }
        //elimine les colonnes en plus -----pour 
        public bool BulkCopy(DataTable datasource, DataTable datadest, string tableDest, bool keepIdentity)
        {
            // Same import as the overload above, except the caller supplies the destination schema
            // as datadest. Cmd and DataAdapter are not touched, and no query runs before the copy.
            // Source columns missing from datadest are still removed from the caller's datasource.
            try
            {
                if (BDType == "sql")//sql
                {

                    //comparaison du schema
                    bool erreur = true;
                    while (erreur)
                    {
                        erreur = false;
                        foreach (DataColumn dc in datasource.Columns)
                        {
                            erreur = false;
                            if (!datadest.Columns.Contains(dc.ColumnName))//si datadest
                            {
                                datasource.Columns.Remove(dc);
                                erreur = true;
                                break;
                            }
                        }
                    }


                    SqlBulkCopy sqlBulkCopy;
                    if (keepIdentity)//si conservation des id
                        sqlBulkCopy = new SqlBulkCopy(((SqlCommand)Cmd).Connection, SqlBulkCopyOptions.KeepIdentity, (SqlTransaction)Trans);
                    else//si modification asso pcon
                        sqlBulkCopy = new SqlBulkCopy(((SqlCommand)Cmd).Connection, SqlBulkCopyOptions.Default, (SqlTransaction)Trans);
                    //colonnes
                    foreach (DataColumn dc in datasource.Columns)
                    {
                        sqlBulkCopy.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                    }
                    sqlBulkCopy.DestinationTableName = tableDest;
                    //importe
                    sqlBulkCopy.WriteToServer(datasource);
                    return true;
                }
                else
                {
                    MessageBox.Show("Base de données non prise en compte");
                    return false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(tableDest + "\n" + e.ToString(), "BD");
                throw;
            }
        }

        //importation masse de données d'une table temporaire à une table définitive  avec suppression avant
        public bool RemplaceBulkCopy(DataTable datasource, string tableDest, bool keepIdentity)
        {
            // Empties tableDest on Cmd's open connection, then bulk copies into it. These are two
            // separate statements, so a failing copy leaves the table empty unless both ran inside
            // a transaction the caller rolls back. When a transaction is open, SqlClient requires
            // Cmd.Transaction to be set for this delete, while Trans is the one SqlBulkCopy joins.
            try
            {
                if (BDType == "sql")//sql
                {
                    Cmd.CommandText = "delete from " + tableDest;
                    Cmd.ExecuteNonQuery();
                    if (BulkCopy(datasource, tableDest, keepIdentity))
                        return true;
                    else
                        return false;
                }
                else
                {
                    MessageBox.Show("Base de données non prise en compte");
                    return false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(tableDest + "\n" + e.ToString(), "BD");
                throw;
            }
        }
        //elimine les colonnes en plus -----pour 
        public bool RemplaceBulkCopy(DataTable datasource, DataTable datadest, string tableDest, bool keepIdentity)
        {
            // Same delete-then-import sequence, with the destination schema taken from datadest
            // instead of being read from the server.
            try
            {
                if (BDType == "sql")//sql
                {
                    Cmd.CommandText = "delete from " + tableDest;
                    Cmd.ExecuteNonQuery();
                    if (BulkCopy(datasource, datadest, tableDest, keepIdentity))
                        return true;
                    else
                        return false;
                }
                else
                {
                    MessageBox.Show("Base de données non prise en compte");
                    return false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(tableDest + "\n" + e.ToString(), "BD");
                throw;
            }
        }
        #endregion
        // SAUVEGARDE SIMPLE

        #region SAUVEGARDE
        // DETECTION DE LECTEURS a utiliser avec  ClassBD.ChercherInfosLecteur(true);
        public static int nb_drive = 0;
        /// <summary>
        /// id, descr and vol are parallel arrays filled by ChercherInfosLecteur; slots 0 to
        /// nb_drive-1 describe the drives found. They have 15 slots: a sixteenth matching drive
        /// raises IndexOutOfRangeException, which is logged and rethrown. Slots beyond nb_drive
        /// keep values from earlier calls.
        /// </summary>
        public static String[] id = new String[15];
        public static String[] descr = new String[15];
        public static String[] vol = new String[15];
        /// <summary>
        /// Every branch returns nb_drive, so a return of 1 means exactly one matching drive and 0
        /// means none. Callers then read id, descr and vol up to that count.
        /// </summary>
        public static int ChercherInfosLecteur(bool usb)
        {
            String txt = "";
            try
            {
                // Only the count is reset. The arrays are overwritten from slot 0, so anything
                // past the new count is stale.
                nb_drive = 0;
                DriveInfo[] disks;
                System.Collections.IEnumerator diskenumerator;
                DriveInfo disk;
                // txt records each step reached, so the error log shows which step failed.
                txt = txt + "disks;";
                disks = DriveInfo.GetDrives();
                txt = txt + "diskenumerator;";
                diskenumerator = disks.GetEnumerator();
                while (diskenumerator.MoveNext())
                {
                    txt = txt + "while disk;";
                    disk = (DriveInfo)diskenumerator.Current;
                    // Write the values for the individual disks
                    txt = txt + "drivetype;";
                    // With usb set, only removable disks are kept; otherwise every type except
                    // compact discs is kept. The drives are those the host has (its mount points
                    // outside Windows).
                    if ((usb && disk.DriveType == DriveType.Removable) || ((!usb) && disk.DriveType != DriveType.CDRom))
                    {
                        txt = txt + "deviceid;";
                        // "E:\" becomes "E:". That is the form BackupBD expects for id and the
                        // form VerifierEspaceDisqueLecteur compares against.
                        id[nb_drive] = disk.Name.TrimEnd('\\', '/');
                        txt = txt + "descriptions;";
                        descr[nb_drive] = disk.DriveType.ToString();
                        txt = txt + "volumename;";
                        // VolumeLabel throws IOException on a drive that is not ready, such as an
                        // empty card reader, so such drives are listed with an empty label.
                        if (disk.IsReady)
                            vol[nb_drive] = disk.VolumeLabel;
                        else
                            vol[nb_drive] = "";
                        nb_drive++;
                    }
                }
                if (nb_drive == 0)
                    return 0;
                else
                {
                    if (nb_drive == 1)
                    {
                        txt = txt + "backup;";
                        return 1;
                    }
                    else
                    {
                        return nb_drive;
                    }
                }

            }
            catch (Exception erreur)
            {
                // txt holds the steps reached before the failure, and it goes ahead of the
                // exception text.
                ClassErreur.Erreur(txt + "\n" + erreur.ToString(), "class bd");
                throw;
            }
        }

        //protege un nom d'objet sql
        private static String NomSql(String nom)
        {
            // Wraps an object name in brackets and doubles any closing bracket, so "Ma]Base"
            // becomes "[Ma]]Base]" and names with spaces or brackets work in BACKUP DATABASE. null
            // comes back as null, which string concatenation then renders as nothing.
            if (nom == null)
                return nom;
            return "[" + nom.Replace("]", "]]") + "]";
        }
        //protege une chaine litterale sql
        private static String TexteSql(String texte)
        {
            // Doubles single quotes so the path can sit inside '...' in T-SQL: C:\GC\l'agence.bak
            // becomes C:\GC\l''agence.bak.
            if (texte == null)
                return texte;
            return texte.Replace("'", "''");
        }

        // SAUVEGARDE PCGESTATIO   exemple je viens d'indiquer les droits à sqlserver.exe /c/sql/binn en indiquant clients et agence de lancement on arrive à générer une sauvegarde sur les clients et les agences
        public static Boolean BackupBD(String bde, String catalog, String serveur, String instance, string id, String fichSauv)
        {
            // Outside Windows the local server writes its backups to its own backup folder.
            if (serveur == "." && Path.DirectorySeparatorChar != '\\')
                rep = DossierSauvegardeServeur(bde, catalog, serveur, instance);
            // The steps run in a fixed order: create folders, check for an existing file, back up
            // to rep + fichSauv, gzip, copy the .gz to the drive id (from ChercherInfosLecteur,
            // such as "E:"), delete the .bak, and prune. Here id is the parameter and hides the
            // static array of the same name. This creates the GEST\BACKUP folder on the target
            // drive.
            if (!Directory.Exists(id + Path.DirectorySeparatorChar + repSauv))
                Directory.CreateDirectory(id + Path.DirectorySeparatorChar + repSauv);
            // Local server: makes sure rep + repSauv exists, for example C:\GC\GEST\BACKUP. Remote
            // server: the same folder reached through the \\serveur share.
            if (serveur == ".")
            {
                if (!Directory.Exists(rep + repSauv))
                    Directory.CreateDirectory(rep + repSauv);
            }
            else
            {
                if (!Directory.Exists("\\\\" + serveur + "\\" + repSauv))
                    Directory.CreateDirectory("\\\\" + serveur + "\\" + repSauv);
            }
            // BACKUP DATABASE appends a new backup set to an existing file by default. So an
            // existing file is deleted only when the user answers Yes; answering No returns false
            // with nothing backed up.
            if (serveur == ".")
            {
                if (File.Exists(rep + fichSauv))
                {
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(rep + fichSauv);
                    else
                        return false;
                }
            }
            else
            {
                if (File.Exists("\\\\" + serveur + "\\" + repSauv + fichSauv)) //modif le 11/02/2010 enlevé le File. avant le \\

                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete("\\\\" + serveur + "\\" + repSauv + fichSauv);  //modif le 11/02/2010 enlevé le File. avant le \\
                    else
                        return false;
            }
            // COPY_ONLY takes a full backup that does not become the base for later differential
            // backups. BackupBD_Differentielle therefore stays based on the last full backup made
            // by BackupBD_Complete or BackupBD_sauv_Bd.
            String commande = "BACKUP DATABASE " + NomSql(catalog) + " TO DISK = '" + TexteSql(rep + fichSauv) + "' WITH COPY_ONLY";
            // Built after the checks above. Exceptions from the folder and file steps therefore
            // propagate without going through the log in the catch below.
            ClassBD bd = new ClassBD(bde, catalog, serveur, instance, 600);
            try
            {
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = commande;
                bd.Cmd.ExecuteNonQuery();
                //modif pour compresser les fichiers .bak

                byte[] buffer = new byte[4096];

                // Copies the .bak through a GZipStream in 4096-byte blocks until Read returns 0.
                // The gzip data is only complete once the using blocks have disposed the
                // GZipStream, so the size check and the copy below must come after this block.
                if (serveur == ".")
                {
                    using (FileStream input = File.Open(rep + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(rep + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }
                else
                {
                    // For a remote server, the source and the archive are reached through
                    // \\serveur\ followed by fichSauv.
                    using (FileStream input = File.Open(@"\\" + serveur + "\\" + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(@"\\" + serveur + "\\" + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }

                // ToLower makes "C:" and "c:" both skip the copy, since the archive is then
                // already on the system drive.
                if (id.ToLower() != "c:")//copie sur clé
                {
                    FileInfo i = new FileInfo(rep + fichSauv + ".gz");

                    // VerifierEspaceDisqueLecteur returns -1 when id matches no drive, so every
                    // file is refused. The message then shows 0 Mo, because -1 / 1024 / 1024 is 0
                    // in integer division.
                    long espace = VerifierEspaceDisqueLecteur(id);
                    // The Mo figures are only for the message and are truncated: 157286400 bytes
                    // shows as 150 Mo. The comparison below uses the exact byte counts.
                    long tailleFichier = i.Length / 1024 / 1024;//mo
                    long tailleDepartement = espace / 1024 / 1024;//mo
                    if (i.Length > espace)
                    {
                        MessageBox.Show("L'espace disque du support " + id + " est insuffisant ! \nIl y a " + tailleDepartement + " Mo disponible alors que le fichier fait " + tailleFichier + " Mo");
                        return false;
                    }
                    // File.Copy without its overwrite flag throws IOException when the target
                    // exists, so an older archive of the same name is removed first.
                    if (File.Exists(id + Path.DirectorySeparatorChar + fichSauv + ".gz"))
                        File.Delete(id + Path.DirectorySeparatorChar + fichSauv + ".gz");

                    if (serveur == ".")
                        File.Copy(rep + fichSauv + ".gz", id + Path.DirectorySeparatorChar + fichSauv + ".gz");
                    else
                        File.Copy("\\\\" + serveur + "\\" + fichSauv + ".gz", id + Path.DirectorySeparatorChar + fichSauv + ".gz");
                }

                // Only the .gz is kept; the uncompressed .bak is removed once the archive exists.
                if (serveur == ".")
                {
                    if (File.Exists(rep + fichSauv))
                        File.Delete(rep + fichSauv);
                }
                else
                {
                    if (File.Exists("\\\\" + serveur + "\\" + repSauv + fichSauv))
                        File.Delete("\\\\" + serveur + "\\" + repSauv + fichSauv);
                }

                // With the default values "GEST\BACKUP" and "C:\GC\", the two differ and pruning
                // runs. Archives and .bak files older than 30 days are removed from rep and from
                // rep + repSauv.
                if (repSauv != rep)
                {
                    SupprimerFichiersOld(30, rep);
                    SupprimerFichiersOld(30, rep + repSauv);
                }
                return true;
            }
            catch (Exception e)
            {
                // bd is created before the try, so the catch can report the connection timeout it
                // was built with (600) along with the exception before rethrowing.
                ClassErreur.Erreur("Probleme dans la sauvegarde : timeout =" + bd.Cmd.Connection.ConnectionTimeout.ToString("0", CultureInfo.InvariantCulture) + "\n" + e.ToString(), "BD");
                throw;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        //DETECTION DE l'espace restant sur la cle  a tester char 1 si id="c:"
        public static long VerifierEspaceDisqueLecteur(string lec)
        {
            // Returns the free bytes of the drive whose trimmed name equals lec, or -1 when none
            // matches or any error occurs, with the error logged. If several drives matched, the
            // last one would win. TotalFreeSpace counts all free space, ignoring any per-user
            // quota that AvailableFreeSpace would apply.
            long available = -1;
            try
            {
                DriveInfo[] allDrives = DriveInfo.GetDrives();

                foreach (DriveInfo d in allDrives)
                {
                    // lec is the drive's name without its trailing separator, such as E: for E:\
                    // (an empty name for the root / outside Windows), as ChercherInfosLecteur gives it.
                    if (d.Name.TrimEnd('\\', '/') == lec)
                    {
                        // Reading TotalFreeSpace on a drive that is not ready throws IOException,
                        // which the catch turns into -1.
                        available = d.TotalFreeSpace;
                    }
                }
                return available;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "class BD");
                return -1;
            }
        }
        // dossier ou le serveur ecrit ses sauvegardes (SERVERPROPERTY)
        private static String DossierSauvegardeServeur(String bde, String catalog, String serveur, String instance)
        {
            // Asks the server for its default backup folder through a timeout-600 instance and
            // adds a separator, so file names can be appended as they are to rep. There is no
            // catch: a failure reaches BackupBD unlogged, and finally still closes the connection.
            ClassBD bd = new ClassBD(bde, catalog, serveur, instance, 600);
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "SELECT SERVERPROPERTY('InstanceDefaultBackupPath')";
                return Convert.ToString(bd.Cmd.ExecuteScalar()) + Path.DirectorySeparatorChar;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        // SAUVEGARDE CENTRALE
        public static bool BackupBD(String bde, String catalog, String serveur, String instance, String fichSauv, String repSauv, bool auto)
        {
            // Here repSauv is the caller's destination folder, because the parameter hides the
            // static field, and it is created on this machine. rep remains the folder where the
            // server writes the .bak. The rest follows the six-argument BackupBD, without the
            // free-space check: the archive always goes to repSauv + "\" + fichSauv + ".gz".
            if (!Directory.Exists(repSauv))
                Directory.CreateDirectory(repSauv);
            if (serveur == ".")
            {
                if (!Directory.Exists(repSauv))
                    Directory.CreateDirectory(repSauv);
            }
            else
            {
                if (!Directory.Exists("\\\\" + serveur + "\\" + repSauv))
                    Directory.CreateDirectory("\\\\" + serveur + "\\" + repSauv);
            }
            if (serveur == ".")
            {
                // Same replace-or-cancel prompt: answering No returns false before any backup
                // runs.
                if (File.Exists(rep + fichSauv))
                {
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(rep + fichSauv);
                    else
                        return false;
                }
            }
            else
            {
                if (File.Exists("\\\\" + serveur + "\\" + rep + fichSauv))
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete("\\\\" + serveur + "\\" + rep + fichSauv);
                    else
                        return false;
            }
            // COPY_ONLY here as well, so this backup leaves the differential base alone.
            String commande = "BACKUP DATABASE " + NomSql(catalog) + " TO DISK = '" + TexteSql(rep + fichSauv) + "' WITH COPY_ONLY";
            ClassBD bd = new ClassBD(bde, catalog, serveur, instance, 600);
            try
            {
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = commande;
                bd.Cmd.ExecuteNonQuery();
                //modif pour compresser les fichiers .bak

                byte[] buffer = new byte[4096];

                if (serveur == ".")
                {
                    using (FileStream input = File.Open(rep + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(rep + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }
                else
                {
                    using (FileStream input = File.Open(@"\\" + serveur + "\\" + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(@"\\" + serveur + "\\" + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }

                // Removed first because File.Copy would throw on an existing target.
                if (File.Exists(repSauv + "\\" + fichSauv + ".gz"))
                    File.Delete(repSauv + "\\" + fichSauv + ".gz");

                if (serveur == ".")
                    File.Copy(rep + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");
                else
                    File.Copy("\\\\" + serveur + "\\" + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");
                if (serveur == ".")
                {
                    if (File.Exists(rep + fichSauv))
                        File.Delete(rep + fichSauv);
                }
                else
                {
                    if (File.Exists("\\\\" + serveur + "\\" + repSauv + fichSauv))
                        File.Delete("\\\\" + serveur + "\\" + repSauv + fichSauv);
                }
                // Only rep is pruned, at 60 days; archives in the caller's repSauv are never
                // deleted here.
                if (repSauv != rep)
                    SupprimerFichiersOld(60, rep);
                return true;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans la sauvegarde : timeout =" + bd.Cmd.Connection.ConnectionTimeout.ToString("0", CultureInfo.InvariantCulture) + "\n" + e.ToString(), "BD");
                throw;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps as the central BackupBD, but the BACKUP command has no COPY_ONLY. The
        /// resulting full backup becomes the base that later BackupBD_Differentielle runs build on.
        /// </summary>
        public static bool BackupBD_Complete(String bde, String catalog, String serveur, String instance, String fichSauv, String repSauv, bool auto)
        {
            if (!Directory.Exists(repSauv))
                Directory.CreateDirectory(repSauv);
            if (serveur == ".")
            {
                if (!Directory.Exists(repSauv))
                    Directory.CreateDirectory(repSauv);
            }
            else
            {
                if (!Directory.Exists("\\\\" + serveur + "\\" + repSauv))
                    Directory.CreateDirectory("\\\\" + serveur + "\\" + repSauv);
            }
            if (serveur == ".")
            {
                if (File.Exists(rep + fichSauv))
                {
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(rep + fichSauv);
                    else
                        return false;
                }
            }
            else
            {
                if (File.Exists("\\\\" + serveur + "\\" + rep + fichSauv))
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete("\\\\" + serveur + "\\" + rep + fichSauv);
                    else
                        return false;
            }
            // A plain full backup. It resets the differential base on the server.
            String commande = "BACKUP DATABASE " + NomSql(catalog) + " TO DISK = '" + TexteSql(rep + fichSauv) + "'";
            ClassBD bd = new ClassBD(bde, catalog, serveur, instance, 600);
            try
            {
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = commande;
                bd.Cmd.ExecuteNonQuery();
                //modif pour compresser les fichiers .bak

                byte[] buffer = new byte[4096];

                if (serveur == ".")
                {
                    using (FileStream input = File.Open(rep + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(rep + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }
                else
                {
                    using (FileStream input = File.Open(@"\\" + serveur + "\\" + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(@"\\" + serveur + "\\" + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }

                if (File.Exists(repSauv + "\\" + fichSauv + ".gz"))
                    File.Delete(repSauv + "\\" + fichSauv + ".gz");

                if (serveur == ".")
                    File.Copy(rep + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");
                else
                    File.Copy("\\\\" + serveur + "\\" + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");
                if (serveur == ".")
                {
                    if (File.Exists(rep + fichSauv))
                        File.Delete(rep + fichSauv);
                }
                else
                {
                    if (File.Exists("\\\\" + serveur + "\\" + repSauv + fichSauv))
                        File.Delete("\\\\" + serveur + "\\" + repSauv + fichSauv);
                }
                if (repSauv != rep)
                    SupprimerFichiersOld(60, rep);
                return true;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans la sauvegarde : timeout =" + bd.Cmd.Connection.ConnectionTimeout.ToString("0", CultureInfo.InvariantCulture) + "\n" + e.ToString(), "BD");
                throw;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps as BackupBD_Complete, but it writes a differential backup. Restoring needs
        /// the full backup from BackupBD_Complete plus this file, both decompressed first with
        /// UncompressFile.
        /// </summary>
        public static bool BackupBD_Differentielle(String bde, String catalog, String serveur, String instance, String fichSauv, String repSauv, bool auto)
        {
            if (!Directory.Exists(repSauv))
                Directory.CreateDirectory(repSauv);
            if (serveur == ".")
            {
                if (!Directory.Exists(repSauv))
                    Directory.CreateDirectory(repSauv);
            }
            else
            {
                if (!Directory.Exists("\\\\" + serveur + "\\" + repSauv))
                    Directory.CreateDirectory("\\\\" + serveur + "\\" + repSauv);
            }
            if (serveur == ".")
            {
                if (File.Exists(rep + fichSauv))
                {
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(rep + fichSauv);
                    else
                        return false;
                }
            }
            else
            {
                if (File.Exists("\\\\" + serveur + "\\" + rep + fichSauv))
                    if (MessageBox.Show("Voulez vous la remplacer?", "Une sauvegarde a déjà été effectuée aujourd'hui!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete("\\\\" + serveur + "\\" + rep + fichSauv);
                    else
                        return false;
            }
            // WITH DIFFERENTIAL saves only the extents changed since the last full backup that was
            // not copy-only. The server rejects it when no such full backup exists, and the error
            // is then logged and rethrown.
            String commande = "BACKUP DATABASE " + NomSql(catalog) + " TO DISK = '" + TexteSql(rep + fichSauv) + "'  WITH DIFFERENTIAL";
            ClassBD bd = new ClassBD(bde, catalog, serveur, instance, 600);
            try
            {
                bd.Cmd.Connection.Close();
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = commande;
                bd.Cmd.ExecuteNonQuery();
                //modif pour compresser les fichiers .bak

                byte[] buffer = new byte[4096];

                if (serveur == ".")
                {
                    using (FileStream input = File.Open(rep + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(rep + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }
                else
                {
                    using (FileStream input = File.Open(@"\\" + serveur + "\\" + fichSauv, FileMode.Open))
                    using (FileStream output = File.Create(@"\\" + serveur + "\\" + fichSauv + ".gz"))
                    using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                    {
                        int nRead = 0;
                        while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zip.Write(buffer, 0, nRead);
                        }
                    }
                }

                if (File.Exists(repSauv + "\\" + fichSauv + ".gz"))
                    File.Delete(repSauv + "\\" + fichSauv + ".gz");

                if (serveur == ".")
                    File.Copy(rep + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");
                else
                    File.Copy("\\\\" + serveur + "\\" + fichSauv + ".gz", repSauv + "\\" + fichSauv + ".gz");

                if (serveur == ".")
                {
                    if (File.Exists(rep + fichSauv))
                        File.Delete(rep + fichSauv);
                }
                else
                {
                    if (File.Exists("\\\\" + serveur + "\\" + repSauv + fichSauv))
                        File.Delete("\\\\" + serveur + "\\" + repSauv + fichSauv);
                }

                if (repSauv != rep)
                    SupprimerFichiersOld(60, rep);

                return true;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans la sauvegarde : timeout =" + bd.Cmd.Connection.ConnectionTimeout.ToString("0", CultureInfo.InvariantCulture) + "\n" + e.ToString(), "BD");
                throw;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        // SUPPRIMER LES VIEUX FICHIERS
        //nbjours = tous les fichiers plus vieux que nb jours  précisés
        //path = repertoire où se trouve les fichiers
        // est utilisé dans les fonctions de sauvegarde
        public static void SupprimerFichiersOld(Int32 nbJours, String path)
        {
            // The cutoff is today at 00:00 minus nbJours days, by creation time. With nbJours 30,
            // any file created more than 30 days before today's midnight goes. Only files directly
            // in path are looked at. The extension test is case-sensitive, so ".BAK" files stay.
            // The first error, such as a missing folder, is logged and swallowed, so any files
            // after it are left untouched.
            String txt = "suppression path" + path;
            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] listeFichiers = dir.GetFiles();
                DateTime day = DateTime.Today.AddDays(-nbJours);
                foreach (var fichier in listeFichiers)
                {
                    if (fichier.CreationTime < day)
                        if (fichier.Extension == ".gz" || fichier.Extension == ".bak")//pas les zip
                            fichier.Delete();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(txt + "\n" + path + "\n" + e.ToString(), "BD");
            }
        }
        #endregion
        //reindexer la base sql    Attention ne pas confondre avec la réparation des index
        public static bool Reindexer(ClassBD bd)
        {
            // Runs a single T-SQL batch that walks every base table with a cursor and rebuilds all
            // its indexes through DBCC DBREINDEX with a fill factor of 90, leaving 10% free space
            // in each page. The connection must be closed on entry, because Open throws on an
            // already open one. Success shows a message and returns true; any failure is logged
            // and rethrown.
            try
            {
                bd.Cmd.CommandText = "DECLARE @TableName varchar(255)  DECLARE TableCursor CURSOR FOR  SELECT table_name FROM information_schema.tables  WHERE table_type = 'base table'   OPEN TableCursor   FETCH NEXT FROM TableCursor INTO @TableName   WHILE @@FETCH_STATUS = 0   BEGIN  DBCC DBREINDEX(@TableName,' ',90)  FETCH NEXT FROM TableCursor INTO @TableName  END  CLOSE TableCursor  DEALLOCATE TableCursor ";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Reindexation effectuée avec succès !");
                return true;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur("REINDEXATION \n" + erreur.ToString(), "BD");
                throw;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Gzips inputFileName into outputFileName, replacing any existing output. A missing input
        /// does nothing, without an error; other I/O errors propagate to the caller.
        /// </summary>
        public static void CompressFile(String inputFileName, String outputFileName)
        {
            byte[] buffer = new byte[4096];

            if (File.Exists(inputFileName))
            {
                using (FileStream input = File.Open(inputFileName, FileMode.Open))
                using (FileStream output = File.Create(outputFileName))
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    int nRead = 0;
                    while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        zip.Write(buffer, 0, nRead);
                    }
                }
            }
        }
        //compresse un fichier contenu dans inputpath puis retourne un nouveau fichier compressé diffférent a partir de inputfileName puis retourne le fichier compressé
        //ouputpath peut etre egal à intpuath et dans ce cas il s'agit d'en faire une copie avec un autre nom
        //accepte des fichier vide ,des fichier non existant, .
        public static bool CompressFile(String inputPath, String outputPath, String FileName)
        {
            // The paths are joined with no separator, so inputPath and outputPath must end with
            // one: "C:\GC\" with "a.bak" gives C:\GC\a.bak.gz. It returns true only when the input
            // existed and the GZipStream was disposed without error; a missing file or any
            // exception gives false, with no log. With equal paths, the archive sits beside the
            // original.
            String inputFileName = inputPath + FileName;
            String outputFileName = outputPath + FileName + ".gz";
            Boolean result = false;
            byte[] buffer = new byte[4096];
            try
            {
                if (File.Exists(inputFileName))
                {
                    using (FileStream input = File.Open(inputFileName, FileMode.Open))
                    using (FileStream output = File.Create(outputFileName))
                    {
                        using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                        {
                            int nRead = 0;
                            while ((nRead = input.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                zip.Write(buffer, 0, nRead);
                            }
                        }
                        result = true;
                    }
                }
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Static and shared by every caller. BackupBD_sauv_Bd clears it on entry and fills it on
        /// refusal or error, so it must be read right after that call.
        /// </summary>
        public static String MessageErreur { get; set; }

        /// <summary>
        /// Sauvegarde la base de données SQL Server avec vérification de l'espace disque avant sauvegarde
        /// </summary>
        /// <param name="serveur">Adresse du serveur</param>
        /// <param name="catalog">Nom de la base à sauvegarder</param>
        /// <param name="instance">Instance SQL Server</param>
        /// <param name="rep_dest">Répertoire de destination</param>
        /// <param name="nomSauv">Nom du fichier de sauvegarde</param>
        /// <returns>True si succès, False sinon</returns>
        public static bool BackupBD_sauv_Bd(string serveur, string catalog, string instance, string rep_dest, string nomSauv)
        {
            // Deletes any file of the same name, checks free space, then backs up only when
            // serveur is "."; for any other server it returns false without a backup or a message.
            // rep_dest must end with a separator, since nomSauv is appended to it directly, and it
            // must be writable by the SQL Server service.
            MessageErreur = null;

            ClassBD bd = null;
            String commande = "";
            bool result = false;
            try
            {

                if (!Directory.Exists(rep_dest))
                    Directory.CreateDirectory(rep_dest);

                // verifier si le fichier existe pour 
                // les postes de paie la sauvegarde de base (nomSauv)est faite tous les lundi 
                //et  la derniere tous les autres jours
                //pour les agences la sauvegarde de base est faite tous les jeudis 
                //et la derniere tous les autres jours car en cas d'erreur on perdait 4 jours de travail
                //donc relances l'automate 

                if (File.Exists(rep_dest + nomSauv)) File.Delete(rep_dest + nomSauv);


                // Vérifier l'espace disque disponible avant de sauvegarder

                long tailleNecessaire = GetDatabaseSize(catalog, serveur, instance);
                // GetPathRoot of a relative rep_dest is empty, which makes DriveInfo throw, and
                // the catch turns that into false. The size comes back in Ko and is multiplied by
                // 1024 into bytes: 2048000 Ko needs 2097152000 bytes. If GetDatabaseSize fails, it
                // returns 0, so this check passes.
                var drive = new DriveInfo(Path.GetPathRoot(rep_dest));
                // Calcul de l'espace nécessaire (taille en Ko)
                if (drive.AvailableFreeSpace < tailleNecessaire * 1024)
                {
                    MessageErreur = "L'espace disponible sur le disque est insuffisant pour effectuer la sauvegarde de la base de données '" +
                              catalog + "'." ;
                    return false;
                }

                //  lancer la sauvegarde
                if (serveur == ".")
                {

                    // Built with "sql" and timeout 600, so a backup longer than ten minutes times
                    // out. Without COPY_ONLY, this full backup also becomes the differential base.
                    commande = "BACKUP DATABASE " + NomSql(catalog) + " TO DISK = '" + TexteSql(rep_dest + nomSauv) + "'";
                    bd = new ClassBD("sql", catalog, serveur, instance, 600);
                    bd.Cmd.Connection.Close();
                    bd.Cmd.Connection.Open();
                    bd.Cmd.CommandText = commande;
                    bd.Cmd.ExecuteNonQuery();
                    result = true;

                }

            }
            catch (Exception erreur)
            {
                // Errors are not rethrown here: the full text is kept in MessageErreur and shown,
                // and the method returns false.
                MessageErreur = erreur.ToString();
                MessageBox.Show(erreur.ToString(), "Recup BD", MessageBoxButtons.OK);

            }
            finally
            {
                // bd is still null when the failure came before the backup step, so there is no
                // connection to close.
                if (bd != null) bd.Cmd.Connection.Close();
            }
            return result;
        }

        //décompresse un fichier gz
        public static void UncompressFile(String inputFileName, String outputFileName)
        {
            // The reverse of CompressFile: the GZipStream wraps the input, and decompressed
            // 4096-byte blocks are written until Read returns 0. A missing input does nothing, and
            // an existing output is replaced. Data that is not gzip makes Read throw
            // InvalidDataException, which propagates and leaves a partial output file.
            byte[] buffer = new byte[4096];

            if (File.Exists(inputFileName))
            {
                using (FileStream input = File.Open(inputFileName, FileMode.Open))
                using (FileStream output = File.Create(outputFileName))
                using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
                {
                    int nRead = 0;
                    while ((nRead = zip.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        output.Write(buffer, 0, nRead);
                    }
                }
            }
        }

        /// <summary>
        /// Récupère la taille de la base de données en Ko hors fichier log
        /// </summary>
        /// <param name="catalogue">Nom de la base de données</param>
        /// <param name="serveur">Adresse du serveur</param>
        /// <param name="instance">Instance SQL Server</param>
        /// <returns>Taille du fichier de données en Ko</returns>
        public static long GetDatabaseSize(string catalogue, string serveur, string instance)
        {
            // sys.database_files reports size in 8 Ko pages, so size * 8 gives Ko: 12800 pages is
            // 102400 Ko, or 100 Mo. The result is the value of the first row returned. Any error
            // is shown in a message box and gives 0, which callers then treat as needing no space.
            try
            {
                SqlConnection conn = new SqlConnection("");
                conn.ConnectionString = "Data Source=" + serveur + "\\" + instance + " ; initial catalog=" + catalogue + " ;uid=clients;pwd=<mot_de_passe>";
                using (conn)
                {
                    // The using block disposes the connection, closing it on return and on
                    // exception alike.
                    conn.Open();
                    const string query = @"SELECT size * 8 FROM sys.database_files WHERE (type_desc is null or type_desc <> 'LOG') ";
                    using (var command = new SqlCommand(query, conn))
                    {
                        return Convert.ToInt64(command.ExecuteScalar());
                    }
                }
            }
            catch (Exception erreur)
            {
                MessageBox.Show("Erreur lors de la récupération de la taille de la base de données '" + catalogue + "'." + erreur.ToString(),
                    "ERREUR - Récupération de la taille du log de '" + catalogue + "'",
                    MessageBoxButtons.OK);
                return 0;
            }
        }

        /// <summary>
        /// Same page-to-Ko conversion, for the log file only. When no row matches, ExecuteScalar
        /// returns null, and Convert.ToInt64(null) gives 0.
        /// </summary>
        public static long GetDatabaseLogSize(string catalogue, string serveur, string instance)
        {
            try
            {
                SqlConnection conn = new SqlConnection("");
                conn.ConnectionString = "Data Source=" + serveur + "\\" + instance + " ; initial catalog=" + catalogue + " ;uid=clients;pwd=<mot_de_passe>";
                using (conn)
                {
                    conn.Open();
                    const string query = @"SELECT size * 8 FROM sys.database_files WHERE type_desc = 'LOG'";
                    using (var command = new SqlCommand(query, conn))
                    {
                        return Convert.ToInt64(command.ExecuteScalar());
                    }
                }
            }
            catch (Exception erreur)
            {
                MessageBox.Show("Erreur lors de la récupération de la taille du fichier log (.ldf) de la base de données '" + catalogue + "'." + erreur.ToString(),
                    "ERREUR - Récupération de la taille du log de '" + catalogue + "'",
                    MessageBoxButtons.OK);
                return 0;
            }
        }

        /// <summary>
        /// Sums every file, data and log together: 12800 data pages plus 1024 log pages gives 13824
        /// * 8 = 110592 Ko. SUM over no rows returns NULL, which arrives as DBNull and falls
        /// through to 0.
        /// </summary>
        public static long GetTotalDatabaseSize(string catalogue, string serveur, string instance)
        {
            try
            {
                SqlConnection conn = new SqlConnection("");
                conn.ConnectionString = "Data Source=" + serveur + "\\" + instance + " ; initial catalog=" + catalogue + " ;uid=clients;pwd=<mot_de_passe>";
                using (conn)
                {
                    conn.Open();
                    const string query = @"SELECT SUM(size * 8) AS TotalSize FROM sys.database_files";
                    using (var command = new SqlCommand(query, conn))
                    {
                        var result = command.ExecuteScalar();
                        if (result != null && result != DBNull.Value)
                        {
                            return Convert.ToInt64(result);
                        }
                    }
                }
                return 0;
            }
            catch (Exception erreur)
            {
                MessageBox.Show("Erreur lors de la récupération de la taille du fichier log (.ldf) de la base de données '" + catalogue + "'." + erreur.ToString(),
                    "ERREUR - Récupération de la taille du log de '" + catalogue + "'",
                    MessageBoxButtons.OK);
                return 0;
            }
        }
    }//fin classbd
}

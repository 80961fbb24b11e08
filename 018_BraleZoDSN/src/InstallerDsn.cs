/*
 * Installer that runs when the DSN service is set up. On commit it points the validator's logging
 * XML at a fixed log folder and rewrites the installed executable's .config file. Settings come
 * from the installer's Context.Parameters: assemblypath, TargetDir, DsnValidatorPath,
 * SqlInstanceName, NomBaseDSN, CheminGestatio and the Dec* fields. The database methods build a
 * ClassBD and use a fixed SQL login. They first connect to master to create the database when it
 * is absent, then reconnect to the named database and run a whole SQL script inside one
 * transaction. Most database errors are logged through ClassErreur and swallowed, not rethrown, so
 * callers get a boolean or a default value rather than an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Configuration.Install;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;

namespace BraleZo.DSN
{
    /// <summary>
    /// RunInstaller(true) lets installer tooling such as InstallUtil or a setup project custom
    /// action find and instantiate this class.
    /// </summary>
    [RunInstaller(true)]
    public class InstallerDsn : Installer
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Name of a config file looked for in the installed executable's folder; when it exists,
        /// Commit copies it over the freshly installed .config.
        /// </summary>
        public string LastConfigFileName { get; set; }
        /*bdd*/
        public string ConnectionString { get; set; }

        /// <summary>
        /// Built only by the ClassBD constructor; stays null when the parameterless constructor is
        /// used.
        /// </summary>
        public EntityConnectionStringBuilder EntityConnectionStringBuilder { get; set; }

        /// <summary>
        /// CreateDbDsn() and DBExist read ClassBd.BDType, so this must be set through the ClassBD
        /// constructor before either is called.
        /// </summary>
        public ClassBD ClassBd { get; set; }

        /// <summary>
        /// Parameterless form used by the installer host; it leaves ClassBd, ConnectionString and
        /// EntityConnectionStringBuilder null.
        /// </summary>
        public InstallerDsn()
        {
            InitializeComponent();
            // Default name of the previous config file checked by CopyLastConfigFile.
            LastConfigFileName = "BraleZo.DSN.V1.0.1.exe.config";
        }

        /// <summary>
        /// Builds an Entity Framework connection string from the server, instance and catalog held
        /// in classBd, with the fixed SQL login.
        /// </summary>
        public InstallerDsn(ClassBD classBd)
        {
            InitializeComponent();
            ClassBd = classBd;
            LastConfigFileName = "BraleZo.DSN.V1.0.1.exe.config";

            // DataSource is server and instance joined by a backslash; for example, AdresseServeur
            // "srv01" and Instance "SQLEXPRESS" give "srv01\SQLEXPRESS".
            var sqlBuilder = new SqlConnectionStringBuilder
            {
                DataSource = $"{classBd.AdresseServeur}\\{classBd.Instance}",
                InitialCatalog = classBd.Catalog,
                UserID = "clients",
                Password = "SQL_PASSWORD_PLACEHOLDER",
                IntegratedSecurity = false
            };

            // Wraps the plain SqlClient string in an entity string whose metadata comes from
            // Program.Entity_Framework_Metadata, so DsnEntities-style contexts can use it.
            EntityConnectionStringBuilder = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = sqlBuilder.ToString(),
                Metadata =Program.Entity_Framework_Metadata

            };

            // ConnectionString keeps the serialized entity form, not the inner provider string.
            ConnectionString = EntityConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// Nothing is removed after uninstall; the copied validator folders, the config edits and
        /// the database are left in place.
        /// </summary>
        protected override void OnAfterUninstall(IDictionary savedState)
        {
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }

        /// <summary>
        /// Returns true only when the DSN_Version table exists and holds at least one row, so an
        /// empty table also gives false. It connects through DsnEntities' own configured connection
        /// string.
        /// </summary>
        public bool CheckTableDsnVersionExists()
        {
            bool exists = false;
            try
            {
                using (var context = new DsnEntities())
                {
                    if (context.DSN_Version.Any())
                    {
                        exists = true;
                    }
                }
            }
            catch(Exception ex)
            {
                // An inner message equal to this literal is the object-missing error for
                // dbo.DSN_Version and is treated as a normal false without logging; every other
                // failure is logged under "Entity".
                if (ex.InnerException?.Message != "Nom d'objet 'dbo.DSN_Version' non valide.")
                {
                    ClassErreur.Erreur(ex.ToString(),"Entity");
 
                }
                // Every failure path returns false, so callers cannot tell a missing table from a
                // connection error.
                exists = false;

            }
            return exists;
        }
        protected virtual void OnBeforeUninstall(IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);
        }
        protected virtual void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        /// <summary>
        /// Runs base.Commit first, then the post-install file edits in a fixed order: log XML, then
        /// config copy, then config rewrites. Any exception shows a message box and calls Rollback
        /// with the same saved state.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);

            try
            {
                // Runs before the config edits and may create the validator directory tree as a
                // side effect when the log XML is missing.
                UpdateLogFileConfiguration();
                // When a previous config was copied, only appSettings is rewritten, so the copied
                // connection strings survive. Otherwise both sections are filled from the
                // installer parameters. Each AddConfigurationFileDetails call loads and saves the
                // file separately, so the second call sees the first one's edits.
                if (CopyLastConfigFile())
                {
                    AddConfigurationFileDetails(EInfoToUpdate.AppSetting);

                }
                else
                {
                    AddConfigurationFileDetails(EInfoToUpdate.AppSetting);
                    AddConfigurationFileDetails(EInfoToUpdate.ConnectionString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est survenue durant l'installation: " + ex.Message);
                Rollback(savedState);
            }
        }

        private bool CopyLastConfigFile()
        {
            // assemblypath is the installed executable; for "C:\App\BraleZo.DSN.exe" this gives
            // "C:\App\BraleZo.DSN.exe.config", and the previous file is looked for as
            // "C:\App\BraleZo.DSN.V1.0.1.exe.config".
            var configFilePath = Context.Parameters["assemblypath"] + ".config";
            var lastConfigPath = Path.Combine(Path.GetDirectoryName(configFilePath), LastConfigFileName);

            if (File.Exists(lastConfigPath))
            {
                // Overwrite is true, so the newly installed .config is replaced entirely by the
                // previous one.
                File.Copy(lastConfigPath, configFilePath, true);
                return true;
            }

            return false;
        }


        /// <summary>
        /// The validator root here is always C:\Dsn\Validateur. If its logging XML is absent,
        /// AddDsnValidatorDirectory is tried, and the file is checked again afterwards. When it is
        /// still missing, the method does nothing.
        /// </summary>
        public void UpdateLogFileConfiguration()
        {
            // récuperer le logdisk
            string logDisk = @"C:\";

            //recuperer le validateur path
            string validateurPath = string.Format(@"{0}Dsn\Validateur", logDisk);

            // The file edited is conf\log4j.xml under the validator root.
            var serviceLogFilePath = validateurPath + @"\conf\log4j.xml";
            var document = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities referenced
            // by the XML.
            document.XmlResolver = null;

            if (!File.Exists(serviceLogFilePath))
            {
                AddDsnValidatorDirectory();
            }


            if (File.Exists(serviceLogFilePath))
            {
                document.Load(serviceLogFilePath);
                XmlNode configurationNode = null;
                // Only top-level nodes are scanned and the last one named log4j:configuration
                // wins.
                foreach (XmlNode mode in document.ChildNodes)
                {
                    if (mode.Name == "log4j:configuration")
                    {
                        configurationNode = mode;
                    }
                }
                if (configurationNode != null)
                {
                    XmlNode appenderNode = null;
                    // When several appender elements exist, the loop keeps the last one, and only
                    // that appender's parameters are changed.
                    foreach (XmlNode selectNode in from XmlNode node in configurationNode.ChildNodes
                                                   where node.Name == "appender"
                                                   select node)
                    {
                        appenderNode = selectNode;

                        //attention au changement de nom libellé des balises dans les nouvelles versions de log4j.xml
                    }

                    if (appenderNode != null)
                    {
                        foreach (XmlNode node in appenderNode.ChildNodes)
                        {
                            // Only child elements that have a name attribute equal to "File" are
                            // touched; comments and text nodes have null Attributes and are
                            // skipped.
                            if (node.Attributes != null)
                            {
                                // A File parameter must carry a value attribute, because it is
                                // written without a null check.
                                XmlAttribute valueAttribute = node.Attributes["value"];
                                if (node.Attributes["name"] != null)
                                {
                                    var attributeName = node.Attributes["name"].Value;

                                    
                                    if (attributeName == "File")
                                    {
                                        // Example: validateurPath "C:\Dsn\Validateur" gives
                                        // "C:\Dsn\Validateur/logs/DSNService.log", and the Replace
                                        // on the next line turns it into
                                        // "C:/Dsn/Validateur/logs/DSNService.log".
                                        valueAttribute.Value = string.Format(@"{0}/logs/DSNService.log", validateurPath);
                                        valueAttribute.Value = valueAttribute.Value.Replace(@"\", "/");
                                    }
                                }
                            }
                        }
                    }
                }
                // The document is saved whenever the file exists, even if no appender or File
                // parameter was found.
                document.Save(serviceLogFilePath);
            }
        }

        /// <summary>
        /// mettre à jour les informations declarant 
        /// dsn
        /// </summary>
        private void UpdateInfoDeclarantDsn()
        {
            // DecSiret must hold at least 14 characters: the first 9 are stored as SIREN and the
            // next 5 as NIC. For example, "12345678900012" gives "123456789" and "00012". Shorter
            // input makes Substring throw ArgumentOutOfRangeException.
            var declarantSiret = Context.Parameters["DecSiret"];
            var declarantNom = Context.Parameters["DecNom"];
            var declarantPrenom = Context.Parameters["DecPrenom"];
            // The declarant password is encrypted with C_Encryption.Encrypt before it is stored.
            // The encrypted text is then trimmed and quote-escaped.
            var declarantMotDePasse = BraleZo.DSN.Classe.C_Encryption.Encrypt(Context.Parameters["DecMotDePasse"], "ENCRYPTION_KEY_PLACEHOLDER");
            var sqlServerInstanceName = Context.Parameters["SqlInstanceName"];
            var bddName = Context.Parameters["NomBaseDSN"];
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";

            // The ClassBD arguments only choose the object type; the connection string is replaced
            // on the next line.
            ClassBD bdd = new ClassBD("sql", "master", "", "");
            bdd.ConnSql.ConnectionString = $@"Data Source={sqlServerInstanceName};Initial Catalog={bddName};Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
            bdd.ConnSql.Open();
            try
            {
                // The UPDATE has no WHERE clause, so every row of Infos_Dsn receives the same
                // values. The contact name is nom, a space, then prénom, and each value passes
                // through EscapeSqlLiteral.
                bdd.Cmd.CommandText = $@" update Infos_Dsn set  dsn_dest_cre_password='{EscapeSqlLiteral(declarantMotDePasse.Trim())}',dsn_contact_decl_nom='{EscapeSqlLiteral(declarantNom + ' ' + declarantPrenom)}', dsn_siege_siren='{EscapeSqlLiteral(declarantSiret.Substring(0, 9).Trim())}',dsn_siege_nic='{EscapeSqlLiteral(declarantSiret.Substring(9, 5).Trim())}'";
                bdd.Cmd.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed even when the update fails; the exception still
                // propagates to the caller.
                bdd.ConnSql.Close();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL '...' literal; for example,
        /// "O'Neil" becomes "O''Neil". A null input returns null, which interpolates as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets so the value can sit inside [ ] as an identifier; for example,
        /// "a]b" becomes "a]]b".
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value?.Replace("]", "]]");
        }

        /// <summary>
        /// create a new dsn data base
        /// </summary>
        public void CreateDbDsn()
        {
            /* recuperer le repertoire du script*/
            string pathCammondFile = Context.Parameters["TargetDir"];
            // The script version comes from the existing database's DSN_Version table, or from the
            // default in GetVersion when none is found.
            var bddVersion = GetVersion();
            string sqlInstanceName = Context.Parameters["SqlInstanceName"];
            string filePath = $@"{pathCammondFile}\Data\00_Script_SQL_DSN_V_{bddVersion}.sql";
            var bbdName = Context.Parameters["NomBaseDSN"];
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";

            #region Create DB
            // Reads ClassBd.BDType, so this overload needs the instance built with a ClassBD.
            ClassBD bdd = new ClassBD(ClassBd.BDType, "master", "", "");
            bdd.ConnSql.ConnectionString = $@"Data Source={sqlInstanceName};Initial Catalog=master;Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
            bdd.ConnSql.Open();

            try
            {
                //db creation
                bdd.Cmd.CommandText = $@"IF NOT EXISTS (SELECT name FROM sys.databases WHERE name = N'{EscapeSqlLiteral(bbdName)}') BEGIN CREATE DATABASE [{EscapeSqlIdentifier(bbdName)}]  END ";
                // The IF NOT EXISTS guard makes a rerun harmless when the database is already
                // there; the name is escaped once as a literal and once as an identifier.
                bdd.Cmd.ExecuteNonQuery();
            }
            catch (DbException e)
            {
                // A DbException is logged but not rethrown, so table creation is still attempted
                // afterwards.
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
            finally
            {
                bdd.ConnSql.Close();
            }
            #endregion

            #region Create tables
            // When the script file is missing, no tables are created and nothing is reported.
            if (File.Exists(filePath))
            {
                bdd.ConnSql.ConnectionString = $@"Data Source={sqlInstanceName};Initial Catalog={bbdName};Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
                bdd.ConnSql.Open();

                try
                {
                    // The whole script runs as one command in one transaction, so a DbException
                    // rolls back every statement in it. The connection is reopened on the new
                    // catalog first.
                    bdd.Trans = bdd.Cmd.Connection.BeginTransaction();
                    try
                    {
                        bdd.Cmd.Transaction = bdd.Trans;
                        bdd.Cmd.CommandText = File.ReadAllText(filePath);
                        bdd.Cmd.ExecuteNonQuery();
                        bdd.Trans.Commit();
                    }
                    catch (DbException e)
                    {
                        bdd.Trans.Rollback();
                        ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
                    }
                }

                finally
                {
                    bdd.ConnSql.Close();
                }
            }
            #endregion
        }

        private string GetVersion()
        {
            string version = "1.0.0.1";
            string sqlInstanceName = Context.Parameters["SqlInstanceName"];
            string bddName = Context.Parameters["NomBaseDSN"];
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";
            // The "sql_old" type only selects the ClassBD flavour; the connection string is set
            // explicitly below.
            var bdd = new ClassBD("sql_old", "master", "", "");
            bdd.ConnSql.ConnectionString = $@"Data Source={sqlInstanceName};Initial Catalog=master;Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
            bdd.ConnSql.Open();

            try
            {
                bdd.Cmd.CommandText = $@"SELECT name FROM sys.databases WHERE name = N'{EscapeSqlLiteral(bddName)}'";
                var data = bdd.Cmd.ExecuteReader();
                if (data.HasRows)
                {
                    // The reader is closed before the connection is switched from master to the
                    // named database.
                    data.Close();

                    bdd.ConnSql.Close();
                    bdd.ConnSql.ConnectionString = $@"Data Source={sqlInstanceName};Initial Catalog={bddName};Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
                    bdd.ConnSql.Open();

                    // When DSN_Version does not exist, the IF statement produces no result set, so
                    // HasRows is false and the default is returned.
                    bdd.Cmd.CommandText = $@"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[DSN_Version]') AND type in (N'U')) SELECT MAX(NUMVERSION) AS NUMVERSION FROM DSN_VERSION ";
                    data = bdd.Cmd.ExecuteReader();
                    if (data.HasRows)
                    {
                        while (data.Read())
                        {
                            version = data.GetString(0);
                        }
                    }
                    else
                    {
                        // Returning inside try still runs the finally block, so the connection is
                        // closed on every path.
                        return version;
                    }

                }
                else
                {
                    return version;
                }
            }
            catch (DbException e)
            {
                // After a DbException the default, or any value already read, is returned.
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
            finally
            {
                bdd.ConnSql.Close();
            }
            return version;
        }


        /// <summary>
        /// create validator dsn directory
        /// </summary>
        private void AddDsnValidatorDirectory()
        {
            // DsnValidatorPath is expected to end with a backslash; for example, "D:\" gives
            // "D:\Dsn\Validateur\". The source tree is TargetDir followed by "Validateur\".
            var serviceValidatorPath = $@"{Context.Parameters["DsnValidatorPath"]}Dsn\Validateur\";
            var serviceValidatorPathIn = $@"{Context.Parameters["DsnValidatorPath"]}Dsn\Validateur\fichier\in";
            var serviceValidatorPathOut = $@"{Context.Parameters["DsnValidatorPath"]}Dsn\Validateur\fichier\out";
            var sourceValidateurPath = $@"{Context.Parameters["TargetDir"]}Validateur\";

            // Rules for the well-known Authenticated Users group that grant Write and
            // ReadAndExecute. The three-argument constructor sets no inheritance flags, so the
            // rules apply to the top folder only.
            var sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            const FileSystemRights writeRights = FileSystemRights.Write;
            const FileSystemRights readRights = FileSystemRights.ReadAndExecute;
            FileSystemAccessRule writeAccessRule = new FileSystemAccessRule(sid, writeRights, AccessControlType.Allow);
            FileSystemAccessRule readAccessRule = new FileSystemAccessRule(sid, readRights, AccessControlType.Allow);
            // Copying happens only when the destination root is absent, so an existing validator
            // folder keeps its files. Subdirectories are created first so every file copy has a
            // parent folder.
            if (!Directory.Exists(serviceValidatorPath))
            {
                Directory.CreateDirectory(serviceValidatorPath);
                foreach (string x in Directory.GetDirectories(sourceValidateurPath, "*", SearchOption.AllDirectories))
                {
                    // Maps each source path to the destination by swapping its prefix; for
                    // example, "C:\App\Validateur\conf" becomes "D:\Dsn\Validateur\conf".
                    Directory.CreateDirectory(x.Replace(sourceValidateurPath, serviceValidatorPath));

                }

                foreach (string file in Directory.GetFiles(sourceValidateurPath, "*.*", SearchOption.AllDirectories))
                {
                    File.Copy(file, file.Replace(sourceValidateurPath, serviceValidatorPath), true);
                }
            }

            // The in and out working folders are created even when the root already existed.
            if (!Directory.Exists(serviceValidatorPathIn))
            {
                Directory.CreateDirectory(serviceValidatorPathIn);
            }
            if (!Directory.Exists(serviceValidatorPathOut))
            {
                Directory.CreateDirectory(serviceValidatorPathOut);
            }

            if (!string.IsNullOrEmpty(serviceValidatorPath) && Directory.Exists(serviceValidatorPath))
            {
                // AddAccessRule merges the two allow rules into the folder's existing access list
                // before it is written back.
                DirectorySecurity directorySecurity = Directory.GetAccessControl(serviceValidatorPath);
                directorySecurity.AddAccessRule(writeAccessRule);
                directorySecurity.AddAccessRule(readAccessRule);
                Directory.SetAccessControl(serviceValidatorPath, directorySecurity);
                DirectoryInfo ClearReadOnlyTopDirectory = new DirectoryInfo(serviceValidatorPath);
                // Read-only and other attributes are cleared on the whole tree so copied files can
                // be overwritten and edited later.
                ClearReadOnly(ClearReadOnlyTopDirectory);
            }
        }

        /// <summary>
        /// Same steps as the private overload, but the paths come from the arguments instead of the
        /// installer Context, so it can run outside an install.
        /// </summary>
        public void AddDsnValidatorDirectory(string dsnValidatorPath,string targetDir)
        {
            var serviceValidatorPath = $@"{dsnValidatorPath}Dsn\Validateur\";
            var serviceValidatorPathIn = $@"{dsnValidatorPath}Dsn\Validateur\fichier\in";
            var serviceValidatorPathOut = $@"{dsnValidatorPath}Dsn\Validateur\fichier\out";
            var sourceValidateurPath = $@"{targetDir}Validateur\";

            var sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            const FileSystemRights writeRights = FileSystemRights.Write;
            const FileSystemRights readRights = FileSystemRights.ReadAndExecute;
            FileSystemAccessRule writeAccessRule = new FileSystemAccessRule(sid, writeRights, AccessControlType.Allow);
            FileSystemAccessRule readAccessRule = new FileSystemAccessRule(sid, readRights, AccessControlType.Allow);
            // As in the private overload, an existing root is left as it is and only the missing
            // in and out folders are added.
            if (!Directory.Exists(serviceValidatorPath))
            {
                Directory.CreateDirectory(serviceValidatorPath);
                foreach (string x in Directory.GetDirectories(sourceValidateurPath, "*", SearchOption.AllDirectories))
                {
                    Directory.CreateDirectory(x.Replace(sourceValidateurPath, serviceValidatorPath));

                }

                foreach (string file in Directory.GetFiles(sourceValidateurPath, "*.*", SearchOption.AllDirectories))
                {
                    File.Copy(file, file.Replace(sourceValidateurPath, serviceValidatorPath), true);
                }
            }

            if (!Directory.Exists(serviceValidatorPathIn))
            {
                Directory.CreateDirectory(serviceValidatorPathIn);
            }
            if (!Directory.Exists(serviceValidatorPathOut))
            {
                Directory.CreateDirectory(serviceValidatorPathOut);
            }

            if (!string.IsNullOrEmpty(serviceValidatorPath) && Directory.Exists(serviceValidatorPath))
            {
                DirectorySecurity directorySecurity = Directory.GetAccessControl(serviceValidatorPath);
                directorySecurity.AddAccessRule(writeAccessRule);
                directorySecurity.AddAccessRule(readAccessRule);
                Directory.SetAccessControl(serviceValidatorPath, directorySecurity);
                DirectoryInfo ClearReadOnlyTopDirectory = new DirectoryInfo(serviceValidatorPath);
                ClearReadOnly(ClearReadOnlyTopDirectory);
            }
        }

        /// <summary>
        /// Recursively sets every directory and file under parentDirectory to
        /// FileAttributes.Normal, which removes read-only, hidden and archive flags alike. A null
        /// argument returns at once.
        /// </summary>
        private void ClearReadOnly(DirectoryInfo parentDirectory)
        {
            if (parentDirectory == null) return;
            parentDirectory.Attributes = FileAttributes.Normal;
            foreach (FileInfo fi in parentDirectory.GetFiles())
            {
                fi.Attributes = FileAttributes.Normal;
            }
            foreach (DirectoryInfo di in parentDirectory.GetDirectories())
            {
                ClearReadOnly(di);
            }
        }


        /// <summary>
        /// Shows all installer parameters in one message box, one "key value" line each; with no
        /// parameters the box is empty.
        /// </summary>
        public void ShowParameters()
        {
            //StringBuilder est utilisé pour construire une chaîne contenant les paramètres.
            StringBuilder sb = new StringBuilder();
            //Context.Parameters.Count > 0 vérifie si le contexte contient des paramètres avant de les afficher.
            if (Context.Parameters.Count > 0)
            {
                foreach (string key in Context.Parameters.Keys)
                {
                    sb.AppendFormat("String={0} Value= {1}\n", key, Context.Parameters[key]);
                }
            }
            //Un MessageBox.Show affiche toutes les informations en une seule fois
            MessageBox.Show(sb.ToString());
        }

        /// <summary>
        /// Rewrites one section of the installed executable's .config, chosen by infoToUpdate.
        /// Validator paths are always under C:\Dsn\Validateur, while database and Gestatio values
        /// come from the installer parameters.
        /// </summary>
        private void AddConfigurationFileDetails(EInfoToUpdate infoToUpdate)
        {
            var ligenGesPath = Context.Parameters["CheminGestatio"];
            var dsnDatabaseName = Context.Parameters["NomBaseDSN"];
            var logDisk = @"C:\";
            var serviceValidatorPath = $@"{logDisk}Dsn\Validateur";
            var serviceValidatorPathIn = $@"{logDisk}Dsn\Validateur\fichier\in";
            var serviceValidatorPathOut = $@"{logDisk}Dsn\Validateur\fichier\out";
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";
            var sqlServerInstanceName = Context.Parameters["SqlInstanceName"];
            var serviceFilePath = Context.Parameters["assemblypath"] + ".config";
            var document = new XmlDocument();
            // External DTD and entity resolution is disabled while the config file loads.
            document.XmlResolver = null;
            document.Load(serviceFilePath);
            XmlNode configurationNode = null;
            // Only top-level nodes are scanned; the last one named configuration is used.
            foreach (XmlNode mode in document.ChildNodes)
            {
                if (mode.Name == "configuration")
                {
                    configurationNode = mode;
                }
            }
            if (configurationNode != null)
            {
                XmlNode appSettingsNode = null;
                // If a section element appears more than once, only the last one is edited.
                foreach (XmlNode selectNode in from XmlNode node in configurationNode.ChildNodes
                                               where node.Name == "appSettings"
                                               select node)
                {
                    appSettingsNode = selectNode;
                }

                XmlNode connectionStringNode = null;
                foreach (XmlNode selectNode in from XmlNode node in configurationNode.ChildNodes
                                               where node.Name == "connectionStrings"
                                               select node)
                {
                    connectionStringNode = selectNode;
                }

                // Only the section that matches infoToUpdate is changed; the other one is located
                // but left untouched.
                if (appSettingsNode != null && infoToUpdate == EInfoToUpdate.AppSetting)
                {
                    foreach (XmlNode node in appSettingsNode.ChildNodes)
                    {
                        if (node.Attributes != null)
                        {
                            XmlAttribute valueAttribute = node.Attributes["value"];
                            if (node.Attributes["key"] != null)
                            {
                                // Keys outside these four cases keep their existing values, and
                                // each matching entry must have a value attribute.
                                switch (node.Attributes["key"].Value)
                                {
                                    case "workingDirectory":
                                        valueAttribute.Value = serviceValidatorPath;
                                        break;

                                    case "normeFileName":
                                        // Example: gives "C:\Dsn\Validateur\optimizer\jar\"
                                        // followed by the jar file name below.
                                        valueAttribute.Value =

                                            $@"{serviceValidatorPath}\optimizer\jar\fr.cnav.norme.integration-1.4.0-SNAPSHOT.jar";
                                        break;
                                    case "serviceValidateurDsnPathOut":
                                        valueAttribute.Value = serviceValidatorPathOut;
                                        break;
                                    case "serviceValidateurDsnPathIn":
                                        valueAttribute.Value = serviceValidatorPathIn;
                                        break;
                                }
                            }
                        }
                    }

                }
                if (connectionStringNode != null && infoToUpdate == EInfoToUpdate.ConnectionString)
                {
                    foreach (XmlNode node in connectionStringNode.ChildNodes)
                    {
                        if (node.Attributes != null)
                        {
                            // Connection entries are matched by their name attribute and rewritten
                            // in their connectionString attribute.
                            XmlAttribute valueAttribute = node.Attributes["connectionString"];
                            if (node.Attributes["name"] != null)
                            {
                                switch (node.Attributes["name"].Value)
                                {

                                    case "Gestatio":
                                        // CheminGestatio becomes the Data Source of an OLE DB
                                        // string.
                                        valueAttribute.Value =
                                            $@"Provider=vfpoledb;Data Source={ligenGesPath};Collating Sequence=general;";
                                        break;
                                    case "DSNEntities":
                                        // Entity string pointing at the DAL.DsnModel metadata
                                        // resources, with SqlInstanceName as the server and
                                        // NomBaseDSN as the catalog.
                                        valueAttribute.Value =
                                            $@"metadata=res://*/DAL.DsnModel.csdl|res://*/DAL.DsnModel.ssdl|res://*/DAL.DsnModel.msl;provider=System.Data.SqlClient;provider connection string='data source={sqlServerInstanceName};initial catalog={dsnDatabaseName};integrated security=False;User ID={sqlUserName};Password={sqlPassword};multipleactiveresultsets=True;App=EntityFramework'";
                                        break;
                                }
                            }
                        }
                    }
                }
                // Saved only when a configuration node was found, whether or not any value
                // changed.
                document.Save(serviceFilePath);
            }
        }


        /// <summary>
        /// Returns true only when the server named in DsnEntities' connection lists that
        /// connection's database in sys.databases. The lookup is made through master, so it works
        /// before the database itself can be opened.
        /// </summary>
        public bool DBExist()
        {
            using (var context = new DsnEntities())

                if (string.IsNullOrEmpty(context.Database.Connection.DataSource))
                {
                    // A context with no configured data source is treated as no database.
                    return false;
                }
                else
                {
                    var con = context.Database.Connection;
                    var bddName = con.Database;
                    var sqlUserName = "clients";
                    var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";
                    var source = con.DataSource;

                    // Reads ClassBd.BDType, so ClassBd must be set; the connection string is then
                    // replaced to target master.
                    ClassBD bdd = new ClassBD(ClassBd.BDType, Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
                    bdd.ConnSql.ConnectionString = $@"Data Source={source};Initial Catalog=master;Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
                    bdd.ConnSql.Open();
                    try
                    {
                        bdd.Cmd.CommandText = $@"SELECT name FROM sys.databases WHERE name = N'{EscapeSqlLiteral(bddName)}' ";

                        // ExecuteScalar returns null when no row matches, which falls through to
                        // false.
                        if (bdd.Cmd.ExecuteScalar() != null)
                        {
                            return true;
                        }

                    }
                    catch (DbException e)
                    {
                        // A DbException is logged and the method then returns false.
                        ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
                    }
                    finally
                    {
                        bdd.ConnSql.Close();
                    }

                }

                return false;
        }

       

        /// <summary>
        /// Runs one update script against an existing database inside a single transaction. A
        /// failure is rolled back, announced in a message box and logged, but never rethrown.
        /// </summary>
        public void UpdateDBDsn( string version, string instanceSQL, string nomBaseDsn,string targetDir)
        {
            string filePath = $@"{targetDir.Replace(@"\\",@"\")}\Data\Script_Update_DSN_V_{version}.sql";
            filePath = ConfigurationManager.AppSettings["Bdd_script_update"];
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";
            var bdd = new ClassBD("sql", "master", "", "");
          
            #region Create tables
            try
            {
                string scriptContent = "";
                if (File.Exists(filePath))
                {
                    scriptContent = File.ReadAllText(filePath);
                }
                else
                {
                    Stream stream = C_DsnService.GetScriptRessource($"BraleZo.DSN.Data.Script_Update_DSN_V_{version}.sql");
                    // When neither the file nor the resource exists, scriptContent stays empty.
                    if (stream != null)
                    {
                        // Decoded with the system default code page unless a byte order mark says
                        // otherwise.
                        scriptContent = new StreamReader(stream, Encoding.Default).ReadToEnd();
                    }
                }

				bdd.ConnSql.ConnectionString = $@"Data Source={instanceSQL};Initial Catalog={nomBaseDsn};Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
                bdd.ConnSql.Open();
                // The transaction starts only after the open succeeds; an open failure skips the
                // catch and reaches the outer finally.
                bdd.Trans = bdd.Cmd.Connection.BeginTransaction();
                try
                {
                    bdd.Cmd.Transaction = bdd.Trans;
                   
					bdd.Cmd.CommandText = scriptContent;
                    bdd.Cmd.ExecuteNonQuery();
                    bdd.Trans.Commit();

                }
                catch (DbException e)
                {
                    bdd.Trans.Rollback();
                     MessageBox.Show("Script : " + $"Script_Update_DSN_V_{version}.sql" + " échoué");
                    ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
                }
        
            }
            finally
            {
                bdd.ConnSql.Close();
            }
            #endregion
        }


        /// <summary>
        /// create a new dsn data base
        /// </summary>
        public void CreateDbDsn(string version, string instanceSql, string nomBaseDsn,string targetDir)
        {
            /* recuperer le repertoire du script*/
            string filePath = $@"{targetDir}\Data\00_Script_SQL_DSN_V_{version}.sql";
            // Same two steps as the parameterless CreateDbDsn, with the server, database, folder
            // and version passed in. When the script file is missing it falls back to the embedded
            // 00_Script resource.
            var sqlUserName = "clients";
            var sqlPassword = "SQL_PASSWORD_PLACEHOLDER";

            #region Create DB
            ClassBD bdd = new ClassBD("sql", "master", "", "");
            bdd.ConnSql.ConnectionString = $@"Data Source={instanceSql};Initial Catalog=master;Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
            bdd.ConnSql.Open();

            try
            {
                //db creation
                bdd.Cmd.CommandText = $@"IF NOT EXISTS (SELECT name FROM sys.databases WHERE name = N'{EscapeSqlLiteral(nomBaseDsn)}') BEGIN CREATE DATABASE [{EscapeSqlIdentifier(nomBaseDsn)}]  END ";
                // Guarded by IF NOT EXISTS, so a rerun leaves an existing database unchanged.
                bdd.Cmd.ExecuteNonQuery();
            }
            catch (DbException e)
            {
                // Creation errors are logged and the table step still runs.
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
            finally
            {
                bdd.ConnSql.Close();
            }
            #endregion

            #region Create tables

            string scriptContent = "";
            if (File.Exists(filePath))
            {
                scriptContent = File.ReadAllText(filePath);
            }
            else
            {
                scriptContent = new StreamReader(C_DsnService.GetScriptRessource($"BraleZo.DSN.Data.00_Script_SQL_DSN_V_{version}.sql")).ReadToEnd();
            }

			bdd.ConnSql.ConnectionString = $@"Data Source={instanceSql};Initial Catalog={nomBaseDsn};Integrated Security=False;User ID={sqlUserName};Password={sqlPassword};MultipleActiveResultSets=True";
            bdd.ConnSql.Open();

            try
            {
                // The whole script commits or rolls back as one unit; a DbException is logged and
                // not rethrown.
                bdd.Trans = bdd.Cmd.Connection.BeginTransaction();
                try
                {
                    bdd.Cmd.Transaction = bdd.Trans;
					bdd.Cmd.CommandText = scriptContent;
                    bdd.Cmd.ExecuteNonQuery();
                    bdd.Trans.Commit();
                }
                catch (DbException e)
                {
                    bdd.Trans.Rollback();
                    ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
                }
            }

            finally
            {
                bdd.ConnSql.Close();
            }
            #endregion
        }

        /// <summary>
        /// Connects through a ClassBD built from Program's Bdd_name, Bdd_serveur and Bdd_instance.
        /// It drops infos_dsn when present, then runs the 00_Script for the version, from the
        /// folder or the embedded resource. Returns true only when both commands succeed.
        /// </summary>
        public bool CreateTableDsn(string DataSource,string DataBase,string targetDir,string version)
        {
            bool res=false;
			var sql = "";
			string filePath = $@"{targetDir}\Data\00_Script_SQL_DSN_V_{version}.sql";


            ClassBD bd = new ClassBD("sql", Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
			if (File.Exists(filePath))
			{
				sql = File.ReadAllText(filePath);
			}
			else
			{
				sql = new StreamReader(C_DsnService.GetScriptRessource($"BraleZo.DSN.Data.00_Script_SQL_DSN_V_{version}.sql")).ReadToEnd();
			}
            bd.ConnSql.Open();
            try
            {
                bd.Cmd.Transaction = bd.Trans;
                // Dropping infos_dsn first discards its rows before the script runs.
                bd.Cmd.CommandText = $@" {"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'infos_dsn') BEGIN DROP TABLE infos_dsn END "}";
                bd.Cmd.ExecuteNonQuery();

                // Appel au fonction qui exeucte le script.
                bd.Cmd.CommandText = sql;
                bd.Cmd.ExecuteNonQuery();
                res=true;
            }
            catch (DbException e)
            {
                // A DbException leaves res false and is logged; exceptions of other types
                // propagate after the connection is closed.
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
            finally
            {
                if (bd.ConnSql != null)
                {
                    bd.ConnSql.Close();
                }
            }
            return res;
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base
        /// Installer clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Chooses which section AddConfigurationFileDetails rewrites: AppSetting selects
        /// appSettings and ConnectionString selects connectionStrings.
        /// </summary>
        public enum EInfoToUpdate
        {
            AppSetting = 1,
            ConnectionString = 2
        }
    }
}

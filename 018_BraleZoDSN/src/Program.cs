/*
 * Starts the DSN application by reading the server, instance and catalog names from an XML file
 * beside the executable and building the database object from them. Main runs the shared payroll
 * database update before it opens the home form with that same object. If the file is missing, the
 * reader writes one from the current static values and returns an empty string. MajBD brings the
 * DSN_maj version table and the dsn_changement_contrat_v2 key up to a target version.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using BraleZo.DSN.Forms;
using System.Data.SqlClient;


namespace BraleZo.DSN
{
    static class Program
    {
        public const int Maj = 300;
        public static string Bdd_name = "";
        public static string Bdd_instance = "sqlexpress";
        public static string Bdd_serveur = ".";
        /// <summary>
        /// Entity Framework metadata paths pointing to the conceptual, storage and mapping
        /// resources embedded in the assembly.
        /// </summary>
        public static string Entity_Framework_Metadata = "res://*/DAL.DsnModel2019.csdl|res://*/DAL.DsnModel2019.ssdl|res://*/DAL.DsnModel2019.msl";
        public const string file_conf = "conf_dsn.xml";
        public static string Type_Envoi = "";
        /// <summary>
        /// Written to the version element when a default configuration file is created.
        /// </summary>
        public static string Version = "V2";
        /// <summary>
        /// MajBD runs its schema changes only while the version stored in DSN_maj compares lower
        /// than this value.
        /// </summary>
        public const string Last_version_BDD_DSN = "1.0.18.0";
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The three settings are read before the database object is built, because ClassBD
            // takes them as constructor arguments.
            Bdd_name = Get_Element_Fichier_Configuration("catalog");
            Bdd_instance = Get_Element_Fichier_Configuration("instance");
            Bdd_serveur = Get_Element_Fichier_Configuration("serveur");

            BD.ClassBD bd = new BD.ClassBD("sql", Bdd_name, Bdd_serveur, Bdd_instance);
            // La base de la paye, que la DSN lit, est créée ou mise à jour comme au lancement des autres programmes.
            ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
            // bd is passed by ref to the update, so the home form receives whatever object bd
            // refers to after that call.
            Application.Run(new FormAccueil(bd));
        }

        //----------------------------------------------------------------------------
        //Retourne l'élément en paramètre pas le nom codé en dur dans la fonction
        //----------------------------------------------------------------------------
        public static string Get_Element_Fichier_Configuration(string NodeName)
        {
            string refRepertoire = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string cDataSource = "";
            XmlTextReader textReader = null;
            try
            {
                // A missing file yields an empty string for this call, after a default file is
                // written from the statics' current values, such as serveur "." and instance
                // "sqlexpress" on the first call in Main.
                if (File.Exists(refRepertoire + "\\" + file_conf) == true)
                {
                    // The file is opened from the executable's folder, the same place the
                    // existence check above looks in.
                    textReader = new XmlTextReader(refRepertoire + "\\" + Program.file_conf);
                    // With no resolver, the reader does not fetch external resources named in the
                    // file.
                    textReader.XmlResolver = null;
                    while (textReader.Read())
                    {
                        // Only the first element whose local name matches is used; later
                        // duplicates are ignored.
                        if (textReader.NodeType == XmlNodeType.Element && textReader.LocalName == NodeName)
                        {
                            // ReadString returns the element's text content, so a value like
                            // <catalog>Paye</catalog> gives "Paye".
                            cDataSource = textReader.ReadString();
                            textReader.Close();
                            return cDataSource;
                        }
                    }
                }
                else
                {
                    Creer_Enregistrer_Fichier_Configuration();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "DSN");
            }
            // Reached with an empty string when the file is missing, the element is absent, or an
            // exception was logged.
            return cDataSource;
        }

        public static void Creer_Enregistrer_Fichier_Configuration()
        {
            XmlTextWriter textWritter = null;
            try
            {
                // The path is relative, so the file goes to the process's current directory.
                textWritter = new XmlTextWriter(Program.file_conf, null);
                textWritter.Formatting = Formatting.Indented;
                textWritter.Indentation = 6;
                textWritter.Namespaces = false;
                textWritter.WriteStartDocument();
                textWritter.WriteComment("Fichier de configuration de l'application gestion commerciale");
                textWritter.WriteStartElement("configuration");
                textWritter.WriteStartElement("", "serveur", "");
                textWritter.WriteString(Bdd_serveur);
                textWritter.WriteEndElement();
                textWritter.WriteStartElement("", "catalog", "");
                textWritter.WriteString(Bdd_name);
                textWritter.WriteEndElement();
                textWritter.WriteStartElement("", "instance", "");
                textWritter.WriteString(Bdd_instance);
                textWritter.WriteEndElement();
                textWritter.WriteStartElement("", "version", "");
                textWritter.WriteString(Version);
                textWritter.WriteEndElement();
                textWritter.WriteEndElement();
                textWritter.Flush();
                textWritter.Close();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "DSN");
            }
            finally
            {
                if (textWritter != null)
                {
                    textWritter.Close();
                }
            }
        }

        private static void MajBD(string version, BD.ClassBD BD)
        {
            try
            {
                BD.Cmd.Connection.Open();
                BD.Cmd.CommandText = "select count (*) from sys.tables where name = 'DSN_maj'";
                Version V_actuelle_BD;
                // A count of zero means the version table has never been created.
                if (Convert.ToInt32(BD.Cmd.ExecuteScalar()) == 0)
                {
                    BD.Cmd.CommandText = "CREATE TABLE DSN_maj (" +
                        "    version nchar(10) NOT NULL," +
                        "    CONSTRAINT PK_DSN_maj PRIMARY KEY CLUSTERED(version ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]" +
                        ") ON[PRIMARY]";
                    BD.Cmd.ExecuteNonQuery();

                    V_actuelle_BD = new Version("0.0.0.0");
                    BD.Cmd.CommandText = "INSERT INTO DSN_MAJ (version) VALUES ('0.0.0.0')";
                    BD.Cmd.ExecuteNonQuery();
                }
                else
                {
                    BD.Cmd.CommandText = "select version from DSN_maj";
                    // The nchar(10) column is space-padded, so the text is trimmed before Version
                    // parses it.
                    V_actuelle_BD = new Version(Convert.ToString(BD.Cmd.ExecuteScalar()).Trim());
                }

                if (V_actuelle_BD.CompareTo(new Version(Program.Last_version_BDD_DSN)) < 0)
                {
                    //Recupération de la primary key
                    BD.Cmd.CommandText = "exec ('select constraint_name from information_schema.table_constraints where table_name = ''dsn_changement_contrat_v2'' and constraint_type = ''PRIMARY KEY'' ')";
                    // The primary key's name is looked up, so the key can be dropped whatever name
                    // it was created with.
                    string constr = Convert.ToString(BD.Cmd.ExecuteScalar());

                    if (constr != "")
                    {
                        //Destruction de la primary key
                        BD.Cmd.CommandText = "exec ('ALTER TABLE dsn_changement_contrat_v2 DROP CONSTRAINT [" + constr.Replace("]", "]]").Replace("'", "''") + "]')";
                        BD.Cmd.ExecuteNonQuery();
                    }

                    //Modification de la colonne 
                    BD.Cmd.CommandText = "exec ('ALTER TABLE dsn_changement_contrat_v2 ALTER COLUMN a_numero_contrat nvarchar(20) NOT NULL')";
                    BD.Cmd.ExecuteNonQuery();

                    //Ajout des nouvelles colonnes pour mise à jour
                    BD.Cmd.CommandText = "exec ('ALTER TABLE dsn_changement_contrat_v2 ADD CONSTRAINT " +
                        "PK__DSN_Ch_contrat_v2 PRIMARY KEY(numero_salarie, date_modification, a_numero_contrat)')";
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = "exec ('UPDATE DSN_maj set version = ''1.0.16.0'' ')";
                    BD.Cmd.ExecuteNonQuery();

                    V_actuelle_BD = new Version("1.0.16.0");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failure partway through the schema steps, is only shown
                // to the user and is not rethrown.
                MessageBox.Show(ex.Message, "Erreur pendant la mise à jour de la base de données !",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
    }
}

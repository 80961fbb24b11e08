/*
 * Runs the application's main MDI window and prepares everything the planning forms need before
 * the first week is shown. At load it creates the Firebird schema if the database is empty, asks
 * for a login, reads the single parametres row and upgrades the schema step by step through
 * Modif_struct, then imports employees from either dBase files over ODBC or a SQL database into
 * the employe table. Settings from parametres, the shared DataSet ds, the connexion and the plage
 * form fph are public static fields. Menu handlers open child forms with this window as MdiParent,
 * and errors are passed to Envoyer_erreur, which shows a box and appends to a log file.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;

namespace BraleZo.PlanningGestatioSql {
    public partial class Main_form : Form {
        /// <summary>
        /// Program build number, shown in the title bar by the constructor and in the status label
        /// at load; it is separate from version, which tracks the database schema.
        /// </summary>
        public const int _version_prog = 76;

        /// <summary>
        /// Primary screen height and width in pixels, read once when the form is constructed.
        /// </summary>
        private int yhaut = Screen.PrimaryScreen.Bounds.Height;
        private int wlarg = Screen.PrimaryScreen.Bounds.Width;
        /// <summary>
        /// Name of the computer running the program, captured at construction.
        /// </summary>
        private string pc = Environment.MachineName;
        /// <summary>
        /// Schema version the program expects. Chercher_params calls Modif_struct whenever this
        /// number is greater than the version stored in the parametres row, and Main_form_Load
        /// prints it in the status strip with at least two digits.
        /// </summary>
        public static int version = 110;
        /// <summary>
        /// Set by Chercher_params: true only when the parametres tag column holds O in either case,
        /// and false for any other value, including null.
        /// </summary>
        public static bool tag = false;
        public static bool mode_tag = false;
        /// <summary>
        /// Colour and tag letter stored by Button_coul_Click from the clicked button's BackColor
        /// and Tag; they stay blue and N until a colour button is clicked.
        /// </summary>
        public Color coul_case = Color.Blue;
        public string tagi = "N";
        public static string recup;
        /// <summary>
        /// These static strings hold one-letter settings copied as text from the parametres row.
        /// lundi set to O makes weeks start on Monday in Chercher_dimanche, and affichage set to H
        /// switches the planning menus to the hours-based forms.
        /// </summary>
        public static string lundi;
        public static string laisse_3639;
        public static string quart;
        public static string maj_nuit;
        public static string nuit_4H;
        public static string affichage;
        /// <summary>
        /// Parsed with the current culture when the class is first used; the constructor compares
        /// today's date with it, first to warn and then to dispose the window.
        /// </summary>
        public static DateTime date_expiration = Convert.ToDateTime("15/01/2026");
        bool init = true;
        private bool sauv;
        /// <summary>
        /// Defaults used until Chercher_params reads dimanche_mat and dimanche_aprem; the same 10
        /// and 25 come back if those columns are empty or parametres has no row, and they match the
        /// two Sunday majoration rates seeded by Creer_base_planning.
        /// </summary>
        public static int dimat = 10;
        public static int dimaprem = 25;
        /// <summary>
        /// Reused by the dBase branch of Recupere_infos_employes, which gives it a new
        /// SelectCommand on each run.
        /// </summary>
        private OdbcDataAdapter myDataAdapter = new OdbcDataAdapter();
        /// <summary>
        /// Folder of the dBase files, ending with a backslash; Main_form_Load sets it from
        /// lecteur_gestatio before the import, and Recupere_infos_employes appends the file name to
        /// it.
        /// </summary>
        public static string path;
        /// <summary>
        /// Drive letter read from parametres. C selects the local folder, any other non-empty value
        /// selects the S: folder, and an empty value with no SQL server configured leaves the
        /// program in disconnected mode.
        /// </summary>
        public static string lecteur_gestatio = "";
        /// <summary>
        /// ODBC connections to dBase files in two folders that differ only by drive. Main_form_Load
        /// replaces conn with conn2 unless the drive letter is C, so the import code only ever uses
        /// conn.
        /// </summary>
        public static OdbcConnection conn = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=C:\\gestatio;DefaultDir=C:\\gestatio;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        public static OdbcConnection conn2 = new OdbcConnection("DRIVER={Microsoft dBase Driver (*.dbf)};DBQ=S:\\gestatio;DefaultDir=S:\\gestatio;DriverId=533;MaxBufferSize=2048;PageTimeout=5");
        /// <summary>
        /// Shared Firebird connection, pointed at the designer's fbConnection1 by the constructor;
        /// the static methods Modif_struct, Chercher_params and Chercher_employe_firebird use it,
        /// so it must be set before they run.
        /// </summary>
        public static FbConnection connexion;
        /// <summary>
        /// Single shared plage form created when the class is first used. Many methods clear its
        /// TopMost flag before showing a message box and set it back afterwards, so the box is not
        /// hidden behind it.
        /// </summary>
        public static Form_plages_horaires fph = new Form_plages_horaires();
        /// <summary>
        /// Static, and created and hidden only in Main_form_Load; until then it is null.
        /// </summary>
        public static Form_tag ftag;
        /// <summary>
        /// Week start date. Chercher_dimanche moves it back from today to the Sunday, or to the
        /// Monday when lundi is O, before Charger_semaines_menu builds the week entries from it.
        /// </summary>
        private DateTime semaine = DateTime.Today;
        private DateTime mois = DateTime.Today;
        /// <summary>
        /// Public holidays keyed by the first five characters of a short date, so lookups must use
        /// the same day/month format; Jours_fer fills it for the current year only.
        /// </summary>
        public static Hashtable jours_feries = new Hashtable();
        public static DataTable dt_agents = new DataTable();
        /// <summary>
        /// Count of unsaved changes; Main_form_FormClosing asks for confirmation whenever it is
        /// above zero.
        /// </summary>
        public static int modif = 0;
        bool test = false;
        /// <summary>
        /// Logged-in user name. It keeps admin when test is true and the login dialog is skipped,
        /// and the value admin makes the reset menu item visible at load.
        /// </summary>
        public static string login = "admin";
        /// <summary>
        /// Help text for the main menu, shown by the AIDE menu item through Aider.
        /// </summary>
        string st_aide = "          Bienvenue dans le logiciel des gestion des planning ! \n  " +
            "\n  Ce logiciel permet de gérer le planning de vos employés au jour le jour aussi bien que de tout plannifier à l'avance,\n  " +
            "puis d'apporter des modifications de la manière la plus simple possible.\n  " +
            "Il permet également d'intégrer les éléments de la paye dans le logiciel Gestatio chaque mois.\n  " +
            "\n  I / DEFINITION DES PARAMETRES DE TRAVAIL\n  - Commencez par définir vos paramètres si cela n'a pas été fait (Divers -> Paramètres).\n " +
            "\n  II / DEFINITION DU PLANNING\n  - Lors du démarrage vous vous trouvez directement sur le planning de la semaine en cours. \n        " +
            "* Si vous êtes relié au serveur les données des employés seront automatiquement mises à jour.\n        " +
            "* Vous pouvez également inclure dans votre planning des personnes qui ne comptent pas dans votre effectif " +
            "\n    (Employés -> Liste des employés par catégorie). \n  " +
            "- Vous disposez de plusieurs vues (hebdomadaires, mensuelles, graphiques ou non) afin d'avoir une vue détaillée de \n    " +
            "votre planning mais également une vue d'ensemble afin de mieux répartir vos effectifs.\n     (Ouvrir planning .... ou Fichier -> Ouvrir...) \n  " +
            "1 - La 1ere tache consiste à créer les heures de travail des employés (Fichier -> Plages horaires). \n  " +
            "2 - Ensuite insérer les éléments dans le planning à la date voulue. \n \n  " +
            "nb: Pour plus de précision se reporter à l'aide de chaque Formulaire... \n \n  " +
            "III / DIVERS\n  - Vous pouvez également créer, supprimer, modifier les catégories du personnel (Divers -> Catégories). \n  " +
            "( Ces catégories vous permettent de mieux identifier le role de vos employés mais ne sont pas indispensables. )\n  " +
            "- La création d'utilisateur du logiciel se fait dans le menu Divers -> Utilisateurs.\n " +
            "\n  -Vous pouvez également gérer les retards, abscences, congés de vos employés dans le menu Employés..." +
            "\n \n nb: L'aide se trouvera dans le menu Fichier de chaque formulaire...";

        /// <summary>
        /// Relative file name, so Envoyer_erreur appends to this file in the process's current
        /// working directory.
        /// </summary>
        public static string FILE_ERR = "rapport_erreur_planning.txt";
        /// <summary>
        /// Copied from the parametres mensualisation column by Chercher_params; it stays N until
        /// then.
        /// </summary>
        public static string mensualisation = "N";
        /// <summary>
        /// Shared DataSet holding the parametres, agents, agents_sql, categories and majorations
        /// tables filled by the methods of this class.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Default monthly hours: 35 hours times 52 weeks divided by 12 months is 151.666...,
        /// rounded to 151.67, so it matches temps_legal_hebdo.
        /// </summary>
        public static decimal temps_legal = 151.67m;
        public static int temps_legal_hebdo = 35;
        /// <summary>
        /// Both start true and Chercher_params only ever sets them to false, when the matching
        /// column holds N; a later reload within the same run never turns them back on.
        /// </summary>
        public static bool _cumul_majo_ferie_dim = true;
        public static bool _cumul_majo_ferie_nuit = true;
        /// <summary>
        /// Defaults for the night rate and for the night start and end hours; Chercher_params
        /// overwrites each one only when its parametres column is not empty.
        /// </summary>
        public static int taux_majo_nuit = 10;
        public static int deb_nuit = 21;
        public static int fin_nuit = 6;
        /// <summary>
        /// Small 5-point font shared for drawing absences.
        /// </summary>
        public static Font _font_abs = new Font("Microsoft Sans Serif", 5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Builds the controls, shows the build number in the title, checks the expiration date and
        /// points the shared connexion at this form's Firebird connection before any static
        /// database method can run.
        /// </summary>
        public Main_form() {
            InitializeComponent();
            this.Text = "Planning Gestatio v." + _version_prog.ToString();
            // The warning starts 15 days before date_expiration: AddDays(-15) moves the limit
            // back, so every launch from that day on shows the date.
            if (DateTime.Today >= date_expiration.AddDays(-15)) {
                MessageBox.Show("Cette version  arrivera à expiration le " + date_expiration.ToLongDateString());
            }
            // On or after the expiration date the window is disposed right inside its constructor,
            // after the message.
            if (DateTime.Today >= date_expiration) {
                MessageBox.Show("Version  arrivée a Expiration, veuillez contacter votre fournisseur");
                this.Dispose();
            }
            // From here on static code reaches the designer's connection through connexion. The
            // next line replaces the designer's connection string with one that uses the path in
            // Class_var.fb_connexion on the local server, port 3050, dialect 3, pooling on and a
            // 15-second connection timeout.
            connexion = fbConnection1;
            connexion.ConnectionString = "User=SYSDBA;Password=<PASSWORD>;Database=" + Class_var.fb_connexion + ";DataSource=localhost;Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=0;Connection timeout=15;Pooling=True;Packet Size=8192;Server Type=0";
            // Owned forms stay above this window and are minimized and closed with it.
            AddOwnedForm(fph);
            // ftag is only assigned in Main_form_Load, so on the first construction it is null and
            // this registration is skipped.
            if (ftag != null) {
                AddOwnedForm(ftag);
            }
        }
        /// <summary>
        /// Upgrades the Firebird schema in numbered steps. Each block runs when the version cached
        /// in ds before the call is below its threshold; because that cached row is not re-read
        /// between blocks, every block above the starting version runs, in ascending order. Each
        /// block ends by writing its own number to parametres.version, so after a failure the
        /// stored version is that of the last block fully committed.
        /// </summary>
        private static void Modif_struct() {
            string cmd_text;
            FbCommand cmd = new FbCommand();
            cmd.Connection = connexion;
            // Opened only when needed; the finally block closes the connection whatever happens.
            if (cmd.Connection.State != ConnectionState.Open) {
                cmd.Connection.Open();
            }
            // Declared outside the try so the FbException handler can roll back whichever
            // transaction was open when a statement failed.
            FbTransaction trans = null;
            try {
                // Example: a stored version of 3 skips this block and the next two, then runs
                // every block from the one guarded by 4 upwards. This first block adds
                // laisse_3639, filled with O, and a cache flag on plage_horaire.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 1) {
                    // first you create the transaction instance
                    trans = cmd.Connection.BeginTransaction();
                    // now you need to associate the transaction with your command
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add laisse_3639 char(1)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // Firebird applies metadata changes at commit, so the new column is committed
                    // on its own before the update that fills it runs in a fresh transaction.
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set laisse_3639='O'";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table plage_horaire add cache char(1)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set version=1";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds maj_nuit and fills it with O for the existing row, with the same
                // commit-before-update split.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 2) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add maj_nuit char(1)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set maj_nuit='O'";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set version=2";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds nuit_4H, filled with O, which Chercher_params copies into the static field
                // of the same name.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 3) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add nuit_4H char(1)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set nuit_4H='O'";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set version=3";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Rebuilds the planning table: its foreign key and key are dropped, the key is
                // re-added, rows are copied to temp, planning is dropped and recreated with its
                // keys and a new foreign key on occupation, the CP, RE and F plages are inserted,
                // and the rows are copied back before temp is dropped.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 4) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning drop constraint plan_ref_emp;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd.CommandText = " alter table planning drop constraint plan_key;";
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd.CommandText = " alter table planning add constraint plan_key primary key (employe,dat); ";
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // Same columns as planning, so the insert-select below copies every row
                    // unchanged.
                    cmd.CommandText = " CREATE TABLE temp (Employe smallint NOT NULL,Dat DATE NOT NULL, Hdeb1 TIME, Hfin1 TIME, Hdeb2 TIME , Hfin2 TIME, occupation  varchar(3) not null,cat char(1) not null,abscence char(1)); ";
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd.CommandText = "Insert into temp (Employe,Dat, Hdeb1, Hfin1, Hdeb2, Hfin2,occupation,cat,abscence) select Employe,Dat, Hdeb1, Hfin1, Hdeb2, Hfin2,occupation,cat,abscence from planning ; ";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "Drop table planning ; ";
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // Recreated with the same column list; its constraints are added in the same
                    // transaction as the table itself.
                    cmd.CommandText = " CREATE TABLE Planning (Employe smallint NOT NULL,Dat DATE NOT NULL, Hdeb1 TIME, Hfin1 TIME, Hdeb2 TIME , Hfin2 TIME, occupation  varchar(3) not null,cat char(1) not null,abscence char(1)); ";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = " alter table planning add constraint plan_ref_emp foreign key (employe) references employe(num_emp); ";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = " alter table planning add constraint plan_key primary key (employe,dat); ";
                    cmd.ExecuteNonQuery();
                    // With on update cascade, renaming a plage_horaire row rewrites the occupation
                    // of every planning row that uses it.
                    cmd_text = "alter table planning add constraint planning_ref_plage foreign key (occupation) references plage_horaire(nom_plage) on update cascade ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // The CP, RE and F plages are inserted before the rows are copied back,
                    // because the new foreign key on occupation rejects any planning row whose
                    // code has no plage_horaire row.
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    // Parameters are addressed by name, so the order in which values are set does
                    // not matter; each ExecuteNonQuery reuses the same parameters with new values,
                    // and a colour is stored as its R, G and B bytes in coul1, coul2 and coul3.
                    cmd.Parameters["@nom_plage"].Value = "CP";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:01");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:01");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "RE";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("19:30");
                    cmd.Parameters["@coul3"].Value = Color.White.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("19:30");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.White.R;
                    cmd.Parameters["@coul2"].Value = Color.White.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "F";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("8:01");
                    cmd.Parameters["@coul3"].Value = Color.Orange.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("15:01");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Orange.R;
                    cmd.Parameters["@coul2"].Value = Color.Orange.G;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // Copies the saved rows back into the rebuilt table and drops temp in the same
                    // transaction as the version update.
                    cmd.CommandText = "Insert into Planning (Employe,Dat, Hdeb1, Hfin1, Hdeb2, Hfin2, occupation,cat,abscence) select Employe,Dat, Hdeb1, Hfin1, Hdeb2, Hfin2, occupation,cat,abscence from temp ; ";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "Drop table temp ; ";
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=4";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the RETARD and CONGES tables, each keyed on employee and date and tied to
                // employe, and the affichage column, which is filled with C.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 5) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "CREATE TABLE RETARD(employe smallint not null,dat date not null,retard smallint not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table retard add constraint retard_key primary key  (employe,dat);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table retard add constraint retard_ref_emp foreign key (employe) references employe(num_emp);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add affichage char(1);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set affichage='C';";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "CREATE TABLE CONGES(employe smallint not null,date_deb date not null,date_fin date not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table conges add constraint conges_key primary key  (employe,date_deb);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table conges add constraint conges_ref_emp foreign key (employe) references employe(num_emp);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=5";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the simulation tables; their keys and foreign keys are created in a second
                // transaction, after the tables themselves are committed.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 6) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "CREATE TABLE SIMU(id smallint not null primary key,nom varchar(20) not null,nb_emp smallint not null,nb_sem smallint not null,date_creation date not null,date_modif date not null,login varchar(8) not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "CREATE TABLE PLANNING_SIMU(id smallint not null,jour smallint not null,occupation varchar(3) not null,employe char(1) not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "CREATE TABLE ATTRIBUTION_simu(id smallint not null,num_emp smallint not null,lettre char not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table simu add constraint simu_ref_login foreign key (login) references utilisateur(login);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // on delete cascade: deleting a simu row also removes its planning_simu and
                    // attribution rows.
                    cmd_text = "alter table planning_simu add constraint planning_ref_simu foreign key (id) references simu(id) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table planning_simu add constraint planning_ref_plage_horaire foreign key (occupation) references plage_horaire(nom_plage) ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table ATTRIBUTION_simu add constraint atrrib_key primary key  (id,num_emp);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table attribution_simu add constraint attrib_ref_simu foreign key (id) references simu(id) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table attribution_simu add constraint attrib_ref_emp foreign key (num_emp) references employe(num_emp) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=6;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                // Adds the per-week attribution table, keyed by simulation, employee, week and
                // year, with the same cascading links as ATTRIBUTION_simu.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 7) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "CREATE TABLE ATTRIBUTION_simu_semaine(id smallint not null,num_emp smallint not null,lettre char not null,semaine smallint not null,annee smallint not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table ATTRIBUTION_simu_semaine add constraint atrribsem_key primary key  (id,num_emp,semaine,annee);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table attribution_simu_semaine add constraint attribsem_ref_simu foreign key (id) references simu(id) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table attribution_simu_semaine add constraint attribsem_ref_emp foreign key (num_emp) references employe(num_emp) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=7;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();

                }
                // Replaces the absence table with one that takes three-character codes, and adds
                // lib_abs, whose rows follow their planning row through the cascade on (num_emp,
                // dat).
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 8) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "drop table abscence;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = " CREATE TABLE abscence (code_abs VarChar(3) not null primary key,libelle_abs varchar(30) unique not null,rub smallint not null,jmax smallint); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "CREATE TABLE lib_abs(num_emp smallint not null,dat date not null,lib varchar(30) not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table lib_abs add constraint libabs_ref_emp foreign key (num_emp) references employe(num_emp) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table lib_abs add constraint libabs_ref_planning foreign key (num_emp,dat) references planning (employe,dat) on delete cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // Seeds the absence catalogue with X codes; each one gets a matching
                    // plage_horaire row below so planning cells can use it as an occupation.
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XCM','CONGE MATERNITE',402,0); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XM','MARIAGE',301,4); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XD','DIF',302,0); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XCP','CONGE PATERNITE',301,3); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XME','MARIAGE ENFANT',301,2); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XDC','DECES CONJOINT OU ENFANT',301,2); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XDP','DECES PERE OU MERE',301,2); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XDB','DECES BEAUX PARENTS',301,2); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XDF','DECES FRERE,BOF,GRD PARENT',301,1); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XCE','COMMUNION ENFANT',301,1); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    // The command object is shared with earlier blocks, which may already have
                    // added parameters with the same names; clearing avoids adding duplicates.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    cmd.Parameters["@nom_plage"].Value = "XCM";
                    // Each X plage gets its own start and end minute, so no two share the same
                    // four times, which the uniq_heure constraint from Creer_base_planning forbids
                    // where it exists.
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:02");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:02");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XM";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:11");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:11");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XD";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:03");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:03");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XCP";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:04");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:04");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XME";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:05");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:05");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XDC";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:06");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:06");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XDP";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:07");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:07");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XDB";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:08");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:08");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XDF";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:09");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:09");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters["@nom_plage"].Value = "XCE";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:10");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:10");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=8;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the XMA absence and its plage in the same yellow as the other X codes.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 9) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XMA','CONGE MALADIE',301,1); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    cmd.Parameters["@nom_plage"].Value = "XMA";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:12");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:12");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=9;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds lecteur_gestatio, which Chercher_params reads to choose the dBase folder,
                // and an invisible flag on employe.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 10) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add lecteur_gestatio char";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table employe add invisible char";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=10;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds contrat and cat to employe; Recupere_infos_employes fills them from the
                // source rows.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 11) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table employe add contrat char";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table employe add cat char";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=11;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 12) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // Every plage whose name starts with X gets its end time set to its start
                    // time; for XCM, 07:02 to 14:02 becomes 07:02 to 07:02.
                    cmd_text = "update plage_horaire set hfin1=hdeb1 where nom_plage like 'X%'";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=12;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds nbh_sem, which Recupere_infos_employes fills with the rounded weekly hours.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 13) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table employe add nbh_sem smallint";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=13;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Threshold 15 follows 13, so a database stored at 13 or 14 runs this block. It
                // creates occupation, adds planning.tag linked to it, and adds the parametres tag
                // flag read by Chercher_params.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 15) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "CREATE TABLE occupation(occ_id smallint not null primary key,occ_coul1 smallint not null,occ_coul2 smallint not null,occ_coul3 smallint not null,occ_lib varchar(30) not null);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();

                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // The new tag column is nullable, so existing planning rows simply have no
                    // occupation tag.
                    cmd_text = "alter table planning add tag smallint ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();

                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning add constraint tag_ref_occupation foreign key (tag) references occupation(occ_id) ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add tag char(1) ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=15;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();


                }
                // Adds the F4 plage, four hours from 07:42 to 11:42, in dark orange.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 16) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    cmd.Parameters["@nom_plage"].Value = "F4";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:42");
                    cmd.Parameters["@coul3"].Value = Color.DarkOrange.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("11:42");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.DarkOrange.R;
                    cmd.Parameters["@coul2"].Value = Color.DarkOrange.G;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=16;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds mensualisation, which Chercher_params copies into the static field.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 17) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add  mensualisation char (1) ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=17;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds a cache flag on occupation.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 18) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table occupation add  cache char (1) ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=18;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }




                // Thresholds jump from 18 to 100, so a database stored anywhere from 18 to 99 runs
                // this block next. The column is committed before the update that fills it.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 100) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table employe add emploi_id smallint";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // Every existing employee gets emploi_id 1, the same value the dBase branch of
                    // the import writes.
                    cmd_text = "update employe set emploi_id=1";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=100;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the SQL server, catalog and instance columns; Chercher_params switches
                // Class_var to the SQL source when sql_serveur is not blank.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 101) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add sql_serveur varchar(20)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add sql_catalog varchar(30)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add sql_instance varchar(30)";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=101;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the RC plage in pink.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 102) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    cmd.Parameters["@nom_plage"].Value = "RC";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:43");
                    cmd.Parameters["@coul3"].Value = Color.Pink.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("14:43");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Pink.R;
                    cmd.Parameters["@coul2"].Value = Color.Pink.G;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=102;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                // Adds the two cumul flags; left null here, they keep the static defaults of true
                // because Chercher_params only reacts to N.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 103) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add cumul_majo_ferie_dimanche char(1) ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add cumul_majo_ferie_nuit char(1) ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=103;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the night rate and night hour columns; while they are null, Chercher_params
                // keeps the static defaults 10, 21 and 6.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 104) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table parametres add taux_majo_nuit smallint ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add deb_nuit smallint ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "alter table parametres add fin_nuit smallint";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=104;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Stores 21 as the night start for the existing row; fin_nuit and taux_majo_nuit
                // stay null.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 105) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set deb_nuit=21 ;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=105;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds the XNP absence with jmax 11, and its plage from 07:13 to 12:13.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 106) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('XNP','PATERNITE NON PAYE',301,11); ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values (@nom_plage,@hdeb1,@hfin1,@hdeb2,@hfin2,@coul1,@coul2,@coul3) ";
                    cmd.CommandText = cmd_text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new FbParameter("@nom_plage", FbDbType.VarChar));
                    cmd.Parameters.Add(new FbParameter("@hdeb1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin1", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hdeb2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@hfin2", FbDbType.Time));
                    cmd.Parameters.Add(new FbParameter("@coul1", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul2", FbDbType.SmallInt));
                    cmd.Parameters.Add(new FbParameter("@coul3", FbDbType.SmallInt));
                    cmd.Parameters["@nom_plage"].Value = "XNP";
                    cmd.Parameters["@hdeb1"].Value = Convert.ToDateTime("07:13");
                    cmd.Parameters["@coul3"].Value = Color.Yellow.B;
                    cmd.Parameters["@hfin1"].Value = Convert.ToDateTime("12:13");
                    cmd.Parameters["@hdeb2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@hfin2"].Value = Convert.ToDateTime("00:00");
                    cmd.Parameters["@coul1"].Value = Color.Yellow.R;
                    cmd.Parameters["@coul2"].Value = Color.Yellow.G;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=106;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Adds majo_nuit per employee and sets 10 on every existing row, the value
                // Recupere_infos_employes also writes for new employees.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 107) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table employe add majo_nuit smallint";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update employe set majo_nuit=10";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=107;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Widens plage codes to four characters. The foreign keys on occupation and the
                // plage_horaire primary key are dropped, the three columns are altered, and the
                // key and the foreign keys are added back in reverse order, each statement in its
                // own transaction.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 108) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning_simu drop constraint planning_ref_plage_horaire;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning drop constraint planning_ref_plage;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // The primary key is dropped only after both foreign keys that point at it,
                    // since Firebird refuses to drop a key still referenced.
                    cmd_text = "alter table plage_horaire drop constraint plage_key;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table plage_horaire ALTER nom_plage TYPE varchar(4);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning alter occupation type varchar(4);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning_simu alter occupation type varchar(4);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // The primary key comes back before the foreign keys, since a foreign key must
                    // point at a primary or unique key.
                    cmd_text = "alter table plage_horaire add constraint plage_key primary key(nom_plage);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning_simu add constraint planning_ref_plage_horaire foreign key(occupation) references plage_horaire(nom_plage);";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "alter table planning add constraint planning_ref_plage foreign key(occupation) references plage_horaire(nom_plage) on update cascade;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = "update parametres set version=108;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }
                // Renames two absence labels in place; the codes stay the same, so planning and
                // plage rows keep their links.
                if (Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"]) < 109) {
                    trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd_text = " update abscence set libelle_abs='DECES FRERE OU SOEUR' where code_abs='XDF'; ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = " update abscence set libelle_abs='ANNONCE HANDICAP ENFANT' where code_abs='XCE'; ";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    cmd_text = "update parametres set version=109;";
                    cmd.CommandText = cmd_text;
                    cmd.ExecuteNonQuery();
                    // last to ALWAYS call commit at the end of your transaction    
                    trans.Commit();
                }

            }
            catch (FbException fbe) {
                // Rolls back only the transaction that was open; blocks already committed, with
                // their version updates, stay in place.
                if (trans !=null) {
                    trans.Rollback();
                }
                Envoyer_erreur(fbe.ToString());
            }
            catch (Exception e) {
                // Other exceptions, such as a parametres table with no row, are reported without a
                // rollback.
                Envoyer_erreur(e.ToString());
            }
            finally {
                // Closed before the refill; the adapter's Fill opens and closes the connection
                // itself when it finds it closed.
                cmd.Connection.Close();
                // Reloads parametres so the caller reads the upgraded row, including the new
                // version number and any new columns.
                FbDataAdapter a = new FbDataAdapter("select * from parametres", connexion);
                try {
                    if (ds.Tables["parametres"] != null) {
                        ds.Tables["parametres"].Clear();
                    }
                    a.Fill(ds, "parametres");
                }
                catch (Exception e) {
                    Envoyer_erreur(e.ToString());
                }
            }
        }
        /// <summary>
        /// Loads the parametres row into ds, upgrades the schema first when the stored version is
        /// older than version, then copies settings from row 0 into static fields. A table with no
        /// row raises IndexOutOfRangeException, which falls back to recup R, lundi N and Sunday
        /// rates 10 and 25; a missing column goes to the general catch and is reported.
        /// </summary>
        public static void Chercher_params() {
            FbDataAdapter a = new FbDataAdapter("select * from parametres", connexion);
            try {
                // Clearing first keeps ds at one row; Fill on a table without a key appends, so
                // each call would otherwise add another copy.
                if (ds.Tables["parametres"] != null) {
                    ds.Tables["parametres"].Clear();
                }
                a.Fill(ds, "parametres");
                // Example: a stored version of 2 against 110 runs Modif_struct, which also refills
                // this table, so the reads below see the upgraded row.
                if (version > Convert.ToInt16(ds.Tables["parametres"].Rows[0]["version"])) {

                    Modif_struct();
                }
                // DBNull turns into an empty string through ToString, so an unset column gives an
                // empty setting rather than an error.
                nuit_4H = ds.Tables["parametres"].Rows[0]["nuit_4H"].ToString();
                recup = ds.Tables["parametres"].Rows[0]["recup"].ToString();
                lundi = ds.Tables["parametres"].Rows[0]["lundi"].ToString();
                laisse_3639 = ds.Tables["parametres"].Rows[0]["laisse_3639"].ToString();
                maj_nuit = ds.Tables["parametres"].Rows[0]["maj_nuit"].ToString();
                affichage = ds.Tables["parametres"].Rows[0]["affichage"].ToString();
                lecteur_gestatio = ds.Tables["parametres"].Rows[0]["lecteur_gestatio"].ToString();
                // Compared in upper case, so o and O both switch tags on.
                if (ds.Tables["parametres"].Rows[0]["tag"].ToString().ToUpper() == "O") {
                    tag = true;
                }
                else {
                    tag = false;
                }
                // The SQL columns exist only from schema 101; below that, and when sql_serveur is
                // blank, the dBase source is used and the server name is cleared.
                if (Convert.ToInt32(ds.Tables["parametres"].Rows[0]["version"]) >= 101) {
                        if (ds.Tables["parametres"].Rows[0]["sql_serveur"].ToString().Trim() != "") {
                        Class_var._sql = true;
                        Class_var.set_catalog(ds.Tables["parametres"].Rows[0]["sql_catalog"].ToString().Trim());
                        Class_var.set_serveur(ds.Tables["parametres"].Rows[0]["sql_serveur"].ToString().Trim());
                        Class_var.set_instance(ds.Tables["parametres"].Rows[0]["sql_instance"].ToString().Trim());
                    }
                    else {
                        Class_var._sql = false;
                        Class_var.set_serveur("");
                    }
                }
                else {
                    Class_var._sql = false;
                    Class_var.set_serveur("");
                }


                // Convert.ToInt16 on an empty string throws FormatException, which restores both
                // defaults; both are reset even when only one column is empty.
                try {
                    dimat = Convert.ToInt16(ds.Tables["parametres"].Rows[0]["dimanche_mat"].ToString());
                    dimaprem = Convert.ToInt16(ds.Tables["parametres"].Rows[0]["dimanche_aprem"].ToString());
                }
                catch (FormatException) {
                    dimat = 10;
                    dimaprem = 25;

                }
                mensualisation = ds.Tables["parametres"].Rows[0]["mensualisation"].ToString();


                // Compared in upper case after trimming, so n and N with spaces also clear the
                // flag.
                if (ds.Tables["parametres"].Rows[0]["cumul_majo_ferie_dimanche"].ToString().ToUpper().Trim()=="N") {
                    _cumul_majo_ferie_dim = false;
                }
                if (ds.Tables["parametres"].Rows[0]["cumul_majo_ferie_nuit"].ToString().ToUpper().Trim()=="N") {
                    _cumul_majo_ferie_nuit = false;
                }
                // The text check skips null columns; a non-empty value is converted from the
                // column object itself.
                if (ds.Tables["parametres"].Rows[0]["taux_majo_nuit"].ToString().ToUpper().Trim()!="") {
                    taux_majo_nuit =Convert.ToInt32( ds.Tables["parametres"].Rows[0]["taux_majo_nuit"]);
                }
                if (ds.Tables["parametres"].Rows[0]["deb_nuit"].ToString().ToUpper().Trim() != "") {
                    deb_nuit = Convert.ToInt32(ds.Tables["parametres"].Rows[0]["deb_nuit"]);
                }
                if (ds.Tables["parametres"].Rows[0]["fin_nuit"].ToString().ToUpper().Trim() != "") {
                    fin_nuit = Convert.ToInt32(ds.Tables["parametres"].Rows[0]["fin_nuit"]);
                }
            }
            catch (IndexOutOfRangeException) {
                // Reached when parametres has no row at position 0.
                recup = "R";
                lundi = "N";
                dimat = 10;
                dimaprem = 25;
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the holiday table for the current calendar year: fixed dates as literal
        /// day/month keys, plus three dates derived from Paque. Clearing first matters because
        /// Hashtable.Add throws on a key already present.
        /// </summary>
        private void Jours_fer() {
            jours_feries.Clear();
            jours_feries.Add("01/01", true);
            jours_feries.Add("01/05", true);
            jours_feries.Add("08/05", true);
            jours_feries.Add("14/07", true);
            jours_feries.Add("15/08", true);
            jours_feries.Add("01/11", true);
            jours_feries.Add("11/11", true);
            jours_feries.Add("25/12", true);
            jours_feries.Add("20/12", true); // abolition esclavage 
            // Substring(0, 5) keeps day and month only when the short date starts with dd/MM, as
            // with a French culture. For 2024 Paque returns 01/04/2024, giving the key 01/04.
            jours_feries.Add(Paque(DateTime.Today.Year).Substring(0, 5), true);
            // Adds 49 days to the Paque date; for 2024, 1 April plus 49 days gives the key 20/05.
            jours_feries.Add(Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(49).ToShortDateString().Substring(0, 5), true);
            // Adds 38 days; for 2024, 1 April plus 38 days gives the key 09/05.
            jours_feries.Add(Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(38).ToShortDateString().Substring(0, 5), true);
        }
        /// <summary>
        /// Computes a spring date for the year with integer arithmetic and returns it as a short
        /// date string in the current culture. Math.DivRem returns the quotient and writes the
        /// remainder to its out argument; xb only collects remainders that are not read. Traced for
        /// 2024: xd 10, xe 20, xf 5, xg 6, xh 4, xl 4, xx 2521, xm 1, xi 31, and 1 March plus 31
        /// days gives 1 April 2024, the Monday after Easter Sunday that year.
        /// </summary>
        public static string Paque(int year) {
            int xa = 0, xb = 0, xi = 0, xk = 0, xd = 0;
            // xd receives the year modulo 19.
            xa = Math.DivRem(year, 19, out xd);
            // xe is the century, year divided by 100; xf is xe divided by 4 and xg is (8 × xe +
            // 13) divided by 25, all integer quotients.
            int xe = Math.DivRem(year, 100, out xb);
            int xf = Math.DivRem(xe, 4, out xb);
            int xg = Math.DivRem((8 * xe + 13), 25, out xb);
            int xh = 0;
            // xh is the remainder modulo 30; for 2024, 190 + 20 − 5 − 6 + 15 = 214 leaves 4.
            Math.DivRem((19 * xd + xe - xf - xg + 15), 30, out xh);
            // xc is 1 only when xh is 28 or 29. Then xl becomes xh + xii × xj − 1: xh 29 gives 28,
            // xh 28 gives 28 when xd is at most 10 and 27 otherwise. When xc is 0, xl equals xh.
            int xc = Math.DivRem(xh, 28, out xb);
            int xii = Math.DivRem(29, (xh + 1), out xb);
            int xj = Math.DivRem((21 - xd), 11, out xb);
            int xl = (xc * xii * xj - 1) * xc + xh;
            // xx adds the year, its integer quarter, xl, 2 and the century terms; its remainder
            // modulo 7, kept in xm, is the weekday correction.
            int xx = Math.DivRem(year, 4, out xb) + year + xl + 2 + xf - xe;
            int xm = 0;
            Math.DivRem(xx, 7, out xm);
            // xi counts days after 1 March as 28 + xl − xm; for 2024, 28 + 4 − 1 = 31.
            xi = 28 + xl - xm;

            DateTime xnp = new DateTime(year, 3, 1);
            xnp = xnp.AddDays(xi);
            return xnp.ToShortDateString();
        }
        /// <summary>
        /// Builds a fresh schema in its earliest layout: drops the known tables, creates them with
        /// their keys, and seeds parametres at version 2 together with users, categories,
        /// majorations and two-letter absence codes. The next Chercher_params call sees version 2
        /// and lets Modif_struct bring the schema up to date.
        /// </summary>
        private void Creer_base_planning() {

            FbCommand cm = new FbCommand();
            cm.Connection = fbConnection1;
            // Opened without a state check; the finally block closes it on every path.
            cm.Connection.Open();
            FbTransaction trans = cm.Connection.BeginTransaction();
            cm.Transaction = trans;
            try {
                // Une table absente (base vide) n'arrête pas la création.
                foreach (string table in new[] { "planning", "employe", "categorie", "plage_horaire", "abscence", "utilisateur", "majoration", "parametres" }) {
                    // planning is dropped before employe, categorie and plage_horaire, which it
                    // references, so its foreign keys do not block the later drops.
                    cm.CommandText = "drop table " + table + ";";
                    try {
                        cm.ExecuteNonQuery();
                    }
                    catch (FbException) {
                    }
                }
                // Created without the columns added by later versions; Modif_struct adds them as
                // it walks the steps.
                cm.CommandText = " CREATE TABLE Employe (prenom varchar(30) not null,nom varchar(30) not null,num_emp smallint not null primary key,categorie char(1) not null,date_entree date not null,date_sortie date,nbj_cp_rest smallint not null,nbh_sup_fait smallint not null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " create table categorie (code_cat char(1) not null primary key,nom_cat varchar(30) not null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " CREATE TABLE Planning (Employe smallint NOT NULL,Dat DATE NOT NULL, Hdeb1 TIME NOT NULL, Hfin1 TIME NOT NULL, Hdeb2 TIME , Hfin2 TIME, occupation  varchar(4) not null,cat char(1) not null,abscence char(1)); ";
                cm.ExecuteNonQuery();
                // parametres holds a single row; the columns created here are the ones that exist
                // at version 2.
                cm.CommandText = " CREATE TABLE Parametres (version smallint,lundi char(1),recup char(1), dimanche_mat smallint,dimanche_aprem smallint,laisse_3639 char(1),maj_nuit char(1)); ";
                cm.ExecuteNonQuery();
                // The tables are committed before constraints are added to them in the next
                // transaction.
                trans.Commit();
                trans = cm.Connection.BeginTransaction();
                cm.Transaction = trans;
                cm.CommandText = " alter table employe add constraint emp_ref_cat foreign key (categorie) references categorie(code_cat); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " alter table planning add constraint plan_ref_emp foreign key (employe) references employe(num_emp); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " alter table planning add constraint plan_key primary key (employe,dat); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " CREATE TABLE Plage_horaire (nom_plage varchar(4)not null,hdeb1 TIME NOT NULL,Hfin1 TIME NOT NULL,hdeb2 TIME,Hfin2 TIME,coul1 smallint not null,coul2 smallint not null,coul3 smallint not null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " alter table plage_horaire add constraint plage_key primary key (nom_plage); ";
                cm.ExecuteNonQuery();
                // uniq_heure forbids two plages with the same four times, which is why every
                // seeded plage in Modif_struct uses its own minutes.
                cm.CommandText = " alter table plage_horaire add constraint uniq_heure unique (hdeb1,hfin1,hdeb2,hfin2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " CREATE TABLE utilisateur (login  varchar(8) not null primary key, pass varchar(8) not null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " CREATE TABLE majoration (code_maj smallint not null primary key,libelle_maj  varchar(40) not null unique , pourc_maj decimal(5,2) not null ); ";
                cm.ExecuteNonQuery();
                // last to ALWAYS call commit at the end of your transaction
                trans.Commit();
                trans = cm.Connection.BeginTransaction();
                cm.Transaction = trans;
                // Two-character codes here; the version 8 step of Modif_struct drops and recreates
                // this table with three-character codes.
                cm.CommandText = " CREATE TABLE Abscence (code_abs VarChar(2) not null primary key,libelle_abs varchar(30) unique not null,rub smallint not null,jmax smallint); ";
                cm.ExecuteNonQuery();
                trans.Commit();
                trans = cm.Connection.BeginTransaction();
                cm.Transaction = trans;
                // Seeds version 2, so the next Chercher_params call runs every Modif_struct block
                // from threshold 3 upwards.
                cm.CommandText = " insert into parametres (version,lundi,recup,dimanche_mat,dimanche_aprem,laisse_3639,maj_nuit) values(2,'N','R',10,25,'N','N'); ";
                cm.ExecuteNonQuery();

                // Seeds two users, one of them admin, the login that makes the reset menu item
                // visible.
                cm.CommandText = " insert into utilisateur (login,pass) values('admin','CHANGEME'); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into utilisateur (login,pass) values('bralezo','CHANGEME'); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values('P','POMPISTE'); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values('C','CAISSIER');";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values('E','EMPLOYE DE BUREAU') ;";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values('N','CAISSIER DE NUIT'); ";
                cm.ExecuteNonQuery();
                // A single space is the category code for SANS CATEGORIE; Recupere_infos_employes
                // maps an empty type to this code.
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values(' ','SANS CATEGORIE'); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into categorie (code_cat,nom_cat) values('M','MAGAZINIER'); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into majoration (code_maj,libelle_maj,pourc_maj) values(1,'MAJORATION DIMANCHE MATIN 10%',10); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into majoration (code_maj,libelle_maj,pourc_maj) values(2,'MAJORATION DIMANCHE APRES MIDI 25%',25); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into majoration (code_maj,libelle_maj,pourc_maj) values(3,'MAJORATION NUIT 10%',10) ;";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('CM','CONGE MATERNITE',402,null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('M','MARIAGE',301,4); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('D','DIF',302,null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('P','CONGE PATERNITE',301,3); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('ME','MARIAGE ENFANT',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('DC','DECES CONJOINT OU ENFANT',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('DP','DECES PERE OU MERE',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('DB','DECES BEAUX PARENTS',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('DF','DECES FRERE,BOF,GRD PARENT',301,1); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('CE','COMMUNION ENFANT',301,1); ";
                cm.ExecuteNonQuery();
                // last to ALWAYS call commit at the end of your transaction
                trans.Commit();
                // Reached only when every statement succeeded and both transactions committed.
                MessageBox.Show("base créée!");

            }
            catch (Exception e) {
                // fph is lowered while the box shows the failing command text and the error; the
                // open transaction is then rolled back, while earlier commits stay.
                fph.TopMost = false;
                MessageBox.Show(cm.CommandText + "\n" + e.ToString());
                fph.TopMost = true;
                trans.Rollback();
            }
            finally {
                cm.Connection.Close();
            }
        }
        /// <summary>
        /// Treats the database as empty when rdb$relations lists no relation named PARAMETRES;
        /// Firebird stores unquoted names in upper case, hence the upper-case literal. Any error is
        /// reported and counts as not empty, so table creation is not attempted on a database that
        /// could not be read.
        /// </summary>
        private bool Base_vide() {
            FbCommand cm = new FbCommand("select count(*) from rdb$relations where rdb$relation_name='PARAMETRES'", fbConnection1);
            try {
                cm.Connection.Open();
                return Convert.ToInt32(cm.ExecuteScalar()) == 0;
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
                return false;
            }
            finally {
                cm.Connection.Close();
            }
        }
        /// <summary>
        /// Recreates the Abscence table with one-character codes and seeds the same ten labels
        /// under single letters. If the drop fails, for a missing or referenced table, the catch
        /// shows the command and rolls back.
        /// </summary>
        private void Ajout() {
            FbCommand cm = new FbCommand();
            cm.Connection = fbConnection1;
            cm.Connection.Open();
            FbTransaction trans = cm.Connection.BeginTransaction();
            cm.Transaction = trans;
            try {
                cm.CommandText = " Drop TABLE Abscence; ";
                cm.ExecuteNonQuery();
                trans.Commit();
                trans = cm.Connection.BeginTransaction();
                cm.Transaction = trans;
                cm.CommandText = " CREATE TABLE Abscence (code_abs char(1) not null primary key,libelle_abs varchar(30) unique not null,rub smallint not null,jmax smallint); ";
                cm.ExecuteNonQuery();
                trans.Commit();
                trans = cm.Connection.BeginTransaction();
                cm.Transaction = trans;

                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('M','CONGE MATERNITE',402,null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('W','MARIAGE',301,4); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('D','DIF',302,null); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('P','CONGE PATERNITE',301,3); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('E','MARIAGE ENFANT',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('K','DECES CONJOINT OU ENFANT',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('T','DECES PERE OU MERE',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('B','DECES BEAUX PARENTS',301,2); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('F','DECES FRERE,BOF,GRD PARENT',301,1); ";
                cm.ExecuteNonQuery();
                cm.CommandText = " insert into abscence (code_abs,libelle_abs,rub,jmax) values('C','COMMUNION ENFANT',301,1); ";
                cm.ExecuteNonQuery();
                // last to ALWAYS call commit at the end of your transaction
                trans.Commit();
            }
            catch (Exception e) {
                fph.TopMost = false;
                MessageBox.Show(cm.CommandText + "\n" + e.ToString());
                fph.TopMost = true;
                trans.Rollback();
            }
            finally {
                cm.Connection.Close();
            }
        }

        /// <summary>
        /// Imports employees into the Firebird employe table. It first fills ds.agents_sql, from
        /// pagent.dbf through ODBC or from a SQL database through ClassBD depending on
        /// Class_var._sql. Then, in one transaction, each source row is inserted, and a primary-key
        /// violation turns that row into an update. A changed leaving date can delete that
        /// employee's later planning rows once the user confirms.
        /// </summary>
        private void Recupere_infos_employes() {
            FbCommand cmd2 = new FbCommand();
            char cat = ' ';
            try {
                if (!Class_var._sql) {
                    // Both branches return the same column names (nuag, nom, pre, typ, entree,
                    // sortie, contrat, cat, nbh), so the loop below reads either source the same
                    // way.
                    string str = "SELECT nuag,nom,pre,typ,entree,sortie,contrat,cat,nbh FROM pagent.dbf  order by nom,pre";
                    // A missing file ends the import before any Firebird change.
                    if (System.IO.File.Exists(path + "pagent.Dbf")) {
                        myDataAdapter.SelectCommand = new OdbcCommand(str, conn);
                        // Cleared before Fill so rows from an earlier import do not remain.
                        if (ds.Tables["agents_sql"] != null) {
                            ds.Tables["agents_sql"].Clear();
                        }
                        myDataAdapter.Fill(ds, "agents_sql");
                    }
                    else {
                        fph.TopMost = false;
                        MessageBox.Show("Le fichier " + path + " PAGENT.DBF est introuvable\nSI vous êtes relié au serveur de GESTATIO ceci n'est pas normal!\nVeuillez signaler le problème à BRALEZO");
                        fph.TopMost = true;
                        return;
                    }
                }
                else {
                    // Keeps active employees only and, through the subquery, only the employment
                    // row with the highest emp_id for each; typ, contrat and cat come back null,
                    // so every SQL employee gets the blank category.
                    string str = "select pers_nom as nom ,pers_prenom as pre ,sal_id as nuag,sal_date_anciennete as entree  ,emp_id, emp_date_fin as sortie,emp_heures_semaine as nbh, null as typ,null as contrat,null as cat  from personne join salarie on sal_pers=pers_id  join emploi on emp_num_sala=sal_id  where sal_actif='O' and emp_id in (select max(emp_id) from emploi where emp_num_sala=sal_id)  order by sal_id asc, emp_id asc ";

                    // Built from the server, catalog and instance that Chercher_params stored in
                    // Class_var.
                    ClassBD _bd = new ClassBD(Class_var.get_bd_type(), Class_var.get_catalog(), Class_var.get_serveur(), Class_var.get_instance());
                    _bd.Cmd.CommandText = str;
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    if (ds.Tables["agents_sql"] != null) {
                        ds.Tables["agents_sql"].Clear();
                    }
                    _bd.DataAdapter.Fill(ds, "agents_sql");

                }
            }
            catch (Exception e) {
                // An error text containing vous n'avez pas is treated as files in use: the user is
                // told to quit the other application and restart, and this window closes.
                if (e.ToString().ToLower().Contains("vous n'avez pas")) {
                    fph.TopMost = false;
                    MessageBox.Show("Vous devez d'abord quitter gestatio puis relancer l'edition de planning !", "Fichiers en cours d'utilisation");
                    fph.TopMost = true;
                    this.Close();
                }
                else {
                    fph.TopMost = false;
                    MessageBox.Show(e.ToString());
                    fph.TopMost = true;
                }
            }

            // Second phase: writes the loaded rows into Firebird.
            try {
                cmd2.Connection = fbConnection1;
                cmd2.Connection.Open();
                // One transaction covers every row, so the catch below undoes the whole import if
                // an error escapes the per-row handling.
                FbTransaction trans = cmd2.Connection.BeginTransaction();
                cmd2.Transaction = trans;
                try {
                    // Parameters are declared once and only their values change per row; the
                    // insert and the update both refer to them by name.
                    cmd2.Parameters.Add("@emp_id", FbDbType.SmallInt);
                    cmd2.Parameters.Add("@entree", FbDbType.Date);
                    cmd2.Parameters.Add("@sortie", FbDbType.Date);
                    cmd2.Parameters.Add("@contrat", FbDbType.Char);
                    cmd2.Parameters.Add("@cat", FbDbType.Char);
                    cmd2.Parameters.Add("@nbh", FbDbType.SmallInt);
                    cmd2.Parameters.Add("@nom", FbDbType.VarChar);
                    cmd2.Parameters.Add("@pre", FbDbType.VarChar);
                    cmd2.Parameters.Add("@nuag", FbDbType.SmallInt);
                    cmd2.Parameters.Add("@categorie", FbDbType.Char);

                    cmd2.Parameters["@entree"].Value = null;
                    cmd2.Parameters["@sortie"].Value = null;
                    cmd2.Parameters["@contrat"].Value = null;
                    cmd2.Parameters["@nbh"].Value = null;
                    cmd2.Parameters["@cat"].Value = null;


                    // Each row has its own try, so a failure on one employee does not stop the
                    // others.
                    foreach (DataRow r in ds.Tables["agents_sql"].Rows) {

                        try {
                            // Example: typ P gives category P; an empty or null typ, as in every
                            // SQL row, gives the blank category seeded by Creer_base_planning.
                            switch (r["typ"].ToString()) {
                                case "":
                                    cat = ' ';
                                    break;
                                case "P":
                                    cat = 'P';
                                    break;
                                case "C":
                                    cat = 'C';
                                    break;

                                case "E":
                                    cat = 'E';
                                    break;
                                case "N":
                                    cat = 'N';
                                    break;
                            }
                            // Only the SQL source carries an emp_id; dBase rows are stored with 1.
                            if (Class_var._sql) {
                                cmd2.Parameters["@emp_id"].Value = Convert.ToInt16(r["emp_id"]);
                            }
                            else {
                                cmd2.Parameters["@emp_id"].Value = 1;
                            }
                            // No leaving date in the source stores null in date_sortie on insert
                            // or update.
                            if (r["sortie"].ToString() == "") {
                                cmd2.Parameters["@sortie"].Value = null;
                            }

                            else {

                                // Reads the leaving date already stored for this employee within
                                // the same transaction, to tell a new or changed date from an
                                // unchanged one.
                                FbCommand cm = new FbCommand("select date_sortie from employe where num_emp=@nuag;", fbConnection1);
                                cm.Parameters.Add("@nuag", FbDbType.SmallInt).Value = Convert.ToInt16(r["nuag"]);
                                cm.Transaction = trans;
                                DateTime date_s = Convert.ToDateTime("01/01/2000");
                                bool diff = false;
                                try {
                                    // No stored row gives null, which Convert.ToDateTime turns
                                    // into DateTime.MinValue and so counts as a change; a stored
                                    // null gives DBNull, which throws InvalidCastException, also
                                    // counted as a change.
                                    date_s = Convert.ToDateTime(cm.ExecuteScalar());
                                    if (date_s.Date == Convert.ToDateTime(r["sortie"].ToString()).Date) {
                                        diff = false;
                                    }
                                    else {
                                        diff = true;
                                    }
                                }
                                catch (InvalidCastException) {
                                    diff = true;
                                }
                                catch (Exception e) {
                                    Envoyer_erreur(e.ToString());
                                }
                                fph.TopMost = false;
                                // On a change the user decides: OK stores the new date and deletes
                                // planning rows after it through Effacer_planning in this
                                // transaction; Cancel stores null.
                                if (diff == true) {
                                    if (MessageBox.Show("Lors de la mise à jour des éléments à partir de GESTATIO, la date de sortie de " + r["nom"].ToString() + " " + r["pre"].ToString() + " a été modifiée pour le " +
                                       Convert.ToDateTime(r["sortie"]).ToLongDateString() + ".\n Les éléments du planning pour cet employé seront effacés après sa date de sortie si vous cliquez sur OK.\n " +
                                        "La date de sortie ne sera pas mise à jour pour cet employé et vous pourrez modifier les éléments du planning avant la prochaine mise a jour si vous cliquez sur ANNULER.", "SORTIE D'UN EMPLOYE", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK) {
                                        cmd2.Parameters["@sortie"].Value = Convert.ToDateTime(r["sortie"].ToString());
                                        Effacer_planning(Convert.ToInt16(r["nuag"]), Convert.ToDateTime(r["sortie"].ToString()), trans);
                                    }
                                    else {
                                        cmd2.Parameters["@sortie"].Value = null;
                                    }
                                }
                                else {
                                    cmd2.Parameters["@sortie"].Value = null;
                                }
                                fph.TopMost = true;
                                // An unchanged date is written again as it stands.
                                if (diff == false) {
                                    cmd2.Parameters["@sortie"].Value = Convert.ToDateTime(r["sortie"].ToString());
                                }

                            }
                            // An empty or unreadable entree throws here, which sends the row to
                            // the catch below with an error message.
                            cmd2.Parameters["@entree"].Value = Convert.ToDateTime(r["entree"].ToString());
                            cmd2.Parameters["@contrat"].Value = r["contrat"].ToString();
                            cmd2.Parameters["@cat"].Value = r["cat"].ToString();
                            // Math.Round on a decimal sends halves to the even neighbour: 35.5
                            // becomes 36, 17.5 becomes 18 and 16.5 becomes 16.
                            cmd2.Parameters["@nbh"].Value = Convert.ToInt32(Math.Round(Convert.ToDecimal(r["nbh"].ToString())));
                            // Apostrophes are removed from names, so D'Arc is stored as DArc.
                            cmd2.Parameters["@nom"].Value = r["nom"].ToString().Replace("'", "");
                            cmd2.Parameters["@pre"].Value = r["pre"].ToString().Replace("'", "");
                            cmd2.Parameters["@nuag"].Value = Convert.ToInt16(r["nuag"]);
                            cmd2.Parameters["@categorie"].Value = cat.ToString();

                            // New employees start with 0 leave days, 0 extra hours and majo_nuit
                            // 10.
                            cmd2.CommandText = " insert into employe (nom,prenom,num_emp,categorie,date_entree,date_sortie,nbj_cp_rest,nbh_sup_fait, contrat,cat,nbh_sem,emploi_id,majo_nuit) values(" +
                                "@nom,@pre,@nuag,@categorie,@entree,@sortie,0,0,@contrat,@cat,@nbh,@emp_id,10);";
                            cmd2.ExecuteNonQuery();

                        }
                        catch (Exception e) {

                            // Firebird's key-violation message contains PRIMARY, so that text
                            // marks an employee already present; any other error is shown with the
                            // command text and the row is skipped.
                            if (!e.ToString().Contains("PRIMARY")) {
                                fph.TopMost = false;
                                MessageBox.Show(cmd2.CommandText + "\n" + e.ToString());
                                fph.TopMost = true;
                            }
                            else // employé déja inscrit on fait un update
                            {
                                // The update leaves categorie, nbj_cp_rest, nbh_sup_fait and
                                // majo_nuit untouched, so values edited in the program survive a
                                // later import.
                                cmd2.CommandText = " update employe set nom=@nom, prenom=@pre" +
                                    ",date_entree=@entree,date_sortie=@sortie, contrat=@contrat,cat=@cat,nbh_sem=@nbh  ,emploi_id=@emp_id  where num_emp=@nuag;";
                                cmd2.ExecuteNonQuery();
                            }

                        }

                    }
                    // last to ALWAYS call commit at the end of your transaction
                    trans.Commit();
                }
                catch (Exception e) {
                    // Only errors outside the per-row handling reach here, and the whole import is
                    // rolled back.
                    fph.TopMost = false;
                    MessageBox.Show(cmd2.CommandText + "\n" + e.ToString());
                    fph.TopMost = true;
                    trans.Rollback();
                }
                finally {
                    cmd2.Connection.Close();
                }
            }
            catch (FbException fbe) {
                // Errors opening the Firebird connection end here: an unsupported on-disk
                // structure gets a short message, any other Firebird error the full text, and both
                // dispose this window.
                if (fbe.ToString().ToLower().Contains("unsupported on-disk")) {
                    MessageBox.Show("Probleme de connexion à la base de données");
                    this.Dispose();
                }
                else {
                    fph.TopMost = false;
                    MessageBox.Show(fbe.ToString());
                    fph.TopMost = true;
                    this.Dispose();
                }
            }
            catch (Exception e) {
                fph.TopMost = false;
                MessageBox.Show(e.ToString());
                fph.TopMost = true;
            }
        }

        /// <summary>
        /// Deletes one employee's planning rows dated strictly after the leaving date, so the
        /// leaving day itself is kept. It runs on the caller's transaction, so rolling back the
        /// import also restores these rows; errors are reported and not rethrown, so the import
        /// continues.
        /// </summary>
        private void Effacer_planning(int numemp, DateTime sortie, FbTransaction T) {
            FbCommand cmd = new FbCommand("delete from planning where employe=" + numemp + " and dat>@fin;", fbConnection1);
            cmd.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
            cmd.Parameters["@fin"].Value = sortie;
            try {
                cmd.Transaction = T;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Opens a help window with fixed notes about part-time hours and brings it to the front;
        /// any error is only reported.
        /// </summary>
        private void Infos() {
            try {
                Form_aide tagg = new Form_aide("Le planning prend maintenant en compte les temps partiels\n\nIl calcule donc les éléments sur la base des 35H pour les contrats de travail supérieur ou égaux à 35H\n(PS: non prise en compte des RTT, etc... pour les contrats à 39H , les heures supérieures à 35H sont directement comptées en Heures sup)\nPour les employés à temps partiel , il se base donc sur le nombre d'heures par semaine entré dans le logiciel\n\n-Accès au nombre d'heures/semaine rajouté dans la fiche employée\n-Colonne Heures complémentaires ajoutée au planning/semaine ainsi que dans le tableau récapitulatif des heures (mensuel)\n-Colonne heures contrats ( au mois) ajoutée dans le tableau récapitulatif des heures (mensuel)\n\nVeuillez quand même vérifier que les éléments sont bien calculés\nEn cas de problème/anomalie ou de question la dessus veuillez adresser un mail à : support@planning.example\n", "", true);
                tagg.Show();
                tagg.BringToFront();
                tagg.Activate();
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }
        }

        /// <summary>
        /// Fills the weekly planning submenu with five entries: the three weeks before the current
        /// one, the current week and the next. Each item's Name holds the start date as a short
        /// date string, which Semaine_click parses back.
        /// </summary>
        private void Charger_semaines_menu() {

            Chercher_dimanche();
            for (int i = -3; i < 2; i++) {

                // Each label spans start to start + 6 days. Example with lundi N on a Wednesday:
                // semaine moves back 3 days to Sunday, and the items start 21, 14 and 7 days
                // before that Sunday, on the Sunday itself and 7 days after.
                ToolStripMenuItem ts = new ToolStripMenuItem("du " + semaine.AddDays(7 * i).ToLongDateString() + " au " + semaine.AddDays(7 * i + 6).ToLongDateString(), null, new EventHandler(Semaine_click), semaine.AddDays(7 * i).ToShortDateString());
                planningHebdomadaireToolStripMenuItem.DropDownItems.Add(ts);
            }
        }
        /// <summary>
        /// Parses the item's Name back into a date; with affichage H the hours-based weekly form
        /// opens, otherwise the standard one, each as a child window.
        /// </summary>
        private void Semaine_click(object sender, EventArgs e) {
            if (affichage == "H") {
                new Form_planning_semaine_heures_2(Convert.ToDateTime(((ToolStripMenuItem)sender).Name), false, 540) { MdiParent = this }.Show();
            }
            else {
                new Form_planning_semaine(Convert.ToDateTime(((ToolStripMenuItem)sender).Name)) { MdiParent = this }.Show();
            }
        }
        /// <summary>
        /// Adds three entries, the previous, current and next month, each named by the first day of
        /// that month.
        /// </summary>
        private void Charger_mois_menu() {
            for (int i = -1; i < 2; i++) {
                // Stepping back Day − 1 days reaches the 1st before months are added, so AddMonths
                // never has to clamp a 31st down to a shorter month's last day.
                DateTime mois = DateTime.Today.AddDays(-DateTime.Today.Day + 1).AddMonths(i);
                ToolStripMenuItem ts = new ToolStripMenuItem(Form_planning_mensuel.mois_tostring(mois.Month) + " " + mois.Year.ToString(), null, new EventHandler(Mois_click), mois.ToShortDateString());
                planningMensuelToolStripMenuItem.DropDownItems.Add(ts);
            }
        }
        /// <summary>
        /// Same choice as Semaine_click, between the hours-based and the standard monthly form.
        /// </summary>
        private void Mois_click(object sender, EventArgs e) {
            if (affichage == "H")
                new Form_planning_mensuel_heures(Convert.ToDateTime(((ToolStripMenuItem)sender).Name)) { MdiParent = this }.Show();
            else
                new Form_planning_mensuel(Convert.ToDateTime(((ToolStripMenuItem)sender).Name)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Moves semaine back to the start of its week by matching the French day name at the start
        /// of the long date; under any other culture no name matches and an error box appears.
        /// Sunday stays, other days go back to Sunday, and with lundi O one day is then added so
        /// the week starts on Monday.
        /// </summary>
        private void Chercher_dimanche() {
            if (semaine.ToLongDateString().ToLower().StartsWith("dimanche")) {
                // With lundi O a Sunday belongs to the week that began six days earlier: back 7
                // days here, then the final +1 lands on the previous Monday.
                if (lundi == "O") {
                    semaine = semaine.AddDays(-7);
                }
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("lundi")) { semaine = semaine.AddDays(-1); }
            else if (semaine.ToLongDateString().ToLower().StartsWith("mardi")) { semaine = semaine.AddDays(-2); }
            else if (semaine.ToLongDateString().ToLower().StartsWith("mercredi")) { semaine = semaine.AddDays(-3); }
            else if (semaine.ToLongDateString().ToLower().StartsWith("jeudi")) { semaine = semaine.AddDays(-4); }
            else if (semaine.ToLongDateString().ToLower().StartsWith("vendredi")) { semaine = semaine.AddDays(-5); }
            else if (semaine.ToLongDateString().ToLower().StartsWith("samedi")) { semaine = semaine.AddDays(-6); }

            else { fph.TopMost = false; MessageBox.Show("JOUR INCONNU : " + semaine.ToLongDateString()); fph.TopMost = true; }
            if (lundi == "O") { semaine = semaine.AddDays(+1); }

        }
        /// <summary>
        /// Reloads ds.agents with every employee joined to its category, ordered by category name,
        /// then name and first name. The inner join leaves out employees whose categorie code has
        /// no categorie row, and nompre joins last and first names with a space.
        /// </summary>
        public static void Chercher_employe_firebird() {
            // Je récupère les employés

            try {
                FbDataAdapter fb_da = new FbDataAdapter("SELECT num_emp,nom,prenom,categorie.nom_cat,employe.categorie,date_entree,date_sortie,nom||' '||prenom as nompre,invisible,contrat,cat,emploi_id,nbh_sem,majo_nuit FROM employe,categorie where employe.categorie=categorie.code_cat order by nom_cat,nom,prenom", connexion);
                if (ds.Tables["agents"] != null) {
                    ds.Tables["agents"].Clear();
                }
                fb_da.Fill(ds, "agents");
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Fills ds.categories and builds one item per category under both hebdomadaire submenus;
        /// each item's Tag carries the category code for the click handlers.
        /// </summary>
        public void Chercher_cat_firebird() {
            // Je récupère les categories
            try {
                FbDataAdapter fb_da = new FbDataAdapter("SELECT code_cat,nom_cat FROM categorie order by nom_cat", fbConnection1);
                fb_da.Fill(ds, "categories");
                // Both submenus are cleared first so a second call does not add the same items
                // twice.
                gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems.Clear();
                cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems.Clear();
                foreach (DataRow r in ds.Tables["categories"].Rows) {
                    // pour le graphique
                    gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems.Add(r["nom_cat"].ToString());
                    // The item just added is reached through Count − 1 to set its Tag and its
                    // Click handler.
                    gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems[gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems.Count - 1].Tag = r["code_cat"];
                    gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems[gRAPHIQUEHEBDOMADAIREToolStripMenuItem.DropDownItems.Count - 1].Click += new EventHandler(Main_form_Click);
                    cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems.Add(r["nom_cat"].ToString());
                    cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems[cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems.Count - 1].Tag = r["code_cat"];
                    cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems[cLASSIQUEHEBDOMANDAIREToolStripMenuItem.DropDownItems.Count - 1].Click += new EventHandler(Class_hebdo_Click);

                }
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }

        }
        /// <summary>
        /// Fills ds.majorations with the label and rate renamed LIBELLE and TAUX.
        /// </summary>
        private void Chercher_maj() {
            // Je récupère les majorations
            FbDataAdapter fb_da = new FbDataAdapter("select code_maj,libelle_maj as LIBELLE,pourc_maj as TAUX from majoration", connexion);
            try {
                fb_da.Fill(ds, "majorations");
            }
            catch (Exception e) {
                Envoyer_erreur(e.ToString());
            }
        }
        private void Main_form_MouseDown(object sender, MouseEventArgs e) {
            switch (e.Button) {
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Opens the graphical weekly form for today with the category code from the item's Tag and
        /// the category name from its Text.
        /// </summary>
        private void Main_form_Click(object sender, EventArgs e) {

            try {
                Form_graphique_hebo tagg = new Form_graphique_hebo(DateTime.Today, ((ToolStripMenuItem)sender).Tag.ToString(), ((ToolStripMenuItem)sender).Text);
                tagg.MdiParent = this;
                // The check skips Show when the form was already disposed while being built.
                if (!tagg.IsDisposed) {
                    tagg.Show();
                }
            }
            catch (Exception ex) {
                fph.TopMost = false;
                MessageBox.Show(ex.ToString());
                fph.TopMost = true;
            }

        }
        private void Class_hebdo_Click(object sender, EventArgs e) {// click sur les menu HEBDOMADAIRE --> CLASSIQUE
            try {
                // Opens the hours-based weekly form for today, restricted to the category code in
                // the item's Tag.
                Form_planning_semaine_heures_2 tagg = new Form_planning_semaine_heures_2(DateTime.Today, ((ToolStripMenuItem)sender).Tag.ToString(), 540);
                tagg.MdiParent = this;
                if (!tagg.IsDisposed) {
                    tagg.Show();
                }
            }
            catch (Exception ex) {
                fph.TopMost = false;
                MessageBox.Show(ex.ToString());
                fph.TopMost = true;
            }

        }
        /// <summary>
        /// After confirmation, empties the planning data in one transaction: rows that reference
        /// others go first, then employees, then every plage except RE, F, CP and the X codes, and
        /// finally simulations. Users, categories, absences, majorations and parametres stay in
        /// place.
        /// </summary>
        private void Raz_planning() {
            if (MessageBox.Show("Êtes vous sur de vouloir vider le planning ?", "RAZ du planning", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                FbCommand cmd2 = new FbCommand();
                cmd2.Connection = connexion;
                cmd2.Connection.Open();
                FbTransaction trans = cmd2.Connection.BeginTransaction();
                cmd2.Transaction = trans;

                try {
                    // Attribution and simulation planning rows go first because they reference
                    // employe and plage_horaire.
                    cmd2.CommandText = "delete from attribution_simu_semaine;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from attribution_simu;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from planning_simu;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from planning;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from retard;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from conges;";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from employe;";
                    cmd2.ExecuteNonQuery();
                    // The kept codes are those inserted by Modif_struct; every other plage is
                    // removed now that no planning row uses it.
                    cmd2.CommandText = "delete from plage_horaire where nom_plage <>'RE' and nom_plage<>'F' and nom_plage<>'CP' and nom_plage not like 'X%';";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "delete from simu;";
                    cmd2.ExecuteNonQuery();

                    // last to ALWAYS call commit at the end of your transaction
                    trans.Commit();
                    MessageBox.Show(" base de données vidée ");
                }
                catch (Exception e) {
                    Envoyer_erreur(e.ToString());
                    trans.Rollback();
                }
                finally {
                    cmd2.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Reports an error in a message box, then appends an entry to FILE_ERR with the date,
        /// time, error text and a separator line. A failure while writing the log is shown in its
        /// own box, and the finally block closes the file whenever it was opened.
        /// </summary>
        public static void Envoyer_erreur(string erreur) {
            fph.TopMost = false;
            MessageBox.Show("Veuillez noter ce message et le reporter a BraleZo :" + erreur, "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            fph.TopMost = true;
            System.IO.StreamWriter file = null;
            try {
                file = System.IO.File.AppendText(FILE_ERR);
                file.WriteLine("Erreur du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToShortTimeString());
                file.WriteLine(erreur);
                file.WriteLine("---------------------------------------------------------------");
                file.Flush();
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString(), "Veuillez noter le message d'erreur et le signaler a BraleZo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                if (file != null) {
                    file.Close();
                }
            }
        }
        /// <summary>
        /// Opens the help form with the given text and title as a child of the given parent window.
        /// </summary>
        public static void Aider(string text, string titr, Form parent) {
            Form_aide aid = new Form_aide(text, titr);
            aid.MdiParent = parent;
            aid.Show();
        }
        /// <summary>
        /// Set true to drop the background images of the form and the menu bar at load.
        /// </summary>
        public static bool light = false;
        /// <summary>
        /// True while the Control key is held in this window, as tracked by the key handlers below.
        /// </summary>
        public static bool appliq = false;
        /// <summary>
        /// Startup order matters: the schema is created before the login dialog, parametres are
        /// read before the drive and SQL settings decide the import, and the import runs before
        /// employees are loaded into ds, so the lists show the imported data.
        /// </summary>
        private void Main_form_Load(object sender, EventArgs e) {
            if (light) {
                this.BackgroundImage = null;
                menuStrip1.BackgroundImage = null;
            }

            // Base vide (premier démarrage) : ses tables sont créées avant le login.
            if (Base_vide()) {
                Creer_base_planning();
            }
            // When test is true the login is skipped and login keeps its default.
            if (!test) {
                using (Form_login frm = new Form_login(this)) {
                    // The window is disabled while the modal login is open; a result other than OK
                    // closes it and stops the load.
                    this.Enabled = false;
                    if (frm.ShowDialog() == DialogResult.OK) {
                        this.Enabled = true;
                        login = frm.log;
                        // The automatic update check runs only after a successful login and when
                        // Class_var.AutoUpdate is set; afficheMessage is still false, so the
                        // handler stays silent unless an update exists.
                        if (Class_var.AutoUpdate) {
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/Planning.xml");
                        }
                    }
                    else {
                        this.Close();
                        return;
                    }
                }
            }

            // Only the admin login reveals the reset item, which runs Raz_planning.
            if (login == "admin") {
                créerBaseToolStripMenuItem.Visible = true;
            }
            Chercher_params();

            // The import runs when a drive letter is set or the SQL source is active; only C keeps
            // the local folder, any other value, including empty with SQL active, switches conn to
            // the S: connection.
            if ((lecteur_gestatio != "") || (Class_var._sql)) {
                if (lecteur_gestatio == "C") {
                    path = "C:\\gestatio\\";
                }
                else {
                    path = "S:\\gestatio\\";
                    conn = conn2;
                }

                Recupere_infos_employes();
            }
            else {
                // Without a drive letter or SQL source no import runs, and the title says so.
                this.Text = this.Text + " ( Mode non connecté )";
            }


            Chercher_employe_firebird();
            Chercher_cat_firebird();

            // Holidays and majorations are loaded after the employees; Jours_fer covers the
            // current year only.
            Jours_fer();
            Chercher_maj();
            // Example: version 110 shows as Version Bd :110, and a version of 5 would show as 05.
            toolStripStatusLabel_version.Text = "Version Bd :" + version.ToString("00") + " - Prog : " + _version_prog.ToString();
            // The import or the expiration check may have disposed the window; nothing else opens
            // in that case.
            if (!this.IsDisposed) {

                // Show followed by Hide creates the windows of the two shared forms without
                // leaving them on screen.
                fph.Show();
                fph.Hide();
                ftag = new Form_tag();
                ftag.Show();
                ftag.Hide();
                this.Charger_semaines_menu();
                this.Charger_mois_menu();

                // The first child window is the current week, in the hours layout when affichage
                // is H.
                if (affichage == "H") {
                    new Form_planning_semaine_heures_2(DateTime.Today, false, 540) { MdiParent = this }.Show();
                }
                else {
                    new Form_planning_semaine(DateTime.Today) { MdiParent = this }.Show();
                }

            }
        }

        /// <summary>
        /// Set only by the manual update menu; while false, the update handler shows nothing unless
        /// an update is available.
        /// </summary>
        private static bool afficheMessage = false;
        /// <summary>
        /// Handles the update check result. A null argument means the server could not be reached.
        /// When an update exists the user is asked, and a successful download exits the
        /// application. When none exists and the check was manual, the user is told, and can still
        /// download again if the server version equals the installed one.
        /// </summary>
        private static void AutoUpdaterOnCheckForUpdateEvent(AutoUpdaterDotNET.UpdateInfoEventArgs args) {
            try {
                if (args != null) {
                    if (args.IsUpdateAvailable) {
                        DialogResult dialogResult = new AutoUpdaterDotNET.Form_AutoUpdateQuestion().ShowDialog(args,
                            "Nouvelle version disponible",
                            string.Format(
                                "La nouvelle version {0} est disponible. vous utilisez la version {1}.",
                                args.CurrentVersion,
                                args.InstalledVersion));

                        if (dialogResult.Equals(DialogResult.OK)) {
                            try {

                                if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate(args)) {
                                    Application.Exit();
                                }
                            }
                            catch (Exception exception) {
                                MessageBox.Show(exception.Message, exception.GetType().ToString(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                    else {
                        if (afficheMessage) {
                            MessageBox.Show("Votre programme est à jour");

                            // new Version parses the server's version string so it can be compared
                            // with the installed Version object.
                            if (new Version(args.CurrentVersion) == args.InstalledVersion && MessageBox.Show("La version sur le serveur est la même, voulez vous quand même la télécharger ?", "TELECHARGER MEME NUMERO DE VERSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                                try {
                                    if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate(args)) {
                                        Application.Exit();
                                    }
                                }
                                catch (Exception exception) {
                                    MessageBox.Show(exception.Message, exception.GetType().ToString(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                }

                            }
                        }
                    }
                }
                else {
                    if (afficheMessage) {
                        MessageBox.Show(@"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                            @"La vérification de mise à jour a échoué",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex) {
                Envoyer_erreur(ex.ToString());
            }
        }

        /// <summary>
        /// Asks before closing when modif counts unsaved changes; answering No cancels the close.
        /// When the database path starts with c:, the backup form is shown modally.
        /// </summary>
        private void Main_form_FormClosing(object sender, FormClosingEventArgs e) {
            if (modif > 0) {
                fph.TopMost = false;
                if (MessageBox.Show("Des modifications ont été faites et n'ont pas été enregistrées. Vous aller perdre ces données si vous quitter maintenant.\nVoulez-vous quand même quitter ?", "MODIFICATIONS EN COURS NON ENREGISTREES", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                    e.Cancel = true;
                }
                fph.TopMost = true;
            }
            if (Class_var.fb_connexion.ToLower().StartsWith("c:")) {
                Form_sauvegarde fs = new Form_sauvegarde(false);
                fs.BringToFront();
                fs.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the standard monthly form for the current month.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) {
            new Form_planning_mensuel(DateTime.Today) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Stores the clicked button's colour and Tag in coul_case and tagi.
        /// </summary>
        private void Button_coul_Click(object sender, EventArgs e) {
            coul_case = ((Button)sender).BackColor;
            tagi = ((Button)sender).Tag.ToString();
        }

        /// <summary>
        /// Rebuilds the schema through Creer_base_planning.
        /// </summary>
        private void Button_test_Click(object sender, EventArgs e) {
            Creer_base_planning();
        }

        /// <summary>
        /// Runs the employee import again on demand.
        /// </summary>
        private void MiseAJourDuPersonnelToolStripMenuItem_Click(object sender, EventArgs e) {
            Recupere_infos_employes();
        }

        private void ChangementDeCatégorieToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_classement_personnel() { MdiParent = this }.Show();
        }

        private void MENSUELToolStripMenuItem_Click(object sender, EventArgs e) {
            if (affichage == "H")
                new Form_planning_mensuel_heures(DateTime.Today) { MdiParent = this }.Show();
            else
                new Form_planning_mensuel(DateTime.Today) { MdiParent = this }.Show();
        }

        private void HEBDOMADAIREToolStripMenuItem_Click(object sender, EventArgs e) {
            if (affichage == "H") {
                new Form_planning_semaine_heures_2(DateTime.Today, false, 540) { MdiParent = this }.Show();
            }
            else {
                new Form_planning_semaine(DateTime.Today) { MdiParent = this }.Show();
            }
        }

        private void NouveauToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_nvo_util() { MdiParent = this }.Show();
        }

        private void ChangerMotDePasseToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_changer_pass() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Although labelled as a reset of the database, this item empties planning data through
        /// Raz_planning and creates no tables.
        /// </summary>
        private void CréerBaseToolStripMenuItem_Click(object sender, EventArgs e) {
            Raz_planning();
        }

        private void MajorationsToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_majorations() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Recreates the absence table through Ajout.
        /// </summary>
        private void Button_ajout_Click(object sender, EventArgs e) {
            Ajout();
        }

        private void ModèleToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_def_model() { MdiParent = this }.Show();
        }

        private void ParamètresToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_params() { MdiParent = this }.Show();
        }

        private void QuitterToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void CatégoriesToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_cat() { MdiParent = this }.Show();
        }

        private void CongésToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_conges() { MdiParent = this }.Show();
        }

        private void AjouterUnRetardToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_retard() { MdiParent = this }.Show();
        }

        private void VoirLesRetardsToolStripMenuItem_Click(object sender, EventArgs e) {
            new FormVoirRetards() { MdiParent = this }.Show();
        }

        private void UnSeulEmployéToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_planning_emp frm = new Form_planning_emp(true) { MdiParent = this };
            frm.Show();
        }

        private void TousLesEmployésToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_planning_emp frm = new Form_planning_emp(false) { MdiParent = this };
            frm.Show();
        }

        /// <summary>
        /// Opens the absence list and the absence view together.
        /// </summary>
        private void AbscencesToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_liste_abscences() { MdiParent = this }.Show();
            new FormVoirAbsences() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Shows the shared plage form rather than creating a new one, so its state is kept between
        /// openings.
        /// </summary>
        private void ToolStripMenuItem_plages_horaires_Click(object sender, EventArgs e) {
            fph.Show();
        }

        private void AIDEToolStripMenuItem_Click(object sender, EventArgs e) {

            Main_form.Aider(st_aide, "MENU PRINCIPAL", this);
        }

        private void SimulationToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_liste_simu() { MdiParent = this }.Show();
        }

        private void NouvelleSimulationToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_nvo_sim() { MdiParent = this }.Show();
        }

        private void AttribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_echange_planning() { MdiParent = this }.Show();
        }

        private void ListeDesUtilisateursToolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_liste_utilisateurs() { MdiParent = this }.Show();
        }

        private void Legende_toolStripMenuItem_Click(object sender, EventArgs e) {
            new Form_tag() { MdiParent = this}.Show();
        }

        private void OuvrirPlanningToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void Infos_toolStripMenuItem1_Click(object sender, EventArgs e) {
            Infos();
        }

        private void SauvegardeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Backups run only where the database path starts with c:, the same test used when
            // closing.
            if(!Class_var.fb_connexion.ToLower().StartsWith("c:")) {
                MessageBox.Show("Vous devez sauvegarder la base de données depuis le serveur du planning!");
                return;
            }
            Form_sauvegarde fs = new Form_sauvegarde(true);
            // Checked so a form already disposed during construction is not shown.
            if (!fs.IsDisposed) {
                fs.MdiParent = this;
                fs.Show();
            }
        }

        /// <summary>
        /// While Ctrl is held the menu bar turns green and appliq is true; KeyPreview, set on the
        /// form, lets this handler see keys pressed in child controls.
        /// </summary>
        private void Main_form_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.ControlKey) {
                appliq = true;
                menuStrip1.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Releasing Ctrl clears appliq and restores the menu bar to the form's background colour.
        /// </summary>
        private void Main_form_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.ControlKey) {
                appliq = false;
                menuStrip1.BackColor = SystemColors.ControlLightLight;
            }
        }

        /// <summary>
        /// Manual update check: messages are enabled, and the handler is removed before being
        /// added, so it is never subscribed twice after the automatic check at load.
        /// </summary>
        private void MiseÀJourToolStripMenuItem_Click(object sender, EventArgs e) {
            afficheMessage = true;
            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/Planning.xml");

        }

    }
}

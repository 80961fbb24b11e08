/*
 * Serves as the DSN dashboard: the constructor points the program's database settings at the
 * received connection, brings the payroll and DSN tables up to date, checks Java and the validator
 * directory, asks the user to log in, then builds the C_DsnService that every later action goes
 * through. In Normal mode with a token it shows a splash screen, downloads returns over a window
 * chosen by the send type, and adds the detail button column to the history grid. Load then sets
 * the title, the infos binding, the default period and the two date combo boxes. Action buttons
 * create declarations or events through DsnService, reload recent returns and refill the history
 * grid for the month kept in date_MoisDelcareComboBox_selected, which the month combo's handler
 * sets.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Retour;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Reflection;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Forms
{
    public partial class FormAccueil : Form
    {
        /// <summary>
        /// Set in Init_Dsn_Services, either built directly, taken from FormDsnPassword, or built in
        /// Degrade mode; LoadData and every action handler go through it.
        /// </summary>
        public C_DsnService DsnService { get; set; }
        public C_DataService LocalDataService { get; set; }
        /// <summary>
        /// Built in Init_Dsn_Services: with the stored credentials when the send type is "Reel" and
        /// parameters exist, otherwise without them.
        /// </summary>
        public C_Identifiants Identifiant { get; set; }
        /// <summary>
        /// LoadData sets this to 30 days before now; declarations, reprise events and the nature
        /// filter use it as the start of their window.
        /// </summary>
        public DateTime DebutPeriode { get; set; }
        /// <summary>
        /// LoadData sets this to one day after now so exchanges made today fall inside the window;
        /// the arrêt de travail event also derives its start from this date's month.
        /// </summary>
        public DateTime FinPeriode { get; set; }
        /// <summary>
        /// Bound in LaunchSplashScreen to the splash form's FunData, so calling it with a text
        /// updates the splash message; being static, it is reached through the type rather than a
        /// form instance.
        /// </summary>
        public static DelPassData Del { get; set; }
        /// <summary>
        /// Created by LaunchSplashScreen and closed by StopSplashScreen; it keeps pointing at the
        /// closed form afterwards.
        /// </summary>
        public static FormSplashScreen FrmSplash { get; set; }
        /// <summary>
        /// Assigned first in the constructor; services, dialogs and the parameters form all receive
        /// this same connection object.
        /// </summary>
        public static ClassBD ClassBd { get; set; }
        /// <summary>
        /// False after construction; while it is true, any change of visibility disposes the form.
        /// </summary>
        public bool Relancer { get; set; }
        /// <summary>
        /// Only forwards to the base property; sealing it means no derived form can change what the
        /// assignments to Text in the constructor and LoadData do.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }
        /// <summary>
        /// Signature of Del: one status text passed to the splash form.
        /// </summary>
        public delegate void DelPassData(string text);

        /// <summary>
        /// Holds the send type read in Init_Dsn_Services; "Reel" widens the first download of
        /// returns from three days to three months. Empty until that method runs.
        /// </summary>
        string Mode = "";

        /// <summary>
        /// Instantiate a form View
        /// </summary>
        /// <param name="classBd">instantiated ClassBd from Main project</param>
        public FormAccueil(ClassBD classBd)
        {
            // Must run before the try block, which moves splitContainerDsn and edits the history
            // grid's columns.
            InitializeComponent();

            try
            {
                // The static connection is stored before anything else because Init_Dsn_Services
                // and the verification methods read ClassBd rather than the parameter.
                ClassBd = classBd;
                // Ouvert depuis la paye (Class_var.LancerDSN), Program.Main n'a pas lu conf_dsn.xml :
                // les contextes Entity Framework (DsnEntities) prennent la base de la connexion reçue.
                Program.Bdd_name = classBd.Catalog;
                Program.Bdd_serveur = classBd.AdresseServeur;
                Program.Bdd_instance = classBd.Instance;
                Relancer = false;
                // P_Societe is filled straight after construction so the calls below work with the
                // company of this connection.
                LocalDataService = new C_DataService(classBd);
                LocalDataService.P_Societe = LocalDataService.F_GetSociete();
                // These schema checks and table fills run before the login dialog; an exception
                // here jumps to the catch below and the login is never shown.
                C_DataService.Check_MAJ_BDD_Paye();
                C_DsnService.CheckUpToDate(classBd);
                // Tables DSN vides (base neuve) : codes PCS, codes Insee et DSN_Services (dont « Type Envoi ») depuis Data/*.csv.
                LocalDataService.F_FillDsnTableInfo();
                C_DataService.Check_Existance_Champs();


                // A failed Java check only warns; startup carries on.
                if (!VerificationInstallationJAVA())
                {
                    ClassErreur.Erreur("Il semble que l'installation de JAVA n'existe pas ou ne soit pas correcte sur ce poste.\n\nMerci de vérifier cela sous peine de rencontrer des problèmes lors des futures déclarations.", BraleZo.DSN.Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
                }

                // Any result other than OK from the login dialog ends the process with exit code
                // 1.
                FrmUtilisateurConnect frm_auth = new FrmUtilisateurConnect(classBd);
                if (frm_auth.ShowDialog() == DialogResult.OK)
                {
                    // Order matters: the validator check can end the process and the
                    // authentication check can restart it, so both run before the SIREN update,
                    // the purge and the creation of the service.
                    Verification_Presence_Validateur();
                    Verification_Information_Authentification();
                    LocalDataService.F_UpdateDsnSiren();
                    C_DataService.DSN_ligne_purge_N_2();
                    Init_Dsn_Services();
                    // Only a Normal service holding a non-empty token loads returns; a Degrade
                    // service only marks the title.
                    if (DsnService.ModeService == C_Enum.EModeService.Normal && !string.IsNullOrEmpty(DsnService.Jeton))
                    {
                        // The splash appears before the download; the finally block closes it
                        // whether loading succeeds or throws.
                        LaunchSplashScreen();
                        // For any send type other than "Reel" the window runs from three days ago
                        // to tomorrow; for "Reel" it starts three months back.
                        if (Mode != "Reel")
                        {
                            DsnService.Chargement_Retours_DSN(DateTime.Now.AddDays(-3), DateTime.Now.AddDays(1));
                        }
                        else
                        {
                            DsnService.Chargement_Retours_DSN(DateTime.Now.AddMonths(-3), DateTime.Now.AddDays(1));
                        }
                        // Moves the splitter up from the designer's 408 only when returns were
                        // loaded.
                        splitContainerDsn.SplitterDistance = 265;
                        // The detail button column is added only in this branch, so in other modes
                        // the grid has no "..." column.
                        InitGridHisto();
                    }
                    else if (DsnService != null && DsnService.ModeService == C_Enum.EModeService.Degrade)
                    {
                        // LoadData later rebuilds the title and adds the same marker through its
                        // own check of ModeService.
                        Text = string.Format("{0} {1}", Text, "MODE DEGRADE");
                    }
                }
                else
                {
                    System.Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                // Any startup exception is reported and construction ends without rethrowing, so
                // the form can still be shown.
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
            finally
            {
                StopSplashScreen();
            }
        }

        #region Événements

        /// <summary>
        /// OnFormLoad handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAccueil_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadData dereferences DsnService, so it relies on the constructor having built
                // the service.
                LoadData();
                C_DsnService.SetResourceCustomizer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }
        private void FormAccueil_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Libère le formulaire lorsque Relancer est demandé
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAccueil_VisibleChanged(object sender, EventArgs e)
        {
            // Set Relancer before hiding or showing the form to have it disposed on that change.
            if(Relancer)
            {
                this.Dispose();
            }
        }
        #endregion

        #region InitServices & Données

        /// <summary>
        /// Init du service dsn représantant le "modèle" dans le MVC
        /// </summary>
        /// <returns></returns>
        private bool Init_Dsn_Services()
        {
            // True only when a Normal service is built or the password form returns one; the
            // degraded branch leaves it false.
            bool result = false;
            // Read outside the try, so a failure here goes up to the constructor's catch instead
            // of the checks below.
            infos_dsn ParamDsn = LocalDataService.F_GetInfosDsn();
            try
            {
                // The same send type decides both which identifiers are built and the value of
                // Mode.
                string envoieType = C_DataService.Dsn_Service_Get_Type_Envoi();
                Mode = envoieType;
                if (ParamDsn != null && envoieType == "Reel")
                {
                    // The stored password goes through C_Encryption.Func_Xor with a fixed key
                    // before being handed to C_Identifiants.
                    Identifiant = new C_Identifiants(C_Encryption.Func_Xor(ParamDsn.dsn_dest_cre_password, "XOR_KEY_PLACEHOLDER"), 25, ClassBd);
                }
                else
                {
                    Identifiant = new C_Identifiants(25);
                }
                
                // The service constructor may throw; its message is matched word for word in the
                // catch below.
                DsnService = new C_DsnService(Identifiant, C_Enum.EModeService.Normal, ClassBd);
                result = true;
            }
            catch (Exception ex)
            {
                // Only these three exact messages offer the fallback choice; any other exception
                // is reported and DsnService keeps whatever value it had.
                if (ex.Message.Equals("Erreur d'authentification") 
                    || ex.Message.Equals("Paramètres invalides (dont contraintes de format Net-E)") 
                    || ex.Message.Equals("Le Serveur introuvable ou connexion internet inexistant"))
                {
                    // Answering No leads to the password form; Yes builds a degraded service.
                    if (MessageBox.Show(ex.Message + Environment.NewLine + "Voulez vous passer en mode dégradé?","erreur de connexion",MessageBoxButtons.YesNo,MessageBoxIcon.Error) == DialogResult.No)
                    {
                        // On OK the password form supplies its own service; cancelling ends the
                        // process with exit code 1.
                        FormDsnPassword SignForm = new FormDsnPassword(ClassBd);
                        if (SignForm.ShowDialog() == DialogResult.OK)
                        {
                            DsnService = SignForm.DsnService;
                            result = true;
                        }
                        else
                        {
                            System.Environment.Exit(1);
                        }
                    }
                    else
                    {
                        // Built with the same Identifiant as the failed attempt, in Degrade mode.
                        DsnService = new C_DsnService(Identifiant, C_Enum.EModeService.Degrade, ClassBd);
                    }
                        
                }
                else
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.DSN.Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
                }
            }

            return result;
        }
        private void Verification_Information_Authentification()
        {
            // Three outcomes: no parameter row only shows a message and startup continues, an
            // empty stored password opens the parameters form and restarts, anything else does
            // nothing.
            infos_dsn infos_Utilisateur = LocalDataService.F_GetInfosDsn();

            if(infos_Utilisateur == null)
            {
                MessageBox.Show("Aucun paramètre n'a été trouvé.\nMerci de vous rendre dans le menu 'Paramètres' et remplissez les informatioos demandées.");
            }
            else if (string.IsNullOrEmpty(infos_Utilisateur.dsn_dest_cre_password))
            {
                SetDsnParameters(ClassBd);
                // Restart starts a new instance; Exit(0) then ends this one at once so the rest of
                // startup never runs.
                Application.Restart();
                Environment.Exit(0);
            }
        }

        private void Verification_Presence_Validateur()
        {
            // Each pass checks the WorkingDirectory value from the validator configuration; a
            // missing directory shows an error and ends the process with exit code 0.
            List<ENumeroVersionNormeUtilisee> listeVersionUtilise = new List<ENumeroVersionNormeUtilisee>();
            listeVersionUtilise.Add(ENumeroVersionNormeUtilisee.Annee2024V1);
            listeVersionUtilise.Add(ENumeroVersionNormeUtilisee.Annee2025V1);
            foreach(var version in listeVersionUtilise)
            {
                string workingDirectory = C_DsnService.GetValidateurConfig("WorkingDirectory");
                if(!Directory.Exists(workingDirectory))
                {
                    MessageBox.Show("Le répertoire " + workingDirectory + " n'existe pas !\n\nVeuillez contacter BRALEZO ! \nVeuillez télécharger le validateur à l'addresse suivante : http://dsn-info.custhelp.com/app/answers/detail/a_id/1706/kw/dsn-val", "Le validateur n'est pas installé !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }
        }
        /// <summary>
        /// Runs cmd /c "java -version" hidden and treats exit code 0 as an installed Java; the
        /// collected lines are gathered but only the exit code decides. Any exception while
        /// starting is reported and the result stays false.
        /// </summary>
        private bool VerificationInstallationJAVA()
        {
            bool CheckInstall = false;
            List<string> output = new List<string>();

            try
            {
                Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = "cmd.exe";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                // java -version writes to the error stream, so both streams are redirected and
                // read asynchronously, which keeps either pipe from filling while WaitForExit
                // blocks.
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.Arguments = "/c " + "\"" + "java -version " + "\"";
                process.OutputDataReceived += (s, e) =>
                {
                    if (e.Data != null)
                    {
                        output.Add(e.Data);
                    }
                };
                process.ErrorDataReceived += (s, e) =>
                {
                    if (e.Data != null)
                    {
                        output.Add(e.Data);
                    }
                };
                process.Start();
                // The asynchronous reads can only begin after Start; the handlers above must be
                // attached before this point.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // No timeout is given, so this waits as long as the command runs.
                process.WaitForExit();
                CheckInstall = process.ExitCode == 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Impossible de vérifier l'existance de JAVA.\n\n" + ex.ToString(),
                Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }

            return CheckInstall;
        }

        private void SetDsnParameters(ClassBD classBd)
        {

            // Modal; the dialog's result is not checked, the caller restarts the application
            // afterwards.
            FrmParamDsn frmparam = new FrmParamDsn(classBd);
            frmparam.ShowDialog();
        }
        #endregion

        #region SplashScreen

        /// <summary>
        /// init and show Splashscreen
        /// </summary>
        private void LaunchSplashScreen()
        {
            // A new splash form is created on each call and Del is rebound to it.
            FrmSplash = new FormSplashScreen();
            Del = new DelPassData(FrmSplash.FunData);
            FrmSplash.Show();
            Del("Chargement des données");
            // Refresh forces a paint now, because the UI thread stays busy in the constructor
            // until the download ends.
            FrmSplash.Refresh();
        }

        /// <summary>
        /// close splash screen presented to user
        /// </summary>
        private void StopSplashScreen()
        {
            // Only closes a splash that was created; in modes where none was launched this does
            // nothing.
            if (FrmSplash != null)
                FrmSplash.Close();
        }
        #endregion
        #region Init
        /// <summary>
        /// Init du grid historique
        /// </summary>
        private void InitGridHisto()
        {
            // Adds an unbound column keyed "..." with caption "Detail"; as a button column shown
            // on every row, its clicks reach grdHistoriqueEchange_ClickCellButton.
            var despColumn = grdHistoriqueEchange.DisplayLayout.Bands[0].Columns.Add("...", "Detail");
            grdHistoriqueEchange.DisplayLayout.Bands[0].Columns["..."].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grdHistoriqueEchange.DisplayLayout.Bands[0].Columns["..."].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            // Unbound cells have no value, so this null text is what the button shows.
            grdHistoriqueEchange.DisplayLayout.Bands[0].Columns["..."].NullText = "+ d'infos";
            // The nature filter lists ENatureDeclaration values by description.
            LoadComboFilter(cmbxFilterNature, typeof(ENatureDeclaration));
        }
        /// <summary>
        /// Chargement initilaisation des combos de filtres du grid
        /// </summary>
        /// <param name="combo">combo servant de filte</param>
        /// <param name="type">Enumériation à charger</param>
        private void LoadComboFilter(ToolStripComboBox combo, Type type)
        {
            // Item 0 is always "Tous"; the following items are the enum descriptions in enum
            // order, which GetEnum later maps back to values.
            combo.Items.Clear();
            combo.Items.Add("Tous");
            
            var myEnum = Enum.GetValues(type).Cast<Enum>().Select(en => new { ID = en, Str = en.ToString() });
            foreach (var o in myEnum)
            {
                string display = o.ID.GetDescription();
                combo.Items.Add(display);
            }
            // Setting the index raises SelectedIndexChanged, and the nature handler does nothing
            // for index 0.
            combo.SelectedIndex = 0;
        }
        /// <summary>
        /// Charge les données de l'interface
        /// </summary>
        private void LoadData()
        {
            // Chargement initial des données
            infos_dsn resultInfoDsn = DsnService.GetDsnInfo();

            
            // The title built below takes the company name, the establishment name, this assembly
            // version and the degraded-mode marker; a null infos object gives empty names through
            // the ?. operator.
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Chargement de l'infos utilisateur pour le binding
            Text = string.Format("Tableau de bord {0} {1} BraleZo DSN V.{2} {3} ",
                resultInfoDsn?.dsn_Societe_Nom,
                resultInfoDsn?.dsn_Etablissement_Nom,
                version,
                DsnService.ModeService == C_Enum.EModeService.Degrade ? "MODE DEGRADE" : "",
                DsnService.ModeDsn == C_Enum.EModeDSN.Reel ? "Envoi sur le serveur de production" : "Envoi sur le serveur de test");

            // The binding receives the infos object as returned, null included.
            infos_dsnBindingSource.DataSource = resultInfoDsn;
            
            DebutPeriode = DateTime.Now.AddDays(-30);
            FinPeriode = DateTime.Now.AddDays(1);

            // Both combos are filled after the period is set; selecting their default items raises
            // their handlers, which load the summary counts and the month's history.
            InitEcheanceMensuelle();
            InitMoisDeclareComboBox();
        }
        /// <summary>
        /// Initialisation de la liste déroulante, affiche les mois à partir de 5 mois en arrière jusqu'au mois suivant ou jusqu'au dernier bulletin de paye s'il est plus récent
        /// </summary>
        private void InitMoisDeclareComboBox()
        {
            // endTime is the earliest month listed and StartTime the latest: on 10 March 2025 the
            // items run from octobre 2024 to avril 2025, seven in all, in the fr-FR year-month
            // format.
            DateTime todayTime = DateTime.Now;
            DateTime endTime = todayTime.AddMonths(-5);
            DateTime StartTime = todayTime.AddMonths(1);
            DateTime LastDatePaye = C_DataService.F_GetLastDatePayeValide();

            // Extends the list up to the last valid pay date when it lies beyond next month: with
            // StartTime in April 2025 and LastDatePaye in June 2025, the loop runs to June.
            if (LastDatePaye.Year >= StartTime.Year && LastDatePaye.Month > StartTime.Month)
            {
                StartTime = LastDatePaye;
            }
            string LastDatePayeString = LastDatePaye.ToString("Y", CultureInfo.CreateSpecificCulture("fr-FR"));

            for (var dt = endTime; dt <= StartTime; dt = dt.AddMonths(1))
            {
                string MonthString = dt.ToString("Y", CultureInfo.CreateSpecificCulture("fr-FR"));
                MoisDeclarecomboBox.Items.Add(MonthString);
                // Only the item equal to the last pay month is selected; its selection raises
                // MoisDeclarecomboBox_SelectedIndexChanged, which loads that month's history. With
                // no match nothing is selected and no history is loaded here.
                if (MonthString == LastDatePayeString)
                {
                    // FindString returns the first item starting with the text; the items are
                    // unique months, so it lands on the one just added.
                    MoisDeclarecomboBox.SelectedIndex = MoisDeclarecomboBox.FindString(LastDatePayeString);
                }
            }

        }
        /// <summary>
        /// Initialise les combobox d'echeances mensuelles (05 et 15 du mois) avec deux mois en arrière et deux mois en avant
        /// </summary>
            private void InitEcheanceMensuelle()
        {
            // Lists two due dates per month, the literal days 05 and 15 with the month and year in
            // the current culture, from two months back to two months ahead: five months, ten
            // items.
            DateTime todayTime = DateTime.Now;
            DateTime beginTime = todayTime.AddMonths(-2);
            DateTime endTime = todayTime.AddMonths(3);
            int index = 1;
            int defaultindex = 0;

            // AddMonths clamps the day, and the clamped day carries into the following months:
            // starting from 31 January the chain goes 28 February, 28 March, and so on.
            for (var dt = beginTime; dt < endTime; dt = dt.AddMonths(1))
            {
                DateTime beginning = (new DateTime(dt.Year, dt.Month, dt.Day));
                string text = beginning.ToString("05 MMMM yyyy");
                cmbxEcheanceMensuelle.Items.Add(text);
                // index counts items from 1 while SelectedIndex counts from 0, so the default is
                // the item after the first qualifying one. On 10 March 2025 the first qualifying
                // item, "05 mars 2025", has index 5, and SelectedIndex 5 selects "15 mars 2025".
                if (DateTime.Compare(beginning, DateTime.Today) >= 0 && defaultindex == 0)
                    defaultindex = index;

                index++;
                text = beginning.ToString("15 MMMM yyyy");
                cmbxEcheanceMensuelle.Items.Add(text);
                if (DateTime.Compare(beginning, DateTime.Today) >= 0 && defaultindex == 0)
                    defaultindex = index;

                index++;
            }

            // Setting the index raises cmbxEcheanceMensuelle_SelectedIndexChanged, which fills the
            // summary boxes.
            cmbxEcheanceMensuelle.SelectedIndex = defaultindex;
        }
        /// <summary>
        /// Retrouve la valeur d'énumération dont la description correspond à l'élément sélectionné
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="enu"></param>
        /// <returns></returns>
        private object GetEnum(ToolStripComboBox cmb, Type enu)
        {
            // Compares each value's description with the selected text and takes the first match;
            // "Tous" matches none and gives null, so callers must only call it when an item above
            // 0 is selected.
            var thevaluewewant = Enum.GetValues(enu)
            .Cast<Enum>()
            .Where(en => (en.GetDescription()).Equals(cmb.SelectedItem.ToString()))
            .ToList().FirstOrDefault();
            if (thevaluewewant != null)
            {
                // Parsing by name returns the value boxed as the enum type, ready for a cast.
                return Enum.Parse(enu, thevaluewewant.ToString());
            }
            return null;
        }
        
        #endregion

        #region Controle
        private void grdHistoriqueEchange_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows with Bilan "KO" turn red on light yellow and "ANO" blue-violet on light steel
            // blue; any other value keeps the default look.
            var b = e.Row.Cells["Bilan"].Value.ToString();
            if (b.Equals("KO"))
            {
                e.Row.Appearance.ForeColor = Color.Red;
                e.Row.Appearance.BackColor = Color.LightYellow;
            }

            if (b.Equals("ANO"))
            {
                e.Row.Appearance.ForeColor = Color.BlueViolet;
                e.Row.Appearance.BackColor = Color.LightSteelBlue;
            }
        }
        private void grdHistoriqueEchange_ClickCellButton(object sender, CellEventArgs e)
        {
            // ListObject is the bound HistoriqueEchange; its FluxId tells the modal returns list
            // which flow to show.
            var value = (C_DsnService.HistoriqueEchange)e.Cell.Row.ListObject;
            FrmListRetour f = new FrmListRetour(DsnService) { IdFlux = value.FluxId };
            f.ShowDialog();
            
        }
             
        private void btnFilterInit_Click(object sender, EventArgs e)
        {
            // Clears the column filters of every band, then puts the nature combo back on "Tous";
            // that selection raises the nature handler, which acts only above index 0, so the
            // binding source keeps its current list.
            foreach (var band in grdHistoriqueEchange.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            cmbxFilterNature.SelectedIndex = 0;
            btnFilterInit.Enabled = false;
        }

        private void grdHistoriqueEchange_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The reset button stays enabled while the band has at least one column filter.
            btnFilterInit.Enabled = e.Column.Band.ColumnFilters.All.Length > 0;
        }

        private void cmbxFilterNature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chosen nature replaces the month-based list with DsnService.GetHistoriqueEchange
            // over DebutPeriode to FinPeriode for that nature, and enables the reset button.
            if (cmbxFilterNature.SelectedIndex > 0)
            {
                btnFilterInit.Enabled = true;
                ENatureDeclaration value = (ENatureDeclaration)GetEnum(cmbxFilterNature, typeof(ENatureDeclaration));
                dSNService_HistoriqueEchangeBindingSource.DataSource = DsnService.GetHistoriqueEchange(DebutPeriode, FinPeriode, value);
            }
        }

        private void rbtnEvenement_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler and it reads both Checked values, so the two
            // events fired by a switch set the same state. DSN mensuelles shows the monthly counts
            // and due-date combo and enables Déclarations; the next line shows the event counts
            // and enables the three event buttons for Signalements d'événements.
            lblDeclarationRejetee.Visible = lblDeclarationConforme.Visible = lblDeclarationNonTransmise.Visible = txtNbMensuelleConforme.Visible = txtNbMensuelleNonTransmise.Visible = txtNbMensuelleRejetee.Visible = btnDeclarations.Enabled = cmbxEcheanceMensuelle.Visible = rbtnMensuelle.Checked;
            lblEvenementRejete.Visible = lblEvenementConforme.Visible = txtNbEvenementConforme.Visible = txtNbEvenementRejete.Visible = btnFinContrat.Enabled = btnRepriseTravail.Enabled = btnArretTravail.Enabled = rbtnEvenement.Checked;
        }

        private void btnArretTravail_Click(object sender, EventArgs e)
        {
            try
            {
                // The event covers the first of FinPeriode's month up to FinPeriode: with
                // FinPeriode on 11 April 2025 it runs from 1 to 11 April.
                if (DsnService.CreerEvenementArretDeTravail(new DateTime(FinPeriode.Year, FinPeriode.Month, 1), FinPeriode))
                {
                    // After a successful creation, returns are reloaded from yesterday to tomorrow
                    // and the grid is refilled for the month chosen in MoisDeclarecomboBox.
                    DsnService.Chargement_Retours_DSN(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
                    dSNService_HistoriqueEchangeBindingSource.DataSource = C_DataService.Get_Historique_Echange_by_numOrdre(date_MoisDelcareComboBox_selected);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }
        private void btnRepriseTravail_Click(object sender, EventArgs e)
        {
            try
            {
                // The reprise event uses the whole window set by LoadData, 30 days back to
                // tomorrow.
                if (DsnService.CreerEvenementRepriseDeTravail(DebutPeriode, FinPeriode))
                {
                    DsnService.Chargement_Retours_DSN(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
                    dSNService_HistoriqueEchangeBindingSource.DataSource = C_DataService.Get_Historique_Echange_by_numOrdre(date_MoisDelcareComboBox_selected);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }
        private void btnFinContrat_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime LastDatePaye = C_DataService.F_GetLastDatePayeValide();
                DateTime debutperiode = new DateTime(LastDatePaye.Year, LastDatePaye.Month, 1);
                DateTime finPeriode = new DateTime(debutperiode.Year, debutperiode.Month, DateTime.DaysInMonth(debutperiode.Year, debutperiode.Month));
                // The end date used is the day before the first of the month two months after the
                // start: a last pay date of 14 February 2025 gives 1 February to 31 March 2025.
                finPeriode = debutperiode.AddMonths(2).AddDays(-1);
                if (DsnService.CreerEvenementFinDeContrat(debutperiode, finPeriode))
                {
                    DsnService.Chargement_Retours_DSN(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
                    dSNService_HistoriqueEchangeBindingSource.DataSource = C_DataService.Get_Historique_Echange_by_numOrdre(date_MoisDelcareComboBox_selected);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }

        private void btnDeclarations_Click(object sender, EventArgs e)
        {
            try
            {
                // Only WebException is caught here; any other exception type leaves the click
                // handler.
                if (DsnService.CreerDeclaration(DebutPeriode, FinPeriode))
                {
                    DsnService.Chargement_Retours_DSN(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
                    dSNService_HistoriqueEchangeBindingSource.DataSource = C_DataService.Get_Historique_Echange_by_numOrdre(date_MoisDelcareComboBox_selected);
                }
            }
            catch (WebException ex)
            {
                // Les erreurs réseau lors de l'envoi sont signalées à l'utilisateur
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }

        
        private void btnParam_Click(object sender, EventArgs e)
        {
            try
            {
                // LoadData runs again once the dialog closes, whatever its result, so the title
                // and infos binding reflect the saved parameters and the period restarts from 30
                // days back.
                FrmParamDsn frmparam = new FrmParamDsn(ClassBd);
                frmparam.ShowDialog();
                LoadData();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }
        }

        private void cmbxEcheanceMensuelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime selectedDate;
            // TryParse uses the current culture; when the text does not parse, the counts keep
            // their previous values. "15 mars 2025" asks for the summary of 15 February 2025.
            if (DateTime.TryParse(cmbxEcheanceMensuelle.Text, out selectedDate))
            {
                List<C_Recapitulatif> result = DsnService.GetRecapitulatif(selectedDate.AddMonths(-1));
                // Natures are compared as integers; a Bilan other than "KO" or "OK", such as
                // "ANO", counts in neither box.
                var Nombre_Bilans_KoMensuelle = result.Count(d => d.Bilan.Equals("KO") && Convert.ToInt32(d.NatureDeclaration) == Convert.ToInt32(ENatureDeclaration.DsnMensuelle));
                var Nombre_Bilans_OkMensuelle = result.Count(d => d.Bilan.Equals("OK") && Convert.ToInt32(d.NatureDeclaration) == Convert.ToInt32(ENatureDeclaration.DsnMensuelle));

                // Non-transmis shows 1 when the month has neither an accepted nor a rejected
                // monthly declaration, otherwise 0.
                if (Nombre_Bilans_OkMensuelle == 0 && Nombre_Bilans_KoMensuelle == 0)
                {
                    txtNbMensuelleNonTransmise.Text = "1";
                }
                else
                {
                    txtNbMensuelleNonTransmise.Text = "0";
                }

                txtNbMensuelleConforme.Text = Nombre_Bilans_OkMensuelle.ToString();
                txtNbMensuelleRejetee.Text = Nombre_Bilans_KoMensuelle.ToString();

                // Every nature other than DsnMensuelle counts as an event.
                var Nombre_Bilans_KoEvenement = result.Count(d => d.Bilan.Equals("KO") && !(Convert.ToInt32(d.NatureDeclaration) == Convert.ToInt32(ENatureDeclaration.DsnMensuelle)));
                var Nombre_Bilans_OkEvenement = result.Count(d => d.Bilan.Equals("OK") && !(Convert.ToInt32(d.NatureDeclaration) == Convert.ToInt32(ENatureDeclaration.DsnMensuelle)));

                txtNbEvenementConforme.Text = Nombre_Bilans_OkEvenement.ToString();
                txtNbEvenementRejete.Text = Nombre_Bilans_KoEvenement.ToString();
            }
        }
        /// <summary>
        /// The selected month as yyyyMM, for example "mars 2025" gives "202503"; null until a month
        /// is chosen, and read by each action handler when it refreshes the grid.
        /// </summary>
        public string date_MoisDelcareComboBox_selected;
        private void MoisDeclarecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime selectedDate;
            // When the text does not parse, both the field and the grid stay as they were.
            if (DateTime.TryParse(MoisDeclarecomboBox.Text, out selectedDate))
            {
                date_MoisDelcareComboBox_selected = selectedDate.ToString("yyyyMM");
                // This history is looked up by month key alone, independent of DebutPeriode and
                // FinPeriode.
                dSNService_HistoriqueEchangeBindingSource.DataSource = C_DataService.Get_Historique_Echange_by_numOrdre(date_MoisDelcareComboBox_selected);
            }
        }
        /// <summary>
        /// Uses the same period as the fin de contrat event: 14 February 2025 as last pay date
        /// gives 1 February to 31 March 2025.
        /// </summary>
        private void btn_remplir_attestation_pe_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime LastDatePaye = C_DataService.F_GetLastDatePayeValide();
                DateTime debutperiode = new DateTime(LastDatePaye.Year, LastDatePaye.Month, 1);
                DateTime finPeriode = new DateTime(debutperiode.Year, debutperiode.Month, DateTime.DaysInMonth(debutperiode.Year, debutperiode.Month));
                finPeriode = debutperiode.AddMonths(2).AddDays(-1);

                // The using block disposes the attestation form once its modal dialog closes.
                using (FormRemplirAttestationEmployeur form = new FormRemplirAttestationEmployeur(debutperiode, finPeriode, ClassBd, LocalDataService))
                {
                    form.ShowDialog();
                }
            }catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Classe.Societe.NomCourant + " " + (int)BraleZo.RecupErreur.Fonction.CreationForm);
            }

        }
        #endregion
    }
}

/*
 * Runs the DSN declaration exchanges. It reads local settings from conf_dsn.xml and checks and
 * upgrades the DSN tables at start-up. It authenticates once to get a token, then downloads return
 * lists and return documents and mirrors them into DSN_Retour, DSN_Declaration and DSN_EnvoiAAE.
 * To send a declaration, it writes the file, runs the external validator batch on it, reads the
 * validator's bilan, saves the lines to dsn_ligne and posts the file gzip-compressed. The token
 * from InitService must exist before any download, and the static NormeUtilisee must be set before
 * any validator path is requested. The splash form, its delegate and the ServicePointManager
 * settings are static and shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Retour;
using BraleZo.RecupErreur;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Infragistics.Shared;
using static BraleZo.DSN.Classe.C_Enum;
using ClassBD = BraleZo.BD.ClassBD;

namespace BraleZo.DSN.Services
{
    /// <summary>
    /// One instance belongs to one ClassBD and one set of identifiers. Static members are shared
    /// across instances: NormeUtilisee, the splash form and its delegate, and the validator process
    /// handles. Any instance that changes them affects every other instance. Entity contexts are
    /// opened in two ways, depending on the method: with the default DsnEntities connection, or
    /// with one built from ClassBd by ClassBdToEntityConnectionString.
    /// </summary>
    public class C_DsnService
    {
        #region fields
        /// <summary>
        /// Holds the raw body of the authentication response that InitService reads. Every later
        /// GET and the deposit POST send it as the "DSNLogin jeton=" Authorization header. It stays
        /// null when InitService does not run (any mode other than Normal). It also stays null when
        /// authentication ends on a branch that only shows a message (timeout, secure channel
        /// failure) or that breaks without throwing.
        /// </summary>
        public string Jeton { get; set; }
        /// <summary>
        /// Serialized by GetIdentifiantsAsXml into the body of the authentication POST. It must be
        /// set before the constructor runs InitService.
        /// </summary>
        public C_Identifiants Identifiant { get; set; }
        /// <summary>
        /// Static, so one splash form is shared by every instance. The constructor creates one,
        /// LaunchSplashScreen creates one when the field is null, and StopSplashScreen closes it
        /// and sets the field back to null.
        /// </summary>
        public static BraleZo.DSN.Forms.FormSplashScreen FrmSplash { get; set; }
        private static Hashtable certificateErrors = new Hashtable();
        public static DateTime Signalement_Debut_Periode;
        /// <summary>
        /// Running line counter for dsn_ligne. EnregistrementSqlDsn resets it to 0, and
        /// Enregistrelignes increments it once per rubrique across the whole recursive walk, so
        /// numbering follows the walk order.
        /// </summary>
        private int ligne;
        /// <summary>
        /// Job number written to dl_num_emploi. Enregistrelignes sets it from a group label and
        /// keeps it for every following rubrique until another group changes it. Values of 0 or
        /// below are stored as NULL.
        /// </summary>
        private int numEmploi;
        #endregion
        #region properties

        /// <summary>
        /// Status sink bound to FrmSplash.FunData by LaunchSplashScreen. It is null until then, so
        /// every method here launches the splash before calling it.
        /// </summary>
        public static C_DsnService.DelPassData Del { get; set; }
        /// <summary>
        /// Database description given to the constructor. It builds DsnDataService and, through
        /// ClassBdToEntityConnectionString, the contexts used by GetUriPAS, GetUriRetourFlux,
        /// TelechargerXmlPAS and UpdateDsnDeclaration.
        /// </summary>
        public BraleZo.BD.ClassBD ClassBd { get; set; }
        /// <summary>
        /// Chooses the validator folder set in GetValidateurConfig when conf_dsn.xml has no
        /// validator override. It is static, so changing it redirects validation for every
        /// instance.
        /// </summary>
        public static Classe.C_Enum.ENumeroVersionNormeUtilisee NormeUtilisee { get; set; }
        /// <summary>
        /// These three are set by StartProcessValidateur. Each call replaces the previous process,
        /// thread start and thread, so only the most recent launch stays reachable from here.
        /// </summary>
        public static System.Diagnostics.Process CurrentProcess { get; set; }
        public static System.Threading.ThreadStart CurrentThreadStart { get; set; }
        public static System.Threading.Thread CurrentThread { get; set; }
        #endregion
        /// <summary>
        /// Data layer built on ClassBd. It supplies the DSN mode, the local fallback return list,
        /// the DSN infos, the history and the recap, and it saves employee changes after a monthly
        /// declaration.
        /// </summary>
        public BraleZo.DSN.DAL.C_DataService DsnDataService { get; set; }
        /// <summary>
        /// Employee number written to dl_num_sala. It starts at -1 and is not reset between saves.
        /// Enregistrelignes sets it from a matching group label and sets it back to -1 on another
        /// group code. Only values above 0 are stored; others are stored as NULL.
        /// </summary>
        private int numsala = -1;
        /// <summary>
        /// Normal mode authenticates in the constructor, lets GetListRetour call the remote service
        /// and lets DepotFichierDsn save and deposit. Other modes skip all three.
        /// </summary>
        public EModeService ModeService { get; set; }
        /// <summary>
        /// Read once from the database by the constructor through DsnDataService.F_GetModeDSN.
        /// </summary>
        public EModeDSN ModeDsn { get; set; }

        /// <summary>
        /// Signature of the status-text callback that the splash form exposes as FunData.
        /// </summary>
        public delegate void DelPassData(string text);

        #region Services
        /// <summary>
        /// The order of steps matters. The data service needs ClassBd, and the DSN mode is read
        /// through that data service. Authentication runs only in Normal mode and can throw, which
        /// aborts construction. The validator output folder is emptied in every mode. A new splash
        /// form then replaces the static one, even if another instance is still using it.
        /// </summary>
        public C_DsnService(C_Identifiants identifiants, EModeService modeService, ClassBD classBd)
        {
            Identifiant = identifiants;
            ClassBd = classBd;
            // Built before anything else because F_GetModeDSN below depends on it.
            DsnDataService = new BraleZo.DSN.DAL.C_DataService(ClassBd);
            ModeDsn = DsnDataService.F_GetModeDSN();
            ModeService = modeService;
            // Only Normal mode sends the authentication POST, so in other modes Jeton stays null
            // and every download that uses it sends an empty token.
            if (modeService == EModeService.Normal)
            {
                InitService();
            }

            // Runs in every mode, so stale validator results are removed even when the service
            // works offline.
            InitServiceValidateur();
            // Assigned to the static field, so a form created by another instance is replaced
            // without being closed.
            FrmSplash = new FormSplashScreen();
        }

        /// <summary>
        /// Returns the version element's text from conf_dsn.xml beside the assembly, or an empty
        /// string when that file is missing. If the catalog is set and a version exists, the
        /// version is returned as stored. An empty catalog is treated as a first launch, and the
        /// user chooses 1 (Yes) or 2 (No). A filled catalog without a version gets version "1"
        /// added. Both of these cases save the file, so the next call takes the first branch.
        /// </summary>
        public static string GetDsnSoftwareVersion()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                // Only direct children of the root are searched. A version or catalog element
                // nested deeper is not found.
                XElement root = XElement.Load(nomFichier);
                XElement version = root.Elements().FirstOrDefault(w => w.Name == "version");
                XElement catalog = root.Elements().FirstOrDefault(w => w.Name == "catalog");
                // Normal path: the file already records a version and a non-empty catalog, so
                // nothing is written.
                if (version != null && catalog.Value != string.Empty)
                {
                    return version.Value;
                }
                // An empty catalog means no database has been configured yet, so the user is asked
                // which generation to run.
                if (catalog.Value == string.Empty)
                {
                    // Yes stores "1" and No stores "2". Closing the box by other means is not
                    // possible with YesNo buttons.
                    if (MessageBox.Show("Premier lancement,  s'agit il de la version V1 ou de la version V2?" + Environment.NewLine + "OUI pour la V1" + Environment.NewLine + "NON pour la V2", "absence de paramétrage détectée", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        version.Value = "1";
                    }
                    else
                    {
                        version.Value = "2";
                    }
                }
                else
                {
                    // A catalog is present but no version was ever recorded, so the file is
                    // upgraded with the default "1" without asking.
                    version = new XElement("version", "1");
                    root.Add(version);
                }
                // Persists the chosen or defaulted version so the prompt appears only once.
                root.Save(nomFichier, SaveOptions.None);
                return version.Value;
            }
            // No conf_dsn.xml beside the assembly. Unlike the other readers, this method does not
            // restore the file from the embedded default.
            return string.Empty;
        }

        /// <summary>
        /// Returns the text of the first catalog element directly under the root of conf_dsn.xml.
        /// When the file is missing, it loads the embedded default copy instead. When that copy has
        /// a catalog element, it writes the copy beside the assembly before returning the value, so
        /// later readers find a real file. An empty string means no catalog element was found.
        /// </summary>
        public static string GetDsnDatabaseNameV1()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                XElement root = XElement.Load(nomFichier);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "catalog")
                            return element.Value;
                    }
                }
            }
            else
            {
                // Embedded default used only on first run. Its name must match the resource as
                // compiled into the assembly, or GetRessource returns null and the StreamReader
                // constructor throws.
                StreamReader reader = new StreamReader(Services.C_DsnService.GetRessource("BraleZo.DSN.Ressources.conf_dsn.xml"));
                XmlReader xmlreader = XmlReader.Create(reader);
                XElement root = XElement.Load(xmlreader);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "catalog")
                        {
                            // The whole default document is saved, not just the catalog, so every
                            // other setting also becomes available to later calls.
                            root.Save(nomFichier, SaveOptions.None);
                            return element.Value;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Same lookup as GetDsnDatabaseNameV1 for the instance element, including the restore of
        /// the embedded default file when conf_dsn.xml is missing and the default holds an instance
        /// element.
        /// </summary>
        public static string GetDsnInstanceV1()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                XElement root = XElement.Load(nomFichier);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "instance")
                            return element.Value;
                    }
                }
            }
            else
            {
                StreamReader reader = new StreamReader(Services.C_DsnService.GetRessource("BraleZo.DSN.Ressources.conf_dsn.xml"));
                XmlReader xmlreader = XmlReader.Create(reader);
                XElement root = XElement.Load(xmlreader);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "instance")
                        {
                            root.Save(nomFichier, SaveOptions.None);
                            return element.Value;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Same lookup for the serveur element. Together with the catalog and instance readers, it
        /// gives the three parts a SQL Server connection needs.
        /// </summary>
        public static string GetDsnServeurV1()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                XElement root = XElement.Load(nomFichier);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "serveur")
                            return element.Value;
                    }
                }
            }
            else
            {
                StreamReader reader = new StreamReader(Services.C_DsnService.GetRessource("BraleZo.DSN.Ressources.conf_dsn.xml"));
                XmlReader xmlreader = XmlReader.Create(reader);
                XElement root = XElement.Load(xmlreader);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "serveur")
                        {
                            root.Save(nomFichier, SaveOptions.None);
                            return element.Value;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Opens the named .config file from the application base directory as a full Configuration
        /// object. ConfigurationUserLevel.None means only that file is read, without roaming or
        /// local user files. The file name is combined with the base directory, not with the
        /// assembly folder used by the conf_dsn.xml readers.
        /// </summary>
        public static System.Configuration.Configuration DllConfiguration(string filename)
        {
            var configFileMap = new ExeConfigurationFileMap { ExeConfigFilename = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename) };
            return ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Returns the folder last used to save a DSN file, or an empty string. Like the other
        /// readers, it writes the embedded default beside the assembly when conf_dsn.xml is missing
        /// and the default holds a SaveDirectory element. GenererFichierDsn calls it before
        /// SetSaveDirectory, which needs an existing file.
        /// </summary>
        public static string GetSaveDirectory()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                XElement root = XElement.Load(nomFichier);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "SaveDirectory")
                            return element.Value;
                    }
                }
            }
            else
            {
                StreamReader reader = new StreamReader(Services.C_DsnService.GetRessource("BraleZo.DSN.Ressources.conf_dsn.xml"));
                XmlReader xmlreader = XmlReader.Create(reader);
                XElement root = XElement.Load(xmlreader);
                IEnumerable<XElement> test = root.Elements().Select(el => el).ToList();
                if (test != null)
                {
                    foreach (XElement element in test)
                    {
                        if (element.Name == "SaveDirectory")
                        {
                            root.Save(nomFichier, SaveOptions.None);
                            return element.Value;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Records the folder in conf_dsn.xml, creating the SaveDirectory element under the root
        /// when absent. When the file does not exist, nothing is written and the choice is lost.
        /// GenererFichierDsn therefore reads the directory first, which can restore the file from
        /// the embedded default.
        /// </summary>
        public static void SetSaveDirectory(string dir)
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string nomFichier = string.Format(@"{0}\conf_dsn.xml", folder);
            if (File.Exists(nomFichier))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(nomFichier);
                XmlNode root = doc.DocumentElement;
                // SelectSingleNode with a bare name matches only a direct child of the root, the
                // same level that GetSaveDirectory reads.
                XmlNode saveDirectory = root.SelectSingleNode("SaveDirectory");
                if (saveDirectory == null)
                {
                    //create a new element node
                    saveDirectory = root.OwnerDocument.CreateElement("SaveDirectory");
                    //append it to the root
                    root.AppendChild(saveDirectory);
                }
                // InnerText replaces any previous content. An empty dir stores an empty element,
                // which GenererFichierDsn treats as no remembered folder.
                saveDirectory.InnerText = dir;
                // Writes the whole document back, so other settings in the file are kept as they
                // were.
                doc.Save(nomFichier);
            }
        }

        /// <summary>
        /// Returns the embedded App.Config resource stream. GetManifestResourceStream returns null
        /// when no resource has that exact name, so callers must check for null. The caller owns
        /// the returned stream and must dispose it.
        /// </summary>
        public static System.IO.Stream AppConfiguration()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var resourceList = assembly.GetManifestResourceNames();
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("BraleZo.DSN.App.Config");
        }

        /// <summary>
        /// Returns the embedded resource whose full manifest name is given, or null when none
        /// matches. Names are case-sensitive and use dots for folders, such as the conf_dsn.xml
        /// resource name used above.
        /// </summary>
        public static System.IO.Stream GetScriptRessource(string scriptName)
        {

            var assembly = Assembly.GetExecutingAssembly();

            var resourceList = assembly.GetManifestResourceNames();
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(scriptName);
        }

        /// <summary>
        /// Identical lookup to GetScriptRessource. The conf_dsn.xml readers use it for the embedded
        /// default configuration.
        /// </summary>
        public static System.IO.Stream GetRessource(string ressourceName)
        {

            var assembly = Assembly.GetExecutingAssembly();

            var resourceList = assembly.GetManifestResourceNames();
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(ressourceName);
        }

        /// <summary>
        /// Replaces built-in UltraWinGrid texts with French labels. The Customizer is static for
        /// the grid library, so one call affects every grid in the process, including grids already
        /// created. It must run before grids are displayed for their first texts to be translated.
        /// </summary>
        public static void SetResourceCustomizer()
        {
            // The library's shared customizer object. Each SetCustomizedString call overrides one
            // resource key by name.
            ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            // Filter-row operator captions shown in the grid's filter drop-downs.
            rc.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Contient");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotContain", "Ne contient pas");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotEndWith", "Ne se termine pas avec");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotMatch", "Ne correspond pas");
            rc.SetCustomizedString("RowFilterDropDown_Operator_DoesNotStartWith", "Ne commence pas avec");
            rc.SetCustomizedString("RowFilterDropDown_Operator_EndsWith", "Se termine avec");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Like", "Comme");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Match", "Correspond");
            rc.SetCustomizedString("RowFilterDropDown_Operator_NotLike", "Pas comme");
            rc.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Commence par");
            rc.SetCustomizedString("RowFilterDropDownAllItem", "(Tous)");
            rc.SetCustomizedString("RowFilterDropDownBlanksItem", "(Vide)");
            rc.SetCustomizedString("RowFilterDropDownCustomItem", "(Personnaliser)");
            rc.SetCustomizedString("RowFilterDropDownEquals", "Egal");
            rc.SetCustomizedString("RowFilterDropDownErrorsItem", "(Erreurs)");
            rc.SetCustomizedString("RowFilterDropDownGreaterThan", "Plus grand que");
            rc.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Plus grand ou égal à");
            rc.SetCustomizedString("RowFilterDropDownLessThan", "Plus petit que");
            rc.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Plus petit ou égal à");
            rc.SetCustomizedString("RowFilterDropDownLike", "Comme");
            rc.SetCustomizedString("RowFilterDropDownMatch", "Expression regulière correspondante");
            rc.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(Non vide)");
            rc.SetCustomizedString("RowFilterDropDownNonErrorsItem", "(Pas en erreur)");
            rc.SetCustomizedString("RowFilterDropDownNotEquals", "N'est pas égal");
            // Texts with {0} or {1} are format strings that the grid fills in itself, for example
            // the column name for the filter clear button. The placeholders must be kept when a
            // text is changed.
            rc.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Cliquez ici pour effacer les critères de filtre pour {0}.");
            rc.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Cliquez ici pour effacer les critères de filtre.");
            rc.SetCustomizedString("AccessibleActionPush", "Push");
            rc.SetCustomizedString("AccessibleName_AddNewBoxArea", "Ajouter nouvelle zone");
            rc.SetCustomizedString("AccessibleName_AddRow", "Ajouter une rangée");
            rc.SetCustomizedString("AccessibleName_Caption", "Légende");
            rc.SetCustomizedString("AccessibleName_ChildBands", "Rangées d'enfants");
            rc.SetCustomizedString("AccessibleName_ColumnHeaders", "Têtes de colonnes");
            rc.SetCustomizedString("AccessibleName_DataArea", "Zone de données");
            rc.SetCustomizedString("AccessibleName_FilterRow", "Filtre ligne");
            rc.SetCustomizedString("AccessibleName_GroupByBox", "Groupe par boîte");
            // Accessible names are read by assistive tools. {0} and {1} are filled by the grid for
            // each row.
            rc.SetCustomizedString("AccessibleName_Row", "{0} ligne {1}");
            rc.SetCustomizedString("AccessibleName_RowColRegion", "Zone de défilement");
            rc.SetCustomizedString("AccessibleName_TemplateAddRow", "Modèle ajout ligne");
            rc.SetCustomizedString("AddNewBoxDefaultPrompt", "Ajouter ...");
            rc.SetCustomizedString("AllRowsFilteredOut", "0 article(s).");
            rc.SetCustomizedString("ColumnChooserAllBandsItem", "Tous");
            rc.SetCustomizedString("ColumnChooserButtonToolTip", "Cliquez ici pour afficher le selecteur de champs.");
            rc.SetCustomizedString("ColumnChooserDialogCaption", "Selecteur de champs");
            rc.SetCustomizedString("ColumnsUITypeEditorList_None_Entry", "Aucun");
            rc.SetCustomizedString("DataErrorCalculatedValueDoesntMatchDataType", "Les résultats de la formule ne peuvent pas être convertis en type de données de la colonne.");
            rc.SetCustomizedString("DataErrorCellUpdateDateNotInMinMaxRange", "Valeur de donnée illégale: La date spécifiée ne tombe pas dans MinDate et MaxDate contraintes");
            rc.SetCustomizedString("DataErrorCellUpdateEmptyValueNotAllowed", "Valeur de la cellule vide pas autorisés dans la colonne {0}.");
            rc.SetCustomizedString("DataErrorCellUpdateInvalidDataValue", "Valeur de données illégale");
            rc.SetCustomizedString("DataErrorCellUpdateInvalidDateFormat", "Format de date illégal");
            rc.SetCustomizedString("DataErrorCellUpdateUnableToConvert", "Impossible de convertir de {0} vers {1}");
            rc.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", "Impossible de mettre à jour la valeur de la donnée: {0}");
            rc.SetCustomizedString("DataErrorDeleteRowUnableToDelete", "impossible de supprimer la ligne: {0}");
            rc.SetCustomizedString("DataErrorMessageTitle", "Erreur de données");
            rc.SetCustomizedString("DataErrorRowAddMessage", "impossible d'ajouter la ligne: {0}");
            rc.SetCustomizedString("DataErrorRowUpdateUnableToUpdateRow", "Impossible de mettre à jour la ligne: {0}");
            rc.SetCustomizedString("DefaultAction_Cell", "Activer");
            rc.SetCustomizedString("DefaultAction_Cell_Editable", "Modifier");
            rc.SetCustomizedString("DefaultAction_Collapse", "Plier");
            rc.SetCustomizedString("DefaultAction_Expand", "Etendre");
            rc.SetCustomizedString("DefaultAction_Row", "Activer");
            rc.SetCustomizedString("DefaultAction_RowColRegion", "Activer");
            rc.SetCustomizedString("DefaultAction_SortColumn", "Trier");
            // The grid puts the number of selected rows into {0} when asking to confirm deletion.
            rc.SetCustomizedString("DeleteMultipleRowsPrompt", "Vous avez sélectionné {0} ligne(s) pour la suppression. Choisissez Oui pour supprimer les lignes ou Non pour quitter.");
            rc.SetCustomizedString("DeleteRowsMessageTitle", "Suppression de ligne");
            rc.SetCustomizedString("DeleteSingleRowMessageTitle", "Suppression de ligne");
            rc.SetCustomizedString("DeleteSingleRowPrompt", "Vous avez choisi 1 ligne pour la suppression. Choisissez Oui pour supprimer la ligne ou Non pour quitter.");
            rc.SetCustomizedString("ErrMSgEditorValNotValid", "La valeur dans l'éditeur est invalide");
            rc.SetCustomizedString("Error_Cell_ReadOnly", "{0} cellule est en lecture seule.");
            rc.SetCustomizedString("FilterDialogAllComboItem", "Tous");
            rc.SetCustomizedString("FilterDialogAnyComboItem", "Tout");
            rc.SetCustomizedString("FilterDialogApplyLabelText", "Filtre basé sur {0} des conditions suivantes:");
            rc.SetCustomizedString("FilterDialogCancelButtonText", "Annuler");
            rc.SetCustomizedString("FilterDialogConditionAddButtonText", "Ajouter");
            rc.SetCustomizedString("FilterDialogConditionDeleteButtonText", "Supprimer");
            rc.SetCustomizedString("FilterDialogDeleteButton_AccessibleDescription", "Supprimer la condition sélectionnée.");
            rc.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "Pas de filtres");
            rc.SetCustomizedString("FilterDialogOkButtonText", "&OK");
            rc.SetCustomizedString("FilterDialogTitle", "Filtre personnalisé");
            rc.SetCustomizedString("FixedHeaders_FixHeaderSwapItem", "[Fixer Entête]");
            rc.SetCustomizedString("FixedHeaders_UnfixAllHeadersSwapItem", "[Détacher toutes les entêtes]");
            rc.SetCustomizedString("FixedHeaders_UnfixHeaderSwapItem", "[Détacher l'entêtes]");
            rc.SetCustomizedString("GroupByBoxDefaultPrompt", "Faites glisser un en-tête de colonne ici pour grouper par cette colonne.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptMultiBandCardView", "Faites glisser un en-tête de colonne ou l'étiquette de la carte ici pour grouper par cette colonne.");
            rc.SetCustomizedString("GroupByBoxDefaultPromptSingleBandCardView", "Faites glisser une étiquette de carte ici pour grouper par cette colonne.");
            rc.SetCustomizedString("GroupByButtonToolTip", "Cliquer ici pour basculer sens de tri");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Add", "Ajouter");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Cancel", "Annuler");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Members", "Adhérents");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_OK", "OK");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Properties", "&Propriétés");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Remove", "Enlever");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Reset", "Réinitialiser");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_ShowDescription", "Montrer la description");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_ShowT    oolBar", "Afficher la barre");
            rc.SetCustomizedString("LDR_ColumnEditorDialog_Title", "Editeur de colonnes");
        }

        /// <summary>
        /// Builds an Entity Framework connection string for the database described by classBd. The
        /// data source is server and instance joined by a backslash, so server "SRV" and instance
        /// "SQLEXPRESS" give "SRV\SQLEXPRESS". SQL authentication is used instead of Windows
        /// authentication. MultipleActiveResultSets lets one connection keep several readers open.
        /// The provider string is then wrapped with the metadata held in
        /// Program.Entity_Framework_Metadata.
        /// </summary>
        public static string ClassBdToEntityConnectionString(ClassBD classBd)
        {
            // An empty Instance still adds the backslash, which gives "SRV\".
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder
            {
                DataSource = string.Format("{0}\\{1}", classBd.AdresseServeur, classBd.Instance),
                InitialCatalog = classBd.Catalog,
                UserID = "SQL_LOGIN_PLACEHOLDER",
                Password = "SQL_PASSWORD_PLACEHOLDER",
                IntegratedSecurity = false,
                MultipleActiveResultSets = true,
                ApplicationName = "EntityFramework",
            };

            // The SqlConnectionStringBuilder output becomes the inner provider connection string
            // of the entity string.
            string providerConnectionString = sqlBuilder.ToString();

            // The provider name must match the ADO.NET provider that the model's metadata was
            // built for.
            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = providerConnectionString,
                Metadata = Program.Entity_Framework_Metadata,
            };
            // The result can be passed to a DsnEntities constructor, as GetUriPAS and others do.
            return entityBuilder.ToString();
        }

        /// <summary>
        /// Same construction as the ClassBD overload, but the server, instance and catalog come
        /// from the static Program.Bdd_serveur, Program.Bdd_instance and Program.Bdd_name settings.
        /// </summary>
        public static string ClassBdToEntityConnectionString()
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder
            {
                DataSource = string.Format("{0}\\{1}", Program.Bdd_serveur, Program.Bdd_instance),
                InitialCatalog = Program.Bdd_name,
                UserID = "SQL_LOGIN_PLACEHOLDER",
                Password = "SQL_PASSWORD_PLACEHOLDER",
                IntegratedSecurity = false,
                MultipleActiveResultSets = true,
                ApplicationName = "EntityFramework",
            };

            string providerConnectionString = sqlBuilder.ToString();

            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = providerConnectionString,
                Metadata = Program.Entity_Framework_Metadata,
            };
            return entityBuilder.ToString();
        }

        /// <summary>
        /// Start-up check of the DSN database. If settings are missing or the database does not
        /// exist, it shows the creation form and restarts the application. If the DSN tables exist,
        /// it runs every update script between the database's recorded version and the assembly's
        /// version. If they do not exist, it offers to create them and then calls itself again to
        /// apply the updates. Any exception is logged, and the splash is always closed.
        /// </summary>
        public static void CheckUpToDate(ClassBD classBd)
        {
            // InstallerDsn is disposed when the check ends, including after the recursive call and
            // on the exit paths.
            using (InstallerDsn instalmodule = new InstallerDsn(classBd))
            {
                try
                {
                    string nov = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    // The setting checks come first and short-circuit, so DBExist is only asked
                    // when all three settings are present.
                    if (string.IsNullOrEmpty(Program.Bdd_name) || string.IsNullOrEmpty(Program.Bdd_instance) || string.IsNullOrEmpty(Program.Bdd_serveur) || !instalmodule.DBExist())
                    {
                        // The outcome of the form does not change what follows. The application
                        // restarts in both cases, after a message when the form was not confirmed.
                        FormCreationBaseDsn fdsn = new FormCreationBaseDsn(classBd);
                        if (fdsn.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show("Base de donnée innexistante dans l'instance SQL Server", "Erreur", MessageBoxButtons.RetryCancel);
                        }
                        // Restart launches a new instance, and Exit ends this process at once so
                        // nothing below runs without a database.
                        Application.Restart();
                        Environment.Exit(0);
                    }

                    // Shown only after the creation check, so the splash never covers the creation
                    // form.
                    LaunchSplashScreen();
                    string servAdd = string.Format("{0}\\{1}", Program.Bdd_serveur, Program.Bdd_instance);
                    // Chargement infos DSN
                    if (instalmodule.CheckTableDsnVersionExists())
                    {
                        // Recorded versions look like "1.0.18". The entry with the largest third
                        // part wins, so "1.0.18" and "1.0.19" select "1.0.19".
                        List<string> versionList = C_DataService.DSN_Version_To_List();
                        int newVersion = 0;
                        string dsnVersion = string.Empty;
                        foreach (string dsn in versionList)
                        {
                            // An entry with fewer than three dot-separated parts, or a non-numeric
                            // third part, throws here. The catch below logs it, and no update
                            // runs.
                            if (Convert.ToInt16(dsn.Split('.')[2]) > newVersion)
                            {
                                newVersion = Convert.ToInt16(dsn.Split('.')[2]);
                                dsnVersion = dsn;
                            }
                        }
                        string[] dsnTable = dsnVersion.Split('.');
                        int dnsVer = Convert.ToInt32(dsnTable[2]);

                        // Only the third component of each version is compared. The first, second
                        // and fourth parts are ignored.
                        string[] appTable = nov.Split('.');
                        int appVer = Convert.ToInt32(appTable[2]);
                        // An update runs only when the third parts differ. When the application's
                        // number is lower than the database's, the loop below runs zero times.
                        if (string.IsNullOrEmpty(dsnVersion) || !appTable[2].Equals(dsnTable[2]))
                        {
                            string workingDirectory = Directory.GetCurrentDirectory();
                            for (int i = dnsVer; i < appVer; i++)
                            {
                                // Each step is named after the version it produces, which is the
                                // script version passed to InstallerDsn.
                                string dsnVersionUp = string.Format("1.0.{0}.0", i + 1);
                                instalmodule.UpdateDBDsn(dsnVersionUp, servAdd, Program.Bdd_name, workingDirectory);
                                dsnVersionUp = dsnVersionUp.Substring(0, dsnVersionUp.Length - 2);
                                // A missing version row after a script means the script did not
                                // complete. The application stops so later scripts never run on a
                                // half-updated schema.
                                if (!C_DataService.Dsn_version__NumVersion_exist(dsnVersionUp))
                                {
                                    MessageBox.Show("Problème lors de la mise à jour de la base de données via le script Update_" + dsnVersionUp + ". Veuillez contacter BRALEZO ", "Update tables DSN");
                                    Application.Exit();
                                    Environment.Exit(0);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The working directory is passed to the installer, which resolves its
                        // scripts relative to it.
                        string workingDirectory = System.IO.Directory.GetCurrentDirectory();
                        if (MessageBox.Show("Les tables nécessaires à la DSN sont manquantes en base de données. Veuillez confirmer l'opération de création de ses tables ", "Création tables DSN", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The tables are created at script version 1.0.20.0. The recursive
                            // call then finds the version table and applies any newer updates.
                            if (instalmodule.CreateTableDsn(servAdd, Program.Bdd_name, workingDirectory, "1.0.20.0"))
                            {
                                // The nested call opens and closes its own splash. The outer
                                // finally then finds FrmSplash null, and StopSplashScreen accepts
                                // that.
                                CheckUpToDate(classBd);
                            }
                        }
                        else
                        {
                            // Declining creation ends the process, because the module cannot run
                            // without its tables.
                            Application.Exit();
                            Environment.Exit(0);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged under "DSN" and not rethrown, so start-up continues after
                    // a failed check.
                    ClassErreur.Erreur(ex.ToString(), "DSN");
                }
                finally
                {
                    // Runs on every path except the explicit exits, so the splash never stays open
                    // after the check.
                    StopSplashScreen();
                }
            }
        }
        /// <summary>
        /// Shows the shared splash with its first message. It recreates the form when
        /// StopSplashScreen has cleared it and rebinds Del to the current form, so messages always
        /// reach the visible splash. Refresh repaints at once, because the callers keep working on
        /// the same thread, and that work would block normal painting.
        /// </summary>
        private static void LaunchSplashScreen()
        {
            // A form closed by StopSplashScreen is disposed, so a new one is needed for each run.
            if (FrmSplash == null)
            {
                FrmSplash = new FormSplashScreen();
            }
            if (FrmSplash != null)
            {
                // Rebinding is needed because the previous delegate targets the old, closed form.
                Del = new DelPassData(FrmSplash.FunData);
                FrmSplash.Show();
                Del("Vérification d'une mise  à jour applicatif");
                // Forces an immediate paint of the new text before the caller's long work starts.
                FrmSplash.Refresh();
            }

        }

        /// <summary>
        /// Closes the shared splash if any and clears the field. LaunchSplashScreen then builds a
        /// fresh form next time, because a closed modeless form is disposed and cannot be shown
        /// again.
        /// </summary>
        private static void StopSplashScreen()
        {
            if (FrmSplash != null)
            {
                FrmSplash.Close();
            }
            // Cleared even when it was already null, so repeated calls, such as the nested one in
            // CheckUpToDate, do no harm.
            FrmSplash = null;
        }

        /// <summary>
        /// Deletes every file in the validator output folder so that a result left by an earlier
        /// run cannot be read as the result of the next validation. Subfolders are left alone. When
        /// the norm has no configured output folder, the path is null, Directory.Exists returns
        /// false and nothing is deleted.
        /// </summary>
        private void InitServiceValidateur()
        {
            string currentDsnPathOut = GetValidateurConfig("DsnPathOut");
            if (Directory.Exists(currentDsnPathOut))
            {
                foreach (string fichier in Directory.GetFiles(currentDsnPathOut))
                {
                    File.Delete(fichier);
                }
            }
        }

        /// <summary>
        /// Accepts a server certificate only when the SSL policy reports no error. Any name
        /// mismatch, untrusted chain or missing certificate makes the request fail with a
        /// WebException. The callback is installed on ServicePointManager, so it applies to every
        /// HTTPS call in the process.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // The error kind goes only to the console, so in a Windows Forms run it is invisible.
            // Callers see the resulting WebException.
            Console.WriteLine("Certificate error: {0}", sslPolicyErrors);
            return false;
        }

        /// <summary>
        /// True on Windows NT version 5, which covers Windows XP and the other systems of that
        /// generation. On those systems the callback above is not installed, and the framework's
        /// default certificate validation applies.
        /// </summary>
        private static bool IsWinXP()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major == 5;
        }
        #endregion
        #region Send Requests

        /// <summary>
        /// Authenticates by POSTing the identifiers as XML to the authentication URI and keeps the
        /// whole response body as Jeton. Protocol errors with known codes become exceptions with
        /// French messages. An unresolvable host also throws. A timeout or secure-channel failure
        /// only shows a message, and any other failure is ignored, so Jeton stays null in those
        /// cases.
        /// </summary>
        private void InitService()
        {
            try
            {
                // ASCII encoding replaces any character outside ASCII with '?', so accented
                // identifiers would reach the server altered.
                ASCIIEncoding encoder = new ASCIIEncoding();
                string postData = GetIdentifiantsAsXml();
                byte[] data = encoder.GetBytes(postData);

                // The URI comes from the "Type Envoi" setting and can be overridden by an
                // "Authentifier" row, as in GetUriAuthentification.
                Uri newUrl = new Uri(GetUriAuthentification());

                // These ServicePointManager settings are process-wide and apply to every later
                // request. With Expect100Continue, a POST sends its headers first and waits for
                // the server's 100-Continue before sending the body.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;

                // The strict certificate callback is skipped on NT 5 systems and kept everywhere
                // else.
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                }

                // Only TLS 1.1 and 1.2 are offered. A server that accepts neither fails with
                // SecureChannelFailure.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                // Creating the request from an https URI yields an HttpWebRequest, which the cast
                // relies on.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(newUrl);
                request.Method = "POST";
                request.ContentType = "application/xml";
                request.ContentLength = data.Length;
                // Ten seconds for getting the request stream and the response. Exceeding it raises
                // a WebException with status Timeout.
                request.Timeout = 10000;
                request.UserAgent = "Mozilla/5.0 (Windows NT 10.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/49.0.2623.110 Safari/537.36";
                request.KeepAlive = true;
                // The body is written in full and the stream closed before GetResponse. Only then
                // is the request complete.
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = request.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var reader = new StreamReader(stream))
                            {
                                // The token is the raw response text, with no parsing or trimming.
                                // Any surrounding whitespace or markup becomes part of the
                                // Authorization header later.
                                Jeton = reader.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (WebException exception)
            {
                // For ProtocolError the Response is an HttpWebResponse. 401, 404, 406, 415 and 422
                // become exceptions with French explanations, and the original error is kept as
                // InnerException.
                switch (exception.Status)
                {
                    case WebExceptionStatus.ProtocolError:
                        if (((HttpWebResponse)exception.Response).StatusCode == HttpStatusCode.Unauthorized)
                        {
                            throw new Exception("Erreur d'authentification", exception);
                        }
                        else if (((HttpWebResponse)exception.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            throw new Exception("Le serveur n'a rien trouvé", exception);
                        }
                        else if (((HttpWebResponse)exception.Response).StatusCode == HttpStatusCode.NotAcceptable)
                        {
                            throw new Exception("Le client demande explicitement un format de réponse (Accept-Encoding) qui n’est pas supporté. Les formats supportés doivent inclure gzip ou ne rien préciser.", exception);
                        }
                        else if (((HttpWebResponse)exception.Response).StatusCode == HttpStatusCode.UnsupportedMediaType)
                        {
                            throw new Exception("Type de media non supporté", exception);
                        }
                        else if (((HttpWebResponse)exception.Response).StatusCode == (HttpStatusCode)422)
                        {
                            throw new Exception("Paramètres invalides (dont contraintes de format Net-E)", exception);
                        }
                        // A protocol error with any other status code falls through here and
                        // leaves Jeton unset without signalling anything.
                        break;
                    case WebExceptionStatus.NameResolutionFailure:
                        throw new Exception("Le Serveur introuvable ou connexion internet inexistant", exception);
                    // A timeout and a secure-channel failure only show a message box, so
                    // construction succeeds without a token.
                    case WebExceptionStatus.Timeout:
                        MessageBox.Show("Délai d'attente dépassé");
                        break;
                    case WebExceptionStatus.SecureChannelFailure:
                        MessageBox.Show(exception.Message);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores every flux of an already fetched return list. When a DSN_EnvoiAAE row exists for
        /// the flux id, its returns are updated. Otherwise Ajout_Retours_DSN inserts them and
        /// synchronises the envoi table. The splash shows the count done and a percentage after
        /// each flux. A null list, a null Flux collection or an empty one does nothing beyond
        /// showing the splash. Errors are logged, and the whole loop stops at the first one.
        /// </summary>
        public void Chargement_Retours_DSN(Retour.Retours list_retours)
        {
            try
            {
                LaunchSplashScreen();
                Del("Mise à jour des DSN");
                ProgressBar appPBar = FrmSplash.progressBar1;
                int nV = 0;

                // Each level is checked separately, so a list without flux never reaches the loop
                // or the division below.
                if (list_retours != null)
                {
                    if (list_retours.Flux != null)
                    {
                        if (list_retours.Flux.Count > 0)
                        {
                            foreach (Flux flux_declaration in list_retours.Flux)
                            {
                                // nV counts flux already processed, so the first message reads
                                // "0/n".
                                Del(string.Format("Mise à jour des retours DSN {0}/{1}", nV, list_retours.Flux.Count));
                                // An existing envoi row marks the flux as already synchronised, so
                                // only its returns need refreshing.
                                if (C_DataService.Get_DSN_EnvoieAAE(flux_declaration.Id) != null)
                                {
                                    Update_Retours_DSN(flux_declaration);
                                }
                                else
                                {
                                    Ajout_Retours_DSN(flux_declaration);
                                }
                                nV++;
                                // Percentage after this flux. With 4 flux, the third gives 3/4 =
                                // 0.75, shown as 75. The division is safe from zero because the
                                // count was checked above.
                                decimal percentComplete = decimal.Divide((decimal)nV, list_retours.Flux.Count);
                                appPBar.Value = Convert.ToInt32(Math.Round((double)(percentComplete * 100), 0, MidpointRounding.AwayFromZero));
                                appPBar.PerformStep();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)

            {
                ClassErreur.Erreur(ex.ToString(), "Chargement Retour");
            }
        }

        /// <summary>
        /// Fetches the return list from the remote service and stores it flux by flux, as the
        /// Retours overload does, then closes the splash. The query always ends one month after
        /// today whatever finPeriode says, and it starts at debutPeriode. Outside Normal mode
        /// GetListRetour returns null and nothing is stored. Errors are logged.
        /// </summary>
        public void Chargement_Retours_DSN(DateTime debutPeriode, DateTime finPeriode)
        {
            try
            {
                LaunchSplashScreen();
                Del("Mise à jour des DSN");
                ProgressBar appPBar = FrmSplash.progressBar1;
                int nV = 0;

                DateTime debutPeriodeTmp = debutPeriode;
                DateTime finPeriodeTmp = finPeriode;

                // The end of the period is replaced here, so a call for yesterday to tomorrow asks
                // for yesterday to today plus one month.
                finPeriodeTmp = DateTime.Today.AddMonths(1);

                // Can return null outside Normal mode or after a swallowed web error. It can throw
                // on HTTP 404, and the catch below logs that.
                Retour.Retours list_retours = GetListRetour(debutPeriodeTmp, finPeriodeTmp);
                if (list_retours != null)
                {
                    if (list_retours.Flux != null)
                    {
                        if (list_retours.Flux.Count > 0)
                        {
                            foreach (Flux flux_declaration in list_retours.Flux)
                            {
                                Del(string.Format("Mise à jour des retours DSN {0}/{1}", nV, list_retours.Flux.Count));
                                if (C_DataService.Get_DSN_EnvoieAAE(flux_declaration.Id) != null)
                                {
                                    Update_Retours_DSN(flux_declaration);
                                }
                                else
                                {
                                    Ajout_Retours_DSN(flux_declaration);
                                }
                                nV++;
                                decimal percentComplete = decimal.Divide((decimal)nV, list_retours.Flux.Count);
                                appPBar.Value = Convert.ToInt32(Math.Round((double)(percentComplete * 100), 0, MidpointRounding.AwayFromZero));
                                appPBar.PerformStep();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)

            {
                ClassErreur.Erreur(ex.ToString(), "Chargement Retour");
            }
            finally
            {
                // Always runs, unlike in the Retours overload, so the splash closes even after an
                // error.
                StopSplashScreen();
            }
        }

        /// <summary>
        /// Handles a flux with no envoi row yet. Update_Retours_DSN stores each of its returns.
        /// Only when it reports that the flux belongs to the current establishment is the envoi
        /// table synchronised from the stored returns.
        /// </summary>
        private void Ajout_Retours_DSN(Flux flux_declaration)
        {
            if (Update_Retours_DSN(flux_declaration))
            {
                Synchronisation_Dsn_EnvoiAAE(flux_declaration.Id);
            }
        }

        /// <summary>
        /// Brings the stored DSN_Retour rows of one flux in line with the returns the service
        /// announced. Existing rows take a new id, a later production or publication date, or a new
        /// status. Their XML is downloaded when it is missing, or when both status and production
        /// date changed. Rows not yet stored are inserted through Add_Retour_in_DSN_Retour. It
        /// returns false when a download shows another establishment, after deleting every return
        /// stored for that flux.
        /// </summary>
        private bool Update_Retours_DSN(Flux flux_declaration)
        {
            // Stays true unless a downloaded return names another establishment. Callers use it to
            // decide whether to continue.
            bool status = true;
            bool bStatut = false;
            bool bProduction = false;
            bool bModif = false;
            // The NIC and SIREN of the current establishment, compared with the ones read from
            // each downloaded return.
            string siret_etablissement_courant = C_DataService.Infos_DSN_Get_NIC_Etablissement();
            string siren_etablissement_courant = C_DataService.Infos_DSN_Get_Siren();

            try
            {
                foreach (BraleZo.DSN.Retour.Retour retour in flux_declaration.Retours)
                {
                    DSN_Retour dsn_retour_Exist = null;
                    // Only the first two characters of the nature code are used to find the stored
                    // row. A code "123" is looked up as "12".
                    string nature = retour.LegacyNature;
                    if (nature.Length > 2)
                    {
                        nature = retour.LegacyNature.Substring(0, 2);
                    }

                    // At most one stored row per flux and nature code is expected. That row is
                    // updated in place.
                    dsn_retour_Exist = C_DataService.Get_DSN_Retour_By_FluxId_and_CodeNature(flux_declaration.Id, nature);
                    if (dsn_retour_Exist != null)
                    {
                        if (!string.IsNullOrEmpty(retour.Id))
                        {
                            if (dsn_retour_Exist.RetourId != retour.Id)
                            {
                                dsn_retour_Exist.RetourId = retour.Id;
                                bModif = true;
                            }
                        }
                        // Dates only move forward. An older production or publication date from
                        // the service never overwrites a newer stored one.
                        if (retour.DateProduction > dsn_retour_Exist.DateProduction)
                        {
                            dsn_retour_Exist.DateProduction = retour.DateProduction;
                            bProduction = true;
                            bModif = true;
                        }
                        // A new publication date alone marks the row as modified but does not
                        // trigger a new download.
                        if (retour.DatePublication > dsn_retour_Exist.DatePublication)
                        {
                            dsn_retour_Exist.DatePublication = retour.DatePublication;
                            bModif = true;
                        }
                        // An empty status from the service is ignored rather than clearing the
                        // stored one.
                        if (!string.IsNullOrEmpty(retour.Statut))
                        {
                            if (retour.Statut != dsn_retour_Exist.Statut)
                            {
                                dsn_retour_Exist.Statut = retour.Statut;
                                bStatut = true;

                                bModif = true;
                            }
                        }
                        // The && operators bind first. A download happens when the stored XML is
                        // empty and a URL exists, or when status and production date both changed
                        // in this flux and a URL exists. bModif, bStatut and bProduction are
                        // declared outside the loop, so once one return sets them they stay set
                        // for the later returns of the same flux.
                        if (string.IsNullOrEmpty(dsn_retour_Exist.XMLData) && !string.IsNullOrEmpty(retour.Url) || (bStatut && bProduction && !string.IsNullOrEmpty(retour.Url)))
                        {
                            XmlDocument retourDoc = new XmlDocument();
                            string responseString = string.Empty;
                            // PAS returns come from a separate download host, recognised by its
                            // URL prefix. Their XML also updates employees' withholding rates.
                            if (retour.Url.Contains("https://pascrm.net-entreprises.fr/telecharger-retour/1.0/"))
                            {
                                responseString = GetWebResponseRetourPAS(retour.Url);
                                if (!string.IsNullOrEmpty(responseString))
                                {
                                    retourDoc.LoadXml(responseString);
                                    // The employee rates are updated with this return's production
                                    // date before the XML is stored, so F_updateInfoPASSalarie can
                                    // compare it with earlier reports.
                                    F_updateInfoPASSalarie(retourDoc, retour.DateProduction);
                                    dsn_retour_Exist.XMLData = retourDoc.InnerXml;
                                    bModif = true;
                                }
                            }
                            else
                            {
                                string siren_send_flux = string.Empty;
                                string nic_send_flux = string.Empty;
                                string innerXml = string.Empty;
                                // The download result replaces bModif rather than adding to it. A
                                // failed download clears a modification flag that earlier date or
                                // status changes in this flux had set.
                                bModif = Get_Retour_by_Url(retour.Url, ref siren_send_flux, ref nic_send_flux, ref innerXml);
                                dsn_retour_Exist.XMLData = innerXml;
                                // Siret is SIREN followed by NIC. Two empty values store an empty
                                // string.
                                dsn_retour_Exist.Siret = string.Format("{0}{1}", siren_send_flux, nic_send_flux);


                                // The flux is rejected only when both values were read and both
                                // differ from the current establishment. Add_Retour_in_DSN_Retour
                                // rejects when either one differs.
                                if (!string.IsNullOrEmpty(siren_send_flux) && !string.IsNullOrEmpty(nic_send_flux) && siren_send_flux != siren_etablissement_courant && nic_send_flux != siret_etablissement_courant)
                                {
                                    status = false;
                                }
                            }
                        }

                        // Saving happens only for modified rows, so unchanged returns cause no
                        // database write.
                        if (bModif)
                        {
                            if (status)
                            {
                                C_DataService.Add_Update_DSN_Retour(dsn_retour_Exist);
                            }
                            else
                            {
                                // A foreign flux loses every stored return, and the loop stops.
                                // This method then returns false, so Ajout_Retours_DSN skips the
                                // envoi synchronisation.
                                C_DataService.DSN_Retour_Delete_From_Idflux(flux_declaration.Id);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A false result means the new return belonged to another establishment.
                        // Its flux has already been cleared, so the loop stops.
                        if (!Add_Retour_in_DSN_Retour(retour, flux_declaration.Id))
                        {
                            break;
                        }
                    }
                }
            }
            catch (DbEntityValidationException dbEx)
            {
                // Entity validation errors are logged. The method still returns the current
                // status, so the caller continues as if the flux were accepted.
                ClassErreur.Erreur(dbEx.ToString(), "Entity Framework");
            }
            catch (WebException ex)
            {
                // A 404 and a failed name resolution are both swallowed, and the returns already
                // processed stay saved. Any other web failure is rethrown to the caller.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (ex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            // Also true when the loop ended early on an exception.
            return status;
        }

        /// <summary>
        /// Rebuilds a DSN_Declaration row and a DSN_EnvoiAAE row from the XML stored for one flux.
        /// AEE returns give the declarant, flux id, reception date and time, and the envoi state.
        /// Certificate or bilan returns give the order, type, nature, fraction, SIREN, the NICs and
        /// the conformity state. Nothing is saved unless the flux id, order, SIREN and assignment
        /// NIC were all found. Any exception is logged.
        /// </summary>
        private void Synchronisation_Dsn_EnvoiAAE(string fluxId)
        {
            string declarant_siret = null;
            string declarant_nom = null;
            string declarant_prenom = null;
            string id_Flux = null;
            string point_de_depot = null;
            string essai_reel = null;
            string emetteur_siret = null;
            string id_ordre = null;
            int id_numOrdre = 0;
            string aae_statut = null;
            string cco_statut = null;
            string identifiant = null;
            string date_reception = null;
            string heure_reception = null;
            string siren = string.Empty;
            string siret = string.Empty;
            string nic = string.Empty;
            string fraction = "";
            string type = "";
            string nature = "";
            string bilan = "";

            // One document is reused. Each LoadXml replaces its content, so each return is read on
            // its own.
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                // Returns stored by Add_Retour_in_DSN_Retour and Update_Retours_DSN. Their XMLData
                // must hold a full XML document for the two natures handled below.
                foreach (DSN_Retour returnObj in C_DataService.Get_List_Retour_in_DSN_Retour(fluxId))
                {
                    #region AEE
                    // CodeNature holds the enum's numeric value as text, written by
                    // Add_Retour_in_DSN_Retour. Enum.Parse accepts that numeric form as well as
                    // member names. Any other nature value skips the switch.
                    ENatureRetour natureRetour = (ENatureRetour)Enum.Parse(typeof(ENatureRetour), returnObj.CodeNature);
                    switch (natureRetour)
                    {
                        // If several nodes of one name exist, the last one's values win, because
                        // each loop overwrites the same variables.
                        case ENatureRetour.AeeAvisDeRejet:
                            retourDoc.LoadXml(returnObj.XMLData);
                            foreach (XmlNode des in retourDoc.GetElementsByTagName("declarant"))
                            {
                                if (des["siret"] != null)
                                {
                                    declarant_siret = des["siret"].InnerText;
                                }
                                if (des["nom"] != null)
                                {
                                    declarant_nom = des["nom"].InnerText;
                                }
                                if (des["prenom"] != null)
                                {
                                    declarant_prenom = des["prenom"].InnerText;
                                }
                            }

                            // The flux id read here is the one later stored, not the fluxId
                            // argument.
                            foreach (XmlNode eid in retourDoc.GetElementsByTagName("envoi_identification"))
                            {
                                if (eid["idflux"] != null)
                                {
                                    id_Flux = eid["idflux"].InnerText;
                                }
                                if (eid["point_de_depot"] != null)
                                {
                                    point_de_depot = eid["point_de_depot"].InnerText;
                                }
                                if (eid["essai_reel"] != null)
                                {
                                    essai_reel = eid["essai_reel"].InnerText;
                                }

                                if (eid["identifiant"] != null)
                                {
                                    identifiant = eid["identifiant"].InnerText;
                                }
                                if (eid["date_reception"] != null)
                                {
                                    date_reception = eid["date_reception"].InnerText;
                                }
                                if (eid["heure_reception"] != null)
                                {
                                    heure_reception = eid["heure_reception"].InnerText;
                                }
                            }
                            // envoi_etat becomes the AEE status compared with "OK" for the bilan.
                            foreach (XmlNode eb in retourDoc.GetElementsByTagName("envoi_bilan"))
                            {
                                if (eb["envoi_etat"] != null)
                                {
                                    aae_statut = eb["envoi_etat"].InnerText;
                                }
                            }
                            break;
                        // The second nature supplies the declaration identity. Both natures are
                        // needed before anything is saved.
                        case ENatureRetour.CertificatConformitéBilanAnomalies:
                            retourDoc.LoadXml(returnObj.XMLData);
                            foreach (XmlNode di in retourDoc.GetElementsByTagName("declaration_identification"))
                            {
                                if (di["ordre"] != null)
                                {
                                    id_ordre = di["ordre"].InnerText;
                                }
                                if (di["type"] != null)
                                {
                                    type = di["type"].InnerText;
                                }
                                if (di["nature"] != null)
                                {
                                    nature = di["nature"].InnerText;
                                }
                                if (di["fraction"] != null)
                                {
                                    fraction = di["fraction"].InnerText;
                                }

                                if (di["SIREN"] != null)
                                {
                                    siren = di["SIREN"].InnerText;
                                }

                                if (di["nic_affectation"] != null)
                                {
                                    siret = di["nic_affectation"].InnerText;
                                }

                                if (di["nic_siege"] != null)
                                {
                                    nic = di["nic_siege"].InnerText;
                                }
                            }

                            // etat_conformite becomes the CCO status.
                            foreach (XmlNode di in retourDoc.GetElementsByTagName("niveau_conformite"))
                            {
                                if (di["etat_conformite"] != null)
                                {
                                    cco_statut = di["etat_conformite"].InnerText;
                                }
                            }
                            break;
                    } 
                    #endregion
                }

                // Without an AEE return there is no flux id, and without a certificate return
                // there is no order or SIREN. In either case the method ends without writing.
                if (!string.IsNullOrEmpty(id_Flux) && !string.IsNullOrEmpty(id_ordre) && !string.IsNullOrEmpty(siren) && !string.IsNullOrEmpty(siret))
                {
                    // SIREN plus assignment NIC, stored as the sender's siret.
                    emetteur_siret = siren + siret;

                    DateTime? dt_reception = null;
                    DateTime? dt_enregistrement = null;
                    // The positions read a date like "2023-05-17" (year 0-4, month 5-6, day 8-9)
                    // and a time like "14:03:22" (hour 0-1, minute 3-4, second 6-7). Shorter text
                    // throws, and the catch logs it.
                    if (!string.IsNullOrEmpty((date_reception)) && !string.IsNullOrEmpty(heure_reception))
                    {
                        dt_reception = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                                            Convert.ToInt16(date_reception.Substring(5, 2)),
                                            Convert.ToInt16(date_reception.Substring(8, 2)),
                                            Convert.ToInt16(heure_reception.Substring(0, 2)),
                                            Convert.ToInt16(heure_reception.Substring(3, 2)),
                                            Convert.ToInt16(heure_reception.Substring(6, 2)));
                        dt_enregistrement = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                                            Convert.ToInt16(date_reception.Substring(5, 2)),
                                            Convert.ToInt16(date_reception.Substring(8, 2)),
                                            Convert.ToInt16(heure_reception.Substring(0, 2)),
                                            Convert.ToInt16(heure_reception.Substring(3, 2)),
                                            Convert.ToInt16(heure_reception.Substring(6, 2)));
                    }

                    // OK only when both statuses are exactly "OK". AEE "OK" with CCO "KO", or a
                    // missing CCO status, gives "ANO".
                    bilan = aae_statut == "OK" && cco_statut == "OK" ? "OK" : "ANO";

                    // The declaration already linked to this flux, if any, takes priority over a
                    // lookup by identity.
                    DSN_Declaration dsnDeclaration = C_DataService.Dsn_Declaration_Get_By_Flux_Id(fluxId);
                    if (dsnDeclaration == null)
                    {
                        // No row is linked to this flux yet, so the row is looked up by order
                        // number, SIREN, NIC, nature and type.
                        dsnDeclaration = C_DataService.Dsn_Declaration_Get_by_numOrdre_Siren_Nic_Nature_TypeDeclaration(id_ordre, siren, siret, nature, type);
                        // A new row is created when none matches, or when the match already
                        // belongs to another flux, so that a flux never takes over a row linked
                        // elsewhere.
                        if (dsnDeclaration == null || (dsnDeclaration != null && !string.IsNullOrEmpty(dsnDeclaration.Id_Flux)))
                        {
                            // An order number already used for this SIREN and NIC is replaced by a
                            // new one that the data layer derives from its first six characters,
                            // such as "202305" from "20230512".
                            if (C_DataService.Dsn_Declaration_numOrdre_Exist_By_Siren_NIC(id_ordre, siren, siret))
                            {
                                id_ordre = C_DataService.Dsn_Declaration_Get_new_numOrdre(id_ordre.Substring(0, 6)).ToString();
                            }
                            // The main month is day 01, then characters 4-5 as month and 0-3 as
                            // year. "20230512" gives "01052023".
                            string date_mois_principal = "01" + id_ordre.Substring(4, 2) + id_ordre.Substring(0, 4);
                            dsnDeclaration = new DSN_Declaration()
                            {
                                Numero_Ordre = id_ordre,
                                Date_Envoi_DSN = dt_reception,
                                Nature_Declaration = nature,
                                Type_Declaration = type,
                                Numero_Fraction = fraction,
                                Date_Mois_Principal = date_mois_principal,
                                Id_Flux = id_Flux,
                                Bilan = bilan,
                                Siren = siren,
                                Nic_Affectation = siret,
                                Nic_Siege = nic
                            };
                            C_DataService.Dsn_Declaration_Add_Update(dsnDeclaration);
                        }
                        else
                        {
                            // The matching row has no flux yet, so it is linked to this flux and
                            // given the bilan.
                            C_DataService.Dsn_Declaration_Update_Flux_Id(dsnDeclaration, id_Flux, bilan);
                        }
                    }
                    else
                    {
                        // The row linked to this flux has the same identity as the return, so only
                        // its bilan is updated. An empty flux id is passed to the update call
                        // here.
                        if (dsnDeclaration.Numero_Ordre == id_ordre && dsnDeclaration.Nature_Declaration == nature && dsnDeclaration.Type_Declaration == type && dsnDeclaration.Nic_Affectation == siret && dsnDeclaration.Siren == siren)
                        {
                            // All five identity fields matched, so no new row is needed.
                            C_DataService.Dsn_Declaration_Update_Flux_Id(dsnDeclaration, string.Empty, bilan);
                        }
                        else
                        {
                            // The linked row has a different identity, so a new row is created for
                            // the return, with a fresh order number if this one is taken.
                            if (C_DataService.Dsn_Declaration_numOrdre_Exist_By_Siren_NIC(id_ordre, siren, siret))
                            {
                                id_ordre = C_DataService.Dsn_Declaration_Get_new_numOrdre(id_ordre.Substring(0, 6)).ToString();
                            }

                            string date_mois_principal = "01" + id_ordre.Substring(4, 2) + id_ordre.Substring(0, 4);
                            dsnDeclaration = new DSN_Declaration()
                            {
                                Numero_Ordre = id_ordre,
                                Date_Envoi_DSN = dt_reception,
                                Nature_Declaration = nature,
                                Type_Declaration = type,
                                Numero_Fraction = fraction,
                                Date_Mois_Principal = date_mois_principal,
                                Id_Flux = id_Flux,
                                Bilan = bilan,
                                Siren = siren,
                                Nic_Affectation = siret,
                                Nic_Siege = nic
                            };
                            C_DataService.Dsn_Declaration_Add_Update(dsnDeclaration);

                        }
                    }

                    // Only order numbers shorter than ten characters are written to DSN_EnvoiAAE.
                    // Nine digits at most give 999,999,999, which fits in an int. Longer numbers
                    // skip the envoi row.
                    if (id_ordre.Trim().Length < 10)
                    {
                        // A non-numeric order throws here, and the catch logs it. The declaration
                        // row above has already been saved.
                        id_numOrdre = Convert.ToInt32(id_ordre);
                        C_DataService.Add_Update_Dsn_EnvoiAAE(
                            new DSN_EnvoiAAE
                            {
                                NumOrdre = id_numOrdre,
                                Declarant_Siret = declarant_siret,
                                Declarant_Nom = declarant_nom,
                                Declarant_Prenom = declarant_prenom,
                                Id_Flux = id_Flux,
                                Identifiant = identifiant,
                                Point_De_Depot = point_de_depot,
                                Essai_Reel = essai_reel,
                                Emetteur_Siret = emetteur_siret,
                                Reception = dt_reception,
                                Enregistrement = dt_enregistrement,
                                AAE_Statut = aae_statut,
                                CCO_Statut = cco_statut
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so callers never learn that synchronisation
                // stopped partway.
                ClassErreur.Erreur(ex.ToString(), "DSN sync retour api");
            }
        }

        /// <summary>
        /// Reads the stored returns of the given flux in the same way as the string overload. It
        /// differs in what it does with the values. For an "MtoM" identifiant, it gives duplicate
        /// order numbers a suffix and updates the matching declaration. Both paths then write the
        /// envoi row, without the ten-character limit of the other overload.
        /// </summary>
        private void Synchronisation_Dsn_EnvoiAAE(Flux flux_declaration)
        {
            string declarant_siret = null;
            string declarant_nom = null;
            string declarant_prenom = null;
            string id_Flux = null;
            string point_de_depot = null;
            string essai_reel = null;
            string emetteur_siret = null;
            string id_ordre = null;
            int id_numOrdre = 0;
            string aae_statut = null;
            string cco_statut = null;
            string identifiant = null;
            string date_reception = null;
            string heure_reception = null;
            string siren = string.Empty;
            string siret = string.Empty;
            string nic = string.Empty;
            string fraction = "";
            string type = "";
            string nature = "";

            string fluxId = flux_declaration.Id;
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                foreach (DSN_Retour returnObj in C_DataService.Get_List_Retour_in_DSN_Retour(fluxId))
                {
                    #region AEE
                    ENatureRetour natureRetour = (ENatureRetour)Enum.Parse(typeof(ENatureRetour), returnObj.CodeNature);
                    switch (natureRetour)
                    {
                        case ENatureRetour.AeeAvisDeRejet:
                            retourDoc.LoadXml(returnObj.XMLData);
                            foreach (XmlNode des in retourDoc.GetElementsByTagName("declarant"))
                            {
                                if (des["siret"] != null)
                                {
                                    declarant_siret = des["siret"].InnerText;
                                }
                                if (des["nom"] != null)
                                {
                                    declarant_nom = des["nom"].InnerText;
                                }
                                if (des["prenom"] != null)
                                {
                                    declarant_prenom = des["prenom"].InnerText;
                                }
                            }

                            foreach (XmlNode eid in retourDoc.GetElementsByTagName("envoi_identification"))
                            {
                                if (eid["idflux"] != null)
                                {
                                    id_Flux = eid["idflux"].InnerText;
                                }
                                if (eid["point_de_depot"] != null)
                                {
                                    point_de_depot = eid["point_de_depot"].InnerText;
                                }
                                if (eid["essai_reel"] != null)
                                {
                                    essai_reel = eid["essai_reel"].InnerText;
                                }

                                if (eid["identifiant"] != null)
                                {
                                    identifiant = eid["identifiant"].InnerText;
                                }
                                if (eid["date_reception"] != null)
                                {
                                    date_reception = eid["date_reception"].InnerText;
                                }
                                if (eid["heure_reception"] != null)
                                {
                                    heure_reception = eid["heure_reception"].InnerText;
                                }
                            }
                            foreach (XmlNode eb in retourDoc.GetElementsByTagName("envoi_bilan"))
                            {
                                if (eb["envoi_etat"] != null)
                                {
                                    aae_statut = eb["envoi_etat"].InnerText;
                                }
                            }
                            break;
                        case ENatureRetour.CertificatConformitéBilanAnomalies:
                            retourDoc.LoadXml(returnObj.XMLData);
                            foreach (XmlNode di in retourDoc.GetElementsByTagName("declaration_identification"))
                            {
                                if (di["ordre"] != null)
                                {
                                    id_ordre = di["ordre"].InnerText;
                                }
                                if (di["type"] != null)
                                {
                                    type = di["type"].InnerText;
                                }

                                if (di["nature"] != null)
                                {
                                    nature = di["nature"].InnerText;
                                }
                                if (di["fraction"] != null)
                                {
                                    fraction = di["fraction"].InnerText;
                                }

                                if (di["SIREN"] != null)
                                {
                                    siren = di["SIREN"].InnerText;
                                }

                                if (di["nic_affectation"] != null)
                                {
                                    siret = di["nic_affectation"].InnerText;
                                }

                                if (di["nic_siege"] != null)
                                {
                                    nic = di["nic_siege"].InnerText;
                                }
                            }

                            foreach (XmlNode di in retourDoc.GetElementsByTagName("niveau_conformite"))
                            {
                                if (di["etat_conformite"] != null)
                                {
                                    cco_statut = di["etat_conformite"].InnerText;
                                }
                            }
                            break;
                    } 
                    #endregion
                }

                // The same four values are required before anything is written.
                if (!string.IsNullOrEmpty(id_Flux) && !string.IsNullOrEmpty(id_ordre) && !string.IsNullOrEmpty(siren) && !string.IsNullOrEmpty(siret))
                {
                    emetteur_siret = siren + siret;

                    DateTime? dt_reception = null;
                    DateTime? dt_enregistrement = null;
                    if (!string.IsNullOrEmpty((date_reception)) && !string.IsNullOrEmpty(heure_reception))
                    {
                        dt_reception = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                                            Convert.ToInt16(date_reception.Substring(5, 2)),
                                            Convert.ToInt16(date_reception.Substring(8, 2)),
                                            Convert.ToInt16(heure_reception.Substring(0, 2)),
                                            Convert.ToInt16(heure_reception.Substring(3, 2)),
                                            Convert.ToInt16(heure_reception.Substring(6, 2)));
                        dt_enregistrement = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                                            Convert.ToInt16(date_reception.Substring(5, 2)),
                                            Convert.ToInt16(date_reception.Substring(8, 2)),
                                            Convert.ToInt16(heure_reception.Substring(0, 2)),
                                            Convert.ToInt16(heure_reception.Substring(3, 2)),
                                            Convert.ToInt16(heure_reception.Substring(6, 2)));
                    }

                    // identifiant comes from the AEE envoi_identification. "MtoM" selects the
                    // suffix-numbering path.
                    if (identifiant != "MtoM")
                    {
                        #region declaration flux alternatif
                        string bilan = aae_statut == "OK" && cco_statut == "OK" ? "OK" : "ANO";
                        string date_mois_principal = "01" + id_ordre.Substring(4, 2) + id_ordre.Substring(0, 4);

                        // As in the other overload, an order number already used for this SIREN
                        // and NIC is replaced by a new one from its first six characters.
                        if (C_DataService.Dsn_Declaration_numOrdre_Exist_By_Siren_NIC(id_ordre, siren, siret))
                        {
                            id_ordre = C_DataService.Dsn_Declaration_Get_new_numOrdre(id_ordre.Substring(0, 6)).ToString();
                        }

                        DSN_Declaration declaration = new DSN_Declaration
                        {
                            Numero_Ordre = id_ordre,
                            Date_Envoi_DSN = dt_reception,
                            Nature_Declaration = nature,
                            Type_Declaration = type,
                            Numero_Fraction = fraction,
                            Date_Mois_Principal = date_mois_principal,
                            Id_Flux = id_Flux,
                            Bilan = bilan,
                            Siren = siren,
                            Nic_Affectation = siret,
                            Nic_Siege = nic
                        }; 
                        #endregion
                    }
                    else
                    {
                        // Another envoi with the same order and siret gives this one a two-digit
                        // suffix, such as "2023051201", so both can be stored.
                        id_ordre = NumOrdre_Present_in_DSN_Envoie(id_ordre, emetteur_siret);
                        Update_Dsn_Declaration(id_Flux, aae_statut, cco_statut, id_ordre, siren, siret, nature, type);
                    }
                    // The order number, suffix included, must parse as an int. An error is caught
                    // and logged below.
                    id_numOrdre = Convert.ToInt32(id_ordre);

                    C_DataService.Add_Update_Dsn_EnvoiAAE(
                        new DSN_EnvoiAAE
                        {
                            NumOrdre = id_numOrdre,
                            Declarant_Siret = declarant_siret,
                            Declarant_Nom = declarant_nom,
                            Declarant_Prenom = declarant_prenom,
                            Id_Flux = id_Flux,
                            Identifiant = identifiant,
                            Point_De_Depot = point_de_depot,
                            Essai_Reel = essai_reel,
                            Emetteur_Siret = emetteur_siret,
                            Reception = dt_reception,
                            Enregistrement = dt_enregistrement,
                            AAE_Statut = aae_statut,
                            CCO_Statut = cco_statut
                        });
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN sync retour api");
            }
        }

        /// <summary>
        /// Sets the bilan and flux id of the declaration that matches order number, SIREN, NIC,
        /// nature and type, then saves it. When no row matches, nothing happens. The bilan is "OK"
        /// only when both the AEE and CCO statuses are "OK".
        /// </summary>
        private void Update_Dsn_Declaration(string flux_id, string aae_statut, string cco_statut, string numordre, string siren, string nic, string nature_declaration, string type_declaration)
        {
            DSN_Declaration dsnDeclaration = C_DataService.Dsn_Declaration_Get_by_numOrdre_Siren_Nic_Nature_TypeDeclaration(numordre, siren, nic, nature_declaration, type_declaration);
            // SIREN and NIC are compared again on the returned row, so a loose match from the data
            // layer cannot update another establishment's declaration.
            if (dsnDeclaration != null && siren == dsnDeclaration.Siren && nic == dsnDeclaration.Nic_Affectation)
            {
                dsnDeclaration.Bilan = aae_statut == "OK" && cco_statut == "OK" ? "OK" : "ANO";

                dsnDeclaration.Id_Flux = flux_id;
                C_DataService.Dsn_Declaration_Add_Update(dsnDeclaration);
            }
        }

        /// <summary>
        /// Stores one return not yet in DSN_Retour. With both a URL and an id, it downloads the
        /// document, reads the sender's SIREN and NIC, and either saves the row or, for another
        /// establishment, deletes every return of the flux. Without a URL or id it saves a row
        /// without XML. It returns false only for another establishment. Errors are logged and
        /// leave the result true.
        /// </summary>
        private bool Add_Retour_in_DSN_Retour(BraleZo.DSN.Retour.Retour retour, string flux_id)
        {
            XmlDocument retourDoc = new XmlDocument();
            string siren_send_flux = "";
            string nic_send_flux = "";
            string innerXml = "";
            string responseString = string.Empty;
            // The current establishment's NIC and SIREN, used to reject returns sent for another
            // establishment.
            string siret_etablissement_courant = C_DataService.Infos_DSN_Get_NIC_Etablissement();
            string siren_etablissement_courant = C_DataService.Infos_DSN_Get_Siren();
            bool status = true;
            try
            {
                // Both are needed to download and to key the row. Otherwise the placeholder branch
                // at the end runs.
                if (retour.Url != null && retour.Id != null)
                {
                    // PAS documents come from their own host. They never carry
                    // declaration_identification here, so the SIREN and NIC stay empty and the
                    // ownership check below is skipped.
                    if (retour.Url.Contains("https://pascrm.net-entreprises.fr/telecharger-retour/1.0/"))
                    {
                        responseString = GetWebResponseRetourPAS(retour.Url);
                        if (!string.IsNullOrEmpty(responseString))
                        {
                            retourDoc.LoadXml(responseString);
                        }
                        // Runs even when the download was empty. The empty document has no
                        // rapport, so nothing is updated.
                        F_updateInfoPASSalarie(retourDoc, retour.DateProduction);
                        innerXml = retourDoc.InnerXml;
                    }
                    else
                    {
                        // The boolean result is ignored. On failure the ref strings keep their
                        // empty values, and an empty XMLData row is saved.
                        Get_Retour_by_Url(retour.Url, ref siren_send_flux, ref nic_send_flux, ref innerXml);
                    }

                    // The check applies only when both values were read. Unlike
                    // Update_Retours_DSN, a difference in either one rejects the return.
                    if (!string.IsNullOrEmpty(siren_send_flux) && !string.IsNullOrEmpty(nic_send_flux))
                    {
                        if (siren_send_flux != siren_etablissement_courant || nic_send_flux != siret_etablissement_courant)
                        {
                            status = false;
                        }
                    }
                    // CodeNature is stored as the enum's numeric value in text, the form that
                    // Synchronisation_Dsn_EnvoiAAE parses back.
                    if (status)
                    {
                        C_DataService.Add_Update_DSN_Retour(new DSN_Retour { FluxId = flux_id, RetourId = retour.Id, DateProduction = retour.DateProduction, DatePublication = retour.DatePublication, CodeNature = Convert.ToInt16(retour.Nature).ToString(), Statut = retour.Statut, XMLData = innerXml, Siret = string.Format("{0}{1}", siren_send_flux, nic_send_flux) });
                    }
                    else
                    {
                        // Every return of the flux is deleted, not only this one, and the false
                        // result stops the caller's loop.
                        C_DataService.DSN_Retour_Delete_From_Idflux(flux_id);
                    }
                }
                else
                {
                    // Without a URL or id, the row gets a made-up RetourId: the nature's enum
                    // name, an underscore, and the publication date at midnight formatted with the
                    // current culture.
                    C_DataService.Add_Update_DSN_Retour(new DSN_Retour { FluxId = flux_id, RetourId = retour.Nature + "_" + retour.DatePublication.Date, DateProduction = retour.DateProduction, DatePublication = retour.DatePublication, CodeNature = Convert.ToInt16(retour.Nature).ToString(), Statut = retour.Statut });
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Ajout retour DSn_Retour");
            }
            // True also when an exception was logged, so the caller keeps processing the flux.
            return status;
        }

        /// <summary>
        /// Applies the withholding rates of a nominative PAS report to employees found by
        /// matricule. Only a first rapport typed "CRM nominatif", with profil "DSN", an identifiant
        /// and a version, is used. An employee is updated when no known earlier report is recorded
        /// for them, or when this report is newer and carries another identifiant. The first error
        /// stops the remaining employees and is logged.
        /// </summary>
        private void F_updateInfoPASSalarie(XmlDocument pDocument, DateTime dateProd)
        {
            try
            {
                // GetElementsByTagName matches the qualified name, so the report is found only
                // when the document uses the "ns2" prefix for that element.
                XmlNodeList xmlListRapport = pDocument.GetElementsByTagName("ns2:rapport");
                // Earlier PAS reports known to the database, used below to find the date of each
                // employee's last update.
                List<Infos_PAS> infosPAS = C_DataService.Dsn_Retour_Get_XML_Data_PAS();
                if (xmlListRapport.Count > 0)
                {
                    XmlNode xmlNodeRapport = xmlListRapport[0];
                    string identifiant = xmlNodeRapport.Attributes["identifiant"]?.InnerText;
                    string type = xmlNodeRapport.Attributes["type"]?.InnerText;
                    string profil = xmlNodeRapport.Attributes["profil"]?.InnerText;
                    string version = xmlNodeRapport.Attributes["version"]?.InnerText;

                    // Any other report type or profile is ignored, and no employee changes.
                    if (identifiant != null && type == "CRM nominatif" && profil == "DSN" && version != null)
                    {
                        // Every salarie element anywhere in the document is visited, not only
                        // those under the first rapport.
                        foreach (XmlNode node in pDocument.GetElementsByTagName("salarie"))
                        {
                            string matricule = "";
                            string tauxPourImpot = "";
                            foreach (XmlNode xn in node.ChildNodes)
                            {
                                if (xn.Name == "NIR")
                                {
                                    string nir = xn.InnerText;
                                }
                                else if (xn.Name == "matricule")
                                {
                                    matricule = xn.InnerText;
                                }
                                else if (xn.Name == "taux_imposition_PAS")
                                {
                                    tauxPourImpot = xn.InnerText;
                                }
                            }
                            // Employees without a rate in this report keep their current one.
                            if (tauxPourImpot != "")
                            {
                                // The identifiant of the report that last set this employee's
                                // rate.
                                string identifiant_pas_last_update = C_DataService.Emploi_Get_Info_PAS_By_Matricule(matricule);
                                Infos_PAS infos_PAS_TEST = infosPAS.Where(i => i.Identifiant == identifiant_pas_last_update).FirstOrDefault();
                                if (infosPAS != null && infos_PAS_TEST != null)
                                {
                                    // An update needs a later production date and a different
                                    // report. Reapplying the same report, or an older one, changes
                                    // nothing.
                                    if (dateProd > infos_PAS_TEST.DateProd && identifiant != identifiant_pas_last_update)
                                    {
                                        C_DataService.Emploi_Update_Info_PAS_By_Matricule(matricule, tauxPourImpot, identifiant);
                                    }
                                }
                                else
                                {
                                    // No earlier report is recognised for this employee, so the
                                    // rate is applied unconditionally.
                                    C_DataService.Emploi_Update_Info_PAS_By_Matricule(matricule, tauxPourImpot, identifiant);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Update info PAS salarie");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="url"></param>
        /// <param name="siren"></param>
        /// <param name="nic"></param>
        /// <param name="xmldata"></param>
        /// <returns></returns>
        public bool Get_Retour_by_Url(string url, ref string siren, ref string nic, ref string xmldata)
        {
            // Downloads one return by its full URL with the session token and accepts gzip. When
            // the response is XML, it fills the ref siren and nic from the last
            // declaration_identification node, puts the normalised XML in xmldata and returns
            // true. Any other outcome returns false and leaves the ref values unchanged. Every
            // exception is caught: a 405 silently, other errors after logging.
            bool statut = false;
            string responseString = string.Empty;
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                // The same process-wide connection settings as InitService, set again before each
                // download.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                }

                var request = (HttpWebRequest)WebRequest.Create(url);
                if (request.Method == "POST")
                {
                    return false;
                }

                request.Method = "GET";
                // The token is sent as a custom "DSNLogin" scheme. A null Jeton sends "DSNLogin
                // jeton=" with nothing after it.
                request.Headers["Authorization"] = "DSNLogin jeton=" + Jeton;
                // The server may then answer gzip-compressed, which the stream selection below
                // handles.
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                using (WebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The Content-Encoding check ignores case. Any other or missing encoding reads
                    // the raw response stream.
                    using (var stream = response.Headers["Content-Encoding"]?.ToLower() == "gzip" ? new GZipStream(response.GetResponseStream(), CompressionMode.Decompress) : response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var reader = new StreamReader(stream))
                            {
                                responseString = reader.ReadToEnd();
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(responseString))
                    {
                        // The content type check ignores case and accepts extra parameters such as
                        // a charset. A non-XML body, such as an error page, returns false without
                        // being parsed.
                        if (response.ContentType?.ToLower().Contains("application/xml") ?? false)
                        {
                            retourDoc.LoadXml(responseString);
                            // With several declaration_identification nodes, the last one's values
                            // are kept.
                            foreach (XmlNode did in retourDoc.GetElementsByTagName("declaration_identification"))
                            {
                                if (did["SIREN"] != null)
                                {
                                    siren = did["SIREN"].InnerText;
                                }
                                if (did["nic_affectation"] != null)
                                {
                                    nic = did["nic_affectation"].InnerText;
                                }
                            }

                            xmldata = retourDoc.InnerXml;
                            // True means XML was loaded. It does not mean SIREN or NIC were found,
                            // and they can still hold the caller's values.
                            statut = true;
                        }
                    }
                }
            }
            catch (WebException webex)
            {
                // Only web errors that carry an HTTP response are checked for status. Network
                // failures without a response go to the else branch.
                if (webex.Response is HttpWebResponse resp)
                {
                    // A 405 returns false without logging anything.
                    if (resp.StatusCode == HttpStatusCode.MethodNotAllowed)
                    {
                        return false;
                    }
                    ClassErreur.Erreur($"Erreur HTTP {resp.StatusCode}: {webex}", "Téléchargement Retour");
                }
                else
                {
                    ClassErreur.Erreur("Erreur réseau: " + webex, "Téléchargement Retour");
                }
            }
            catch (XmlException xmlEx)
            {
                ClassErreur.Erreur("Erreur lors du traitement XML: " + xmlEx, "Téléchargement Retour");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Téléchargement Retour");
            }
            return statut;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="url"></param>
        /// <param name="siren"></param>
        /// <param name="nic"></param>
        /// <param name="xmldata"></param>
        /// <returns></returns>
        public bool Ancien_Get_Retour_by_Url(string url, ref string siren, ref string nic, ref string xmldata)
        {
            // Earlier form of the URL download with the same outputs. The content type must equal
            // "application/xml" exactly, so a value with a charset suffix returns false. Every
            // exception, web or XML, is logged and gives false.
            bool statut = false;
            string responseString = string.Empty;
            Uri newUrl = new Uri(GetUriRetourTelechargement());
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;
                WebRequest request = WebRequest.Create(url);
                request.Method = "GET";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");

                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                }

                using (WebResponse response = request.GetResponse())
                {
                    StreamReader readerStreamReader = null;
                    if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                    {
                        readerStreamReader = new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                    }
                    else
                    {
                        var stream = response.GetResponseStream();
                        if (stream != null)
                        {
                            readerStreamReader = new StreamReader(stream);
                        }
                    }
                    if (readerStreamReader != null)
                    {
                        responseString = readerStreamReader.ReadToEnd();
                        readerStreamReader.Close();
                    }
                    if (!string.IsNullOrEmpty(responseString))
                    {
                        // Case and parameters matter in this comparison, unlike the newer
                        // Get_Retour_by_Url.
                        if (response.ContentType == "application/xml")
                        {
                            retourDoc.LoadXml(responseString);
                            foreach (XmlNode did in retourDoc.GetElementsByTagName("declaration_identification"))
                            {
                                if (did["SIREN"] != null)
                                {
                                    siren = did["SIREN"].InnerText;
                                }
                                if (did["nic_affectation"] != null)
                                {
                                    nic = did["nic_affectation"].InnerText;
                                }
                            }

                            xmldata = retourDoc.InnerXml;
                            statut = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Téléchargement Retour ");
            }
            return statut;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string Get_Retour_by_Url(string url)
        {
            // Returns the raw body of a GET on the given URL with the session token, decompressed
            // when gzip. It has no error handling, so web and decompression errors reach the
            // caller. An empty string comes back only when the response has no stream.
            string responseString = string.Empty;
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.DefaultConnectionLimit = 9999;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                   | SecurityProtocolType.Tls12;
            Uri newUrl = new Uri(GetUriRetourTelechargement());
            WebRequest request = WebRequest.Create(url);
            request.Method = "GET";
            request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
            request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
            if (!IsWinXP())
            {
                ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
            }
            using (WebResponse response = request.GetResponse())
            {
                StreamReader readerStreamReader = null;
                if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                {
                    readerStreamReader = new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                }
                else
                {
                    var stream = response.GetResponseStream();
                    if (stream != null)
                    {
                        readerStreamReader = new StreamReader(stream);
                    }
                }
                if (readerStreamReader != null)
                {
                    responseString = readerStreamReader.ReadToEnd();
                    readerStreamReader.Close();
                }
            }
            return responseString;
        }

        /// <summary>
        /// Asks the service for the returns published between the two instants, in Normal mode
        /// only. The list keeps only root children that contain a retour element and orders them by
        /// that element's publication text, newest first, before wrapping them in Retours. A 404 is
        /// rethrown. A failed name resolution falls back to the data layer's stored list. Other web
        /// errors, and any other mode, return null.
        /// </summary>
        internal Retour.Retours GetListRetour(DateTime debutPeriode, DateTime finPeriode)
        {
            if (ModeService == Classe.C_Enum.EModeService.Normal)
            {
                try
                {
                    Uri newUrl = new Uri(GetUriRetourDeclarant());
                    // Both instants are appended as yyyyMMddHHmmss around a slash. From 2023-05-01
                    // 08:00 to 2023-06-17 00:00 the path ends "20230501080000/20230617000000". The
                    // base address must end with a slash for the pieces to join.
                    string url = string.Format("{0}{1}{2}/{3}{4}", newUrl, debutPeriode.ToString("yyyyMMdd"),
                        debutPeriode.ToString("HHmmss"), finPeriode.ToString("yyyyMMdd"),
                        finPeriode.ToString("HHmmss"));

                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.DefaultConnectionLimit = 9999;
                    if (!IsWinXP())
                    {
                        ServicePointManager.ServerCertificateValidationCallback =
                            ValidateServerCertificate;
                    }

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                           | SecurityProtocolType.Tls12;


                    // The request goes through the generic WebRequest, but the same token header
                    // and gzip acceptance are used.
                    WebRequest request = WebRequest.Create(url);
                    request.Method = "GET";
                    request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                    request.ContentType = "application/xml";
                    request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                    using (var response = request.GetResponse())
                    {
                        Stream stream = null;
                        // Decompresses only when the server declares gzip. Otherwise the raw
                        // stream is read as XML.
                        if (response.Headers.Get("Content-Encoding") != null &&
                            response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                        {
                            stream = new GZipStream(response.GetResponseStream(), CompressionMode.Decompress);
                        }
                        else
                        {
                            stream = response.GetResponseStream();
                        }
                        using (var reader = new StreamReader(stream))
                        {
                            Retour.Retours retours = null;
                            if (reader != null)
                            {
                                XmlReader xmlReader = XmlReader.Create(reader);
                                XDocument lookbars = XDocument.Load(xmlReader);
                                if (lookbars.Root != null)
                                {
                                    // The publication values are compared as strings, so
                                    // newest-first order holds only when every value uses one
                                    // fixed-width layout, such as year-first dates.
                                    retours = new Retour.Retours((from retour in lookbars.Root.Elements()
                                                                  let childElements = retour.Element("retour")
                                                                  where childElements != null
                                                                  select new
                                                                  {
                                                                      retour,
                                                                      childElements
                                                                  }
                                        into a
                                                                  let die = (string)
                                                                      a.childElements.Element("publication")
                                                                  orderby die descending
                                                                  select a.retour).ToList<XElement>());
                                }
                                if (retours != null)
                                {
                                    return retours;
                                }
                            }
                        }
                    }
                }
                catch (WebException ex)
                {
                    // A non-404 protocol error is swallowed, and the method returns null.
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            throw;
                        }
                    }
                    else if (ex.Status == WebExceptionStatus.NameResolutionFailure)
                    {
                        // Offline: without name resolution the locally stored list for the same
                        // period is used instead.
                        return DsnDataService.F_GetListRetour(debutPeriode, finPeriode);
                    }
                }
            }
            // Reached outside Normal mode and after swallowed errors. Callers treat null as an
            // empty list.
            return null;
        }

        /// <summary>
        /// Determines a return's nature from the type attribute of its first gipmds:rapport
        /// element. CCO and BAN both map to the certificate/bilan nature, and AEE to the AEE
        /// nature. Any other type is matched against the enum's numeric values, so "12" selects the
        /// member whose value is 12. It gives null when there is no such element, no type attribute
        /// or no matching value.
        /// </summary>
        private ENatureRetour? getENatureRetour(XmlDocument doc)
        {
            // The element is matched by qualified name, so documents using another prefix for it
            // get null.
            XmlNode xmlNode = doc.GetElementsByTagName("gipmds:rapport").Item(0);
            if (xmlNode != null && xmlNode.Attributes != null &&
                xmlNode.Attributes.Count > 0)
            {
                foreach (XmlAttribute attribute in xmlNode.Attributes.Cast<XmlAttribute>()
                    .Where(attribute => attribute.Name.Equals("type")))
                {
                    string type = attribute.Value;

                    switch (type)
                    {
                        // Two report types share one nature, so later code treats a conformity
                        // certificate and an anomaly report alike.
                        case "CCO":
                            return ENatureRetour.CertificatConformitéBilanAnomalies;

                        case "BAN":
                            return ENatureRetour.CertificatConformitéBilanAnomalies;
                        case "AEE":
                            return ENatureRetour.AeeAvisDeRejet;

                        default:
                            // Numeric fallback: each enum value is converted to its integer text
                            // and compared with the type string.
                            Enum findNatureRetour = Enum.GetValues(typeof(ENatureRetour)).Cast<Enum>()
                                .Where(en => Convert.ToInt32(en).ToString().Equals(type)).FirstOrDefault();

                            if (findNatureRetour != null)
                                return (ENatureRetour)findNatureRetour;
                            break;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the authentication body from the identifiers. The serialized object is loaded
        /// into a document. The inner XML of the node after the first top-level node is then
        /// wrapped in an identifiants element, so the serializer's root name and its attributes are
        /// dropped. With a leading XML declaration, that second node is the serialized root
        /// element.
        /// </summary>
        private string GetIdentifiantsAsXml()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // Luhn.SerializeObject produces the XML text. Its exact output shape decides which
            // node is picked below.
            xmlDocument.LoadXml(Classe.Luhn.SerializeObject<C_Identifiants>(Identifiant));
            // With only one top-level node there is no sibling, and the method returns null.
            if (xmlDocument.ChildNodes[0].NextSibling != null)
                return string.Format("<identifiants>{0}</identifiants>", xmlDocument.ChildNodes[0].NextSibling.InnerXml);
            return null;
        }

        /// <summary>
        /// Permet de créer un numeroordre pour 2 dsns identique envoyées via plage.
        /// </summary>
        /// <param name="numordre"></param>
        /// <param name="siret"></param>
        /// <returns></returns>
        private string NumOrdre_Present_in_DSN_Envoie(string numordre, string siret)
        {

            // Makes an order number unique among envois of the same siret by appending a two-digit
            // suffix. The suffix is one more than the highest suffix already used, and at least
            // 01. Existing "20230512", "2023051201" and "2023051203" give "2023051204". With only
            // the base number present, the result is "2023051201". When no envoi uses the number,
            // or on any error, which is logged, the number is returned unchanged.
            string id_ordre = numordre;

            try
            {
                // check in base if exist already this numordre
                if (C_DataService.DSN_EnvoiAAE_Check_Exist_By_numOrdre_Siret(numordre, siret))
                {
                    // The order numbers of every envoi already stored for this number and siret,
                    // as strings.
                    List<string> numordre_Envoieaae_list = C_DataService.Dsn_EnvoieAAE_Get_By_NumOrdre_siret(numordre, siret);
                    int countNumOrdre = 1;
                    foreach (string ordreTmp in numordre_Envoieaae_list)
                    {
                        // Only longer numbers carry a suffix. The rest of the string after the
                        // base must be numeric, or the conversion throws and the original number
                        // is returned.
                        if (ordreTmp.Length > numordre.Length)
                        {
                            int currentNumOrdre = Convert.ToInt32(ordreTmp.Substring(numordre.Length));
                            currentNumOrdre++;
                            if (currentNumOrdre > countNumOrdre)
                            {
                                countNumOrdre = currentNumOrdre;
                            }
                        }
                    }
                    // Suffixes below 10 are zero-padded to two digits. From 10 up they are
                    // appended as they are, so 100 would give three digits.
                    if (countNumOrdre < 10)
                    {
                        id_ordre = numordre + "0" + countNumOrdre.ToString();
                    }
                    else
                    {
                        id_ordre = numordre + countNumOrdre.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "NumOrdre_Present_in_DSN_Envoie");
            }
            return id_ordre;
        }

        /// <summary>
        /// Liste les fiches de paramétrage OC du déclarant sur la période
        /// </summary>
        /// <param name="debutPeriode"></param>
        /// <param name="finPeriode"></param>
        /// <returns></returns>
        public XmlDocument GetListeFichesParametrageOc2(DateTime debutPeriode, DateTime finPeriode)
        {
            // Lists the declarant's OC parameter sheets for a period and returns them as an
            // XmlDocument. The URL is built from two yyyyMMddHHmmss instants, as in GetListRetour,
            // and the request has a 10-second timeout. A 404 is rethrown. Other web errors leave
            // an empty document with no root. Errors that are not web errors, such as invalid XML,
            // reach the caller.
            XmlDocument pDocument = new XmlDocument();
            try
            {

                Stream dataStream;

                Uri newUrl = new Uri(GetUriFichesParametrageOc());

                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                // The base address must end with a slash, because the instants are appended
                // directly after it.
                WebRequest request =
                    WebRequest.Create(string.Format("{0}{1}{2}/{3}{4}", newUrl, debutPeriode.ToString("yyyyMMdd"),
                        debutPeriode.ToString("HHmmss"), finPeriode.ToString("yyyyMMdd"),
                        finPeriode.ToString("HHmmss")));
                request.Method = "GET";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                request.ContentType = "text/plain";
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                // Ten seconds for the whole response, in milliseconds.
                request.Timeout = 10000;
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        ValidateServerCertificate;
                }
                using (var response = request.GetResponse())
                {
                    if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                    {
                        dataStream = new GZipStream(response.GetResponseStream(), CompressionMode.Decompress);
                    }
                    else
                    {
                        var stream = response.GetResponseStream();
                        dataStream = stream;
                    }

                    if (dataStream != null)
                    {
                        using (var reader = new StreamReader(dataStream))
                        {
                            if (reader != null)
                            {
                                pDocument.LoadXml(reader.ReadToEnd());
                                dataStream.Close();
                            }
                        }
                    }
                }
            }
            catch (WebException webex)
            {
                // Only a 404 escapes. Any other web failure returns the empty document, which
                // callers must check through its DocumentElement.
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                        throw;
                    }
                }
            }
            // Empty when nothing was loaded. DocumentElement is then null.
            return pDocument;
        }


        /// <summary>
        /// Downloads one return by flux id and return id under the download base address, with the
        /// session token and gzip support. It returns the body text, or null when the response has
        /// no stream. It catches nothing, so the TelechargerXml methods handle its web errors.
        /// </summary>
        public string GetWebResponseRetour(string fluxId, string retourId)
        {
            string responseString = string.Empty;
            Uri newUrl = new Uri(GetUriRetourTelechargement());

            ServicePointManager.Expect100Continue = true;
            ServicePointManager.DefaultConnectionLimit = 9999;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                   | SecurityProtocolType.Tls12;

            WebRequest request =
                WebRequest.Create(string.Format("{0}{1}/{2}", newUrl,
                    fluxId, retourId));
            request.Method = "GET";
            request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
            request.ContentType = "application/xml";
            request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
            if (!IsWinXP())
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    ValidateServerCertificate;
            }
            using (WebResponse response = request.GetResponse())

            {
                StreamReader readerStreamReader = null;
                if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                {
                    readerStreamReader =
                        new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                }
                else
                {
                    var stream = response.GetResponseStream();
                    if (stream != null)
                    {
                        readerStreamReader = new StreamReader(stream);
                    }
                }
                if (readerStreamReader != null)
                {
                    responseString = readerStreamReader.ReadToEnd();
                    readerStreamReader.Close();
                    response.Close();
                    return responseString;
                }
            }

            return null;
        }

        /// <summary>
        /// Same download as GetWebResponseRetour, but under the PAS base address. Every exception
        /// is shown in a message box and gives null, so callers never see a web error from it.
        /// TelechargerXmlRetourPAS passes a key taken from the return URL as the second part.
        /// </summary>
        public string GetWebResponseRetourPAS(string fluxId, string retourId)
        {
            string responseString = string.Empty;
            StreamReader readerStreamReader = null;
            try
            {
                Uri newUrl = new Uri(GetUriPAS());

                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                WebRequest request =
                    WebRequest.Create(string.Format("{0}{1}/{2}", newUrl,
                        fluxId, retourId));
                request.Method = "GET";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                request.ContentType = "application/xml";
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        ValidateServerCertificate;
                }
                using (WebResponse response = request.GetResponse())

                {
                    if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                    {
                        readerStreamReader =
                            new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                    }
                    else
                    {
                        var stream = response.GetResponseStream();
                        if (stream != null)
                        {
                            readerStreamReader = new StreamReader(stream);
                        }
                    }
                    if (readerStreamReader != null)
                    {
                        responseString = readerStreamReader.ReadToEnd();
                        readerStreamReader.Close();
                        response.Close();
                        return responseString;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return null;
        }
        /// <summary>
        /// PAS download by full URL, used by the return update paths. It has no error handling, so
        /// web errors reach Update_Retours_DSN, which filters them by status, or
        /// Add_Retour_in_DSN_Retour, which logs them. It returns null only when the response has no
        /// stream.
        /// </summary>
        public string GetWebResponseRetourPAS(string url)
        {
            string responseString = string.Empty;
            Uri newUrl = new Uri(url);

            ServicePointManager.Expect100Continue = true;
            ServicePointManager.DefaultConnectionLimit = 9999;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                   | SecurityProtocolType.Tls12;

            WebRequest request =
                WebRequest.Create(newUrl);
            request.Method = "GET";
            request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
            request.ContentType = "application/xml";
            request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
            if (!IsWinXP())
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    ValidateServerCertificate;
            }
            using (WebResponse response = request.GetResponse())

            {
                StreamReader readerStreamReader = null;
                if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                {
                    readerStreamReader =
                        new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                }
                else
                {
                    var stream = response.GetResponseStream();
                    if (stream != null)
                    {
                        readerStreamReader = new StreamReader(stream);
                    }
                }
                if (readerStreamReader != null)
                {
                    responseString = readerStreamReader.ReadToEnd();
                    readerStreamReader.Close();
                    response.Close();
                    return responseString;
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Une ligne DSN_Services au nom du service remplace l'adresse choisie, comme la ligne
        /// « Retours Declarant » : l'adresse des services est un réglage.
        /// </summary>
        internal static string GetUriParametree(string service, string uri)
        {
            // Looks up the first DSN_Services row whose Service equals the given name, through the
            // default DsnEntities connection. Its URL wins when it is not blank, and surrounding
            // spaces are removed. Otherwise the built-in address is returned unchanged.
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                DSN_Services dsnService = dsnEntity.DSN_Services.FirstOrDefault(d => d.Service.Equals(service));
                return dsnService != null && !string.IsNullOrWhiteSpace(dsnService.URL) ? dsnService.URL.Trim() : uri;
            }
        }

        /// <summary>
        /// The "Type Envoi" row's URL column holds a mode flag rather than an address. "Reel"
        /// selects the production host, and any other value the test host. An "Authentifier" row
        /// can then replace the result. Each call opens its own context and runs the query again.
        /// </summary>
        private string GetUriAuthentification()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://services.net-entreprises.fr/authentifier/1.0/" : @"https://test-services.net-entreprises.fr/authentifier/1.0/";
            }

            testUri = GetUriParametree("Authentifier", testUri);
            return testUri;
        }

        /// <summary>
        /// Same production-or-test choice for the OC sheet listing, which an "Fiches OC" row can
        /// override.
        /// </summary>
        private string GetUriFichesParametrageOc()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://fpoc.net-entreprises.fr/lister-fiches-declarant/1.0/" : @"https://test-fpoc.net-entreprises.fr/lister-fiches-declarant/1.0/";
            }

            testUri = GetUriParametree("Fiches OC", testUri);
            return testUri;
        }

        /// <summary>
        /// Same choice for the return download base, which a "Telecharger Retour" row can override.
        /// GetWebResponseRetour and TelechargerRetourBan append flux and return ids to it.
        /// </summary>
        private string GetUriRetourTelechargement()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://telechargement.dsnrg.net-entreprises.fr/telecharger-retour/1.0/" : @"https://telechargement-edit.dsnrg.net-entreprises.fr/telecharger-retour/1.0/";
            }

            testUri = GetUriParametree("Telecharger Retour", testUri);
            return testUri;
        }

        /// <summary>
        /// Same choice for the deposit address, which a "Deposer DSN" row can override.
        /// </summary>
        private string GetUriDeposerDsn()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://depot.dsnrg.net-entreprises.fr/deposer-dsn/1.0/" : @"https://depot-edit.dsnrg.net-entreprises.fr/deposer-dsn/1.0/";
            }

            testUri = GetUriParametree("Deposer DSN", testUri);
            return testUri;
        }

        /// <summary>
        /// Same choice for the PAS download base, which a "Retours PAS" row can override. It reads
        /// through a context built from ClassBd instead of the default connection.
        /// </summary>
        private string GetUriPAS()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities(ClassBdToEntityConnectionString(ClassBd)))
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://pascrm.net-entreprises.fr/telecharger-retour/1.0/" : @"https://pascrm-edit.net-entreprises.fr/telecharger-retour/1.0/";
            }

            testUri = GetUriParametree("Retours PAS", testUri);
            return testUri;
        }

        /// <summary>
        /// Same choice for the declarant return listing. Here any "Retours Declarant" row replaces
        /// the address with its URL as stored, with no trimming or blank check.
        /// </summary>
        private string GetUriRetourDeclarant()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities())
            {
                if (dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel"))
                {
                    testUri = @"https://consultation.dsnrg.net-entreprises.fr/lister-retours-declarant/1.0/";
                }
                else
                {
                    testUri = @"https://consultation-edit.dsnrg.net-entreprises.fr/lister-retours-declarant/1.0/";
                }

                // Looked up by exact service name. When the row exists, its URL replaces the
                // built-in address.
                DSN_Services dsnService = dsnEntity.DSN_Services.FirstOrDefault(d => d.Service.Equals("Retours Declarant"));
                if (dsnService != null)
                {
                    testUri = dsnService.URL;
                }
            }

            return testUri;
        }

        /// <summary>
        /// Same choice for the per-flux return listing, which a "Retours Flux" row can override. It
        /// reads through ClassBd's connection.
        /// </summary>
        private string GetUriRetourFlux()
        {
            string testUri;
            using (DsnEntities dsnEntity = new DsnEntities(ClassBdToEntityConnectionString(ClassBd)))
            {
                testUri = dsnEntity.DSN_Services.FirstOrDefault(s => s.Service == "Type Envoi").URL.Equals("Reel") ? @"https://consultation.dsnrg.net-entreprises.fr/lister-retours-flux/1.0/" : @"https://consultation-edit.dsnrg.net-entreprises.fr/lister-retours-flux/1.0/";
            }

            testUri = GetUriParametree("Retours Flux", testUri);
            return testUri;
        }



        /// <summary>
        /// Télécharger un retour BAN à partir du jeton de session authentification
        /// </summary>
        /// <param name="fluxId"></param>
        /// <param name="retourId"></param>
        /// <returns></returns>
        public RetourBan TelechargerRetourBan(string fluxId, string retourId)
        {
            // Downloads one return and maps its first envoi element into a RetourBan through
            // Luhn.Deserialize. When there is no envoi element, or after a 404 or failed name
            // resolution, an empty RetourBan comes back. Other web errors are rethrown.
            RetourBan negotiation = new RetourBan();
            try
            {
                Uri newUrl = new Uri(GetUriRetourTelechargement());

                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                WebRequest request =
                    WebRequest.Create(string.Format("{0}{1}/{2}", newUrl,
                        fluxId, retourId));
                request.Method = "GET";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                request.ContentType = "application/xml";
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        ValidateServerCertificate;
                }
                using (WebResponse response = request.GetResponse())

                {
                    StreamReader readerStreamReader = null;
                    if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                    {
                        readerStreamReader =
                            new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                    }
                    else
                    {
                        var stream = response.GetResponseStream();
                        if (stream != null)
                        {
                            readerStreamReader = new StreamReader(stream);
                        }
                    }
                    if (readerStreamReader != null)
                    {
                        string responseString = readerStreamReader.ReadToEnd();
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(responseString);
                        // The text is loaded once as XmlDocument and parsed again with LINQ to
                        // XML. Descendants("envoi") matches only an envoi element without a
                        // namespace.
                        XElement test = XDocument.Parse(doc.InnerXml).Descendants("envoi").FirstOrDefault();
                        if (test != null)
                            negotiation = Classe.Luhn.Deserialize<RetourBan>(test.ToString());
                    }
                }
            }
            catch (WebException webex)
            {
                // A 404 and a DNS failure keep the empty result. Anything else is rethrown to the
                // caller.
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (webex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return negotiation;
        }

        /// <summary>
        /// Télécharger un retour  AEE à partir du jeton de session authentification
        /// </summary>
        /// <param name="fluxId"></param>
        /// <param name="retour"></param>
        /// <param name="debutPeriode"></param>
        /// <returns></returns>
        public XmlDocument TelechargerXmlRetourAee(string fluxId, BraleZo.DSN.Retour.Retour retour, DateTime debutPeriode)
        {
            // Returns an AEE document, using DSN_Retour as a cache. When the row is missing or its
            // XML is empty, the document is downloaded and stored. A missing row is created with
            // the SIREN and NIC found in the document. Otherwise the stored XML is parsed. A 404
            // or DNS failure yields an empty document. Other web errors are rethrown.
            XmlDocument retourDoc = new XmlDocument();
            string siren = "";
            string nic = "";

            string innerXml = string.Empty;
            try
            {
                using (DsnEntities dsnEntity = new DsnEntities())
                {
                    // Looked up by both flux id and return id, the pair that identifies a
                    // downloaded return.
                    DSN_Retour dsnRetour = dsnEntity.DSN_Retour.Where(ret => ret.FluxId.Equals(fluxId) && ret.RetourId.Equals(retour.Id)).FirstOrDefault();
                    if (dsnRetour == null || string.IsNullOrEmpty(dsnRetour.XMLData))
                    {
                        // A null or empty download leaves the document empty. An empty string is
                        // then stored, so the next call downloads again.
                        innerXml = GetWebResponseRetour(fluxId, retour.Id);
                        if (!string.IsNullOrEmpty(innerXml))
                        {
                            retourDoc.LoadXml(innerXml);
                        }
                        // Only a new row needs the SIREN and NIC. An existing row keeps its Siret.
                        if (dsnRetour == null)
                        {
                            foreach (XmlNode did in retourDoc.GetElementsByTagName("declaration_identification"))
                            {
                                if (did["SIREN"] != null)
                                {
                                    siren = did["SIREN"].InnerText;
                                }
                                if (did["nic_affectation"] != null)
                                {
                                    nic = did["nic_affectation"].InnerText;
                                }
                            }
                            dsnRetour = new DSN_Retour { FluxId = fluxId, RetourId = retour.Id, DateProduction = retour.DateProduction, DatePublication = retour.DatePublication, CodeNature = Convert.ToInt16(retour.Nature).ToString(), Statut = retour.Statut, XMLData = retourDoc.InnerXml, Siret = string.Format("{0}{1}", siren, nic) };
                            dsnEntity.DSN_Retour.Add(dsnRetour);
                        }
                        // An existing row gets the XML only when it had none. A new row already
                        // has it.
                        if (string.IsNullOrEmpty(dsnRetour.XMLData))
                            dsnRetour.XMLData = retourDoc.InnerXml;
                        dsnEntity.SaveChanges();
                    }
                    else
                    {
                        // The stored XML is parsed back into the returned document without any
                        // network call.
                        retourDoc.InnerXml = dsnRetour.XMLData;
                    }
                }
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (webex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return retourDoc;
        }


        /// <summary>
        /// Fills the XML of an existing DSN_Retour row by downloading it from the regular return
        /// download base, then saves and returns it. A row that already has XML returns its parsed
        /// content. A missing row returns an empty document, and nothing is created. It uses
        /// ClassBd's connection.
        /// </summary>
        internal XmlDocument TelechargerXmlPAS(string fluxId, string retourId)
        {
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                using (DsnEntities dsnEntity = new DsnEntities(ClassBdToEntityConnectionString(ClassBd)))
                {
                    DSN_Retour dsnRetour = dsnEntity.DSN_Retour.Where(ret => ret.FluxId.Equals(fluxId) && ret.RetourId.Equals(retourId)).FirstOrDefault();
                    // The download runs only for a known row whose XML is still empty.
                    if (dsnRetour != null && string.IsNullOrEmpty(dsnRetour.XMLData))
                    {
                        // Flux and return ids are appended to the regular download base, not the
                        // PAS one.
                        string innerXml = GetWebResponseRetour(fluxId, retourId);
                        XmlDocument Doc = new XmlDocument();
                        if (!string.IsNullOrEmpty(innerXml))
                        {
                            Doc.LoadXml(innerXml);
                        }
                        dsnRetour.XMLData = Doc.InnerXml;
                        dsnEntity.SaveChanges();

                        return Doc;
                    }
                    // Reached when the row already held XML. A missing row leaves the document
                    // empty.
                    if (dsnRetour != null)
                        retourDoc.InnerXml = dsnRetour.XMLData;
                }
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (webex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return retourDoc;
        }


        /// <summary>
        /// Cached PAS download keyed by flux id and return id. pClef is the last segment of the
        /// return URL, taken by UpdateDsnDeclaration2. It is appended after the flux id under the
        /// PAS base address. An empty XML field triggers the download and save. Otherwise the
        /// stored XML is used. A missing row gives an empty document.
        /// </summary>
        internal XmlDocument TelechargerXmlRetourPAS(string fluxId, string retourId, string pClef)
        {
            XmlDocument retourDoc = new XmlDocument();
            try
            {
                using (DsnEntities dsnEntity = new DsnEntities())
                {
                    DSN_Retour dsnRetour = dsnEntity.DSN_Retour.Where(ret => ret.FluxId.Equals(fluxId) && ret.RetourId.Equals(retourId)).FirstOrDefault();
                    if (dsnRetour != null)
                    {
                        if (string.IsNullOrEmpty(dsnRetour.XMLData))
                        {
                            // GetWebResponseRetourPAS shows its own errors and returns null. An
                            // empty string is then stored, and the next call downloads again.
                            string innerXml = GetWebResponseRetourPAS(fluxId, pClef);
                            if (!string.IsNullOrEmpty(innerXml))
                            {
                                retourDoc.LoadXml(innerXml);
                            }
                            dsnRetour.XMLData = retourDoc.InnerXml;
                            dsnEntity.SaveChanges();
                        }
                        else
                        {
                            retourDoc.InnerXml = dsnRetour.XMLData;
                        }
                    }
                }
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (webex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return retourDoc;
        }

        /// <summary>
        /// Cached download for certificate and bilan returns. An existing row with empty XML is
        /// filled from the regular download base and saved. An existing row with XML is parsed. A
        /// missing row gives an empty document, and nothing is created.
        /// </summary>
        internal XmlDocument TelechargerXmlRetourBan(string fluxId, string retourId)
        {
            XmlDocument retourDoc = new XmlDocument();

            try
            {
                using (DsnEntities dsnEntity = new DsnEntities())
                {
                    DSN_Retour dsnRetour = dsnEntity.DSN_Retour.Where(ret => ret.FluxId.Equals(fluxId) && ret.RetourId.Equals(retourId)).FirstOrDefault();
                    if (dsnRetour != null && string.IsNullOrEmpty(dsnRetour.XMLData))
                    {
                        string innerXml = GetWebResponseRetour(fluxId, retourId);
                        if (!string.IsNullOrEmpty(innerXml))
                        {
                            retourDoc.LoadXml(innerXml);
                        }
                        dsnRetour.XMLData = retourDoc.InnerXml;
                        dsnEntity.SaveChanges();
                    }
                    else if (dsnRetour != null)
                    {
                        retourDoc.InnerXml = dsnRetour.XMLData;
                    }
                }
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                    }
                }
                else if (webex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return retourDoc;
        }

        /// <summary>
        /// Déposer une DSN
        /// </summary>
        public void DeposerDsn(DateTime debutPeriode, DateTime finPeriode, C_DeclarationSocialeNominative dsn, C_Enum.ECodeEnvoiFichier codeEnvoiFichier)
        {
            // Deposits a declaration. It stamps the test-or-real code on the declaration first, so
            // the generated file carries it. It then POSTs the file gzip-compressed with the
            // session token, parses the reply as XML and refreshes the stored returns from
            // yesterday onward. An unreadable or non-XML reply throws before the refresh. The
            // existing catch comment explains the rethrow.
            try
            {
                // Set before generation, because F_GenererFichier writes the value into the file.
                dsn.P_Envoi.CodeEnvoiFichierEssaiOuReel.Valeur = codeEnvoiFichier;

                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                // Installed here on every system, NT 5 included, unlike the download methods.
                ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                Uri newUrl = new Uri(GetUriDeposerDsn());
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(newUrl);
                request.Method = "POST";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                // Declares the body as gzip, so the server decompresses it. It must match the
                // GZipStream below.
                request.Headers["Content-Encoding"] = "gzip";
                // The gzip stream writes into the request stream. The request stream is disposed
                // after it, in reverse order of the using statements.
                using (var stream = request.GetRequestStream())
                using (var gs = new GZipStream(stream,
                    CompressionMode.Compress))
                {
                    // The generated text is encoded as ASCII, so any character outside ASCII is
                    // sent as '?'.
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    string test1 = dsn.F_GenererFichier().ToString();
                    byte[] data = encoder.GetBytes(test1);
                    gs.Write(data, 0, data.Length);
                    // Closing writes the gzip trailer. Without it the server would get a truncated
                    // stream.
                    gs.Close();
                }
                WebResponse response = request.GetResponse();
                StreamReader readerStreamReader = null;
                // The deposit reply may itself come back gzip-compressed.
                if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                {
                    readerStreamReader =
                        new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                }
                else
                {
                    var stream = response.GetResponseStream();
                    if (stream != null)
                    {
                        readerStreamReader = new StreamReader(stream);
                    }
                }
                XmlDocument doc = new XmlDocument();
                if (readerStreamReader != null)
                {
                    // The reply must be well-formed XML. Otherwise LoadXml throws and the refresh
                    // below never runs.
                    doc.LoadXml(readerStreamReader.ReadToEnd());

                    // Refreshes returns from one day before now. The end is then replaced by one
                    // month after today inside Chargement_Retours_DSN.
                    Chargement_Retours_DSN(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));

                    readerStreamReader.Close();
                }
                response.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged and then rethrown, so DepotFichierDsn does not save the
                // declaration afterwards.
                ClassErreur.Erreur(ex.ToString(), "Deposer Dsn");
                throw;
            }
        }

        /// <summary>
        ///  Synchroniser les retours avec la table d'envoi des DSN
        /// </summary>
        /// <param name="document"></param>
        /// <param name="debutPeriode"></param>
        private void Synchronisation_DsnEnvoi(XmlDocument document, DateTime debutPeriode)
        {
            // Stores envoi data taken from a single return document into DSN_EnvoiAAE. The
            // document's nature, read by getENatureRetour, decides which fields are read. An AEE
            // document gives the declarant and the envoi identification, a certificate the order
            // and the envoi state. A row is written only when a flux id was read. It is inserted,
            // or updated when one exists for that flux and order.
            string declarant_siret = null;
            string declarant_nom = null;
            string declarant_prenom = null;
            string id_Flux = null;
            string point_de_depot = null;
            string essai_reel = null;
            string emetteur_siret = null;
            string id_ordre = null;
            string aae_statut = null;
            string identifiant = null;
            string date_reception = null;
            string heure_reception = null;
            // A document without a recognised nature is ignored.
            ENatureRetour? natureRetour = getENatureRetour(document);
            if (natureRetour != null)
            {
                switch (natureRetour)
                {
                    // Only an AEE document sets the flux id, and with it the database step below.
                    // Its order stays null.
                    case ENatureRetour.AeeAvisDeRejet:
                        foreach (XmlNode des in document.GetElementsByTagName("declarant"))
                        {
                            if (des["siret"] != null)
                            {
                                declarant_siret = des["siret"].InnerText;
                            }
                            if (des["nom"] != null)
                            {
                                declarant_nom = des["nom"].InnerText;
                            }
                            if (des["prenom"] != null)
                            {
                                declarant_prenom = des["prenom"].InnerText;
                            }
                        }

                        foreach (XmlNode eid in document.GetElementsByTagName("envoi_identification"))
                        {
                            if (eid["idflux"] != null)
                            {
                                id_Flux = eid["idflux"].InnerText;
                            }
                            if (eid["point_de_depot"] != null)
                            {
                                point_de_depot = eid["point_de_depot"].InnerText;
                            }
                            if (eid["essai_reel"] != null)
                            {
                                essai_reel = eid["essai_reel"].InnerText;
                            }
                            if (eid["emetteur_siret"] != null)
                            {
                                emetteur_siret = eid["emetteur_siret"].InnerText;
                            }

                            if (eid["identifiant"] != null)
                            {
                                identifiant = eid["identifiant"].InnerText;
                            }
                            if (eid["date_reception"] != null)
                            {
                                date_reception = eid["date_reception"].InnerText;
                            }
                            if (eid["heure_reception"] != null)
                            {
                                heure_reception = eid["heure_reception"].InnerText;
                            }
                        }
                        break;
                    // A certificate sets the order and the state, but no flux id, so it never
                    // reaches the database step on its own.
                    case ENatureRetour.CertificatConformitéBilanAnomalies:
                        foreach (XmlNode eb1 in document.GetElementsByTagName("declaration_identification"))
                        {
                            if (eb1["ordre"] != null)
                            {
                                id_ordre = eb1["ordre"].InnerText;
                            }
                        }
                        foreach (XmlNode eb in document.GetElementsByTagName("envoi_bilan"))
                        {
                            if (eb["envoi_etat"] != null)
                            {
                                aae_statut = eb["envoi_etat"].InnerText;
                            }
                        }
                        break;
                }
                DateTime? dt_reception = null;
                DateTime? dt_enregistrement = null;
                // Same date and time layout as in Synchronisation_Dsn_EnvoiAAE. Reception and
                // registration receive the same instant.
                if (!string.IsNullOrEmpty((date_reception)) && !string.IsNullOrEmpty(heure_reception))
                {
                    dt_reception = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                        Convert.ToInt16(date_reception.Substring(5, 2)),
                        Convert.ToInt16(date_reception.Substring(8, 2)), Convert.ToInt16(heure_reception.Substring(0, 2)),
                        Convert.ToInt16(heure_reception.Substring(3, 2)), Convert.ToInt16(heure_reception.Substring(6, 2)));
                    dt_enregistrement = new DateTime(Convert.ToInt16(date_reception.Substring(0, 4)),
                        Convert.ToInt16(date_reception.Substring(5, 2)),
                        Convert.ToInt16(date_reception.Substring(8, 2)), Convert.ToInt16(heure_reception.Substring(0, 2)),
                        Convert.ToInt16(heure_reception.Substring(3, 2)), Convert.ToInt16(heure_reception.Substring(6, 2)));
                }

                // The database step needs a flux id, which here comes only from an AEE document.
                if (id_Flux != null)
                {
                    // Convert.ToInt32 of a null string returns 0, so an AEE document is stored
                    // with order number 0.
                    int id_numOrdre = Convert.ToInt32(id_ordre);
                    using (DsnEntities dsnEntity = new DsnEntities())
                    {
                        // Flux id and order number together identify the row to update.
                        DSN_EnvoiAAE dsnEnvoiAae = dsnEntity.DSN_EnvoiAAE.Where(d => d.Id_Flux.Equals(id_Flux) && d.NumOrdre.Equals(id_numOrdre)).FirstOrDefault();
                        if (dsnEnvoiAae == null)
                        {
                            dsnEntity.DSN_EnvoiAAE.Add(new DSN_EnvoiAAE
                            {
                                NumOrdre = id_numOrdre,
                                Declarant_Siret = declarant_siret,
                                Declarant_Nom = declarant_nom,
                                Declarant_Prenom = declarant_prenom,
                                Id_Flux = id_Flux,
                                Identifiant = identifiant,
                                Point_De_Depot = point_de_depot,
                                Essai_Reel = essai_reel,
                                Emetteur_Siret = emetteur_siret,
                                Reception = dt_reception,
                                Enregistrement = dt_enregistrement,
                                AAE_Statut = aae_statut
                            });
                        }
                        else
                        {
                            dsnEnvoiAae.Declarant_Siret = declarant_siret;
                            dsnEnvoiAae.Declarant_Nom = declarant_nom;
                            dsnEnvoiAae.Declarant_Prenom = declarant_prenom;
                            dsnEnvoiAae.Id_Flux = id_Flux;
                            dsnEnvoiAae.Identifiant = identifiant;
                            dsnEnvoiAae.Point_De_Depot = point_de_depot;
                            dsnEnvoiAae.Essai_Reel = essai_reel;
                            dsnEnvoiAae.Emetteur_Siret = emetteur_siret;
                            dsnEnvoiAae.Reception = dt_reception;
                            dsnEnvoiAae.Enregistrement = dt_enregistrement;
                            dsnEnvoiAae.AAE_Statut = aae_statut;
                        }
                        dsnEntity.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Two passes over a return list, behind the splash. The first pass updates envoi rows
        /// whose reception day equals the certificate's publication day, and hands every other flux
        /// to Ajout_Retours_DSN. The second pass completes declarations for listed flux that still
        /// have a return without XML. One context serves the whole run. The splash closes even on
        /// error.
        /// </summary>
        private void UpdateDsnEnvoi(BraleZo.DSN.Retour.Retours retours, DateTime debutPeriode)
        {
            LaunchSplashScreen();
            try
            {
                Del("Mise à jour des DSN");
                ProgressBar appPBar = FrmSplash.progressBar1;
                int nV = 0;
                // This context saves the first-pass changes. Ajout_Retours_DSN writes through the
                // data layer on its own.
                using (DsnEntities dsnEntity = new DsnEntities())
                {
                    foreach (BraleZo.DSN.Retour.Flux flux in retours.Flux)
                    {
                        Del(string.Format("Mise à jour des retours DSN {0}/{1}", nV, retours.Flux.Count));
                        // The first certificate or bilan-bis return of the flux, the one whose
                        // dates and status feed the envoi row.
                        BraleZo.DSN.Retour.Retour retour =
                            flux.Retours.FirstOrDefault(e => e.Nature.Equals(ENatureRetour.CertificatConformitéBilanAnomalies) || e.Nature.Equals(ENatureRetour.BilanIdentificationSalariésBis));
                        DSN_EnvoiAAE dsnEnvois =
                            dsnEntity.DSN_EnvoiAAE.Where(e => e.Id_Flux.Equals(flux.Id)).FirstOrDefault();
                        // A null Reception on a found envoi row throws here. Only the finally
                        // block runs, and the splash closes.
                        if (dsnEnvois != null && retour != null && dsnEnvois.Reception.Value.Date == retour.DatePublication.Date)
                        {
                            dsnEnvois.Reception = retour.DateProduction;
                            dsnEnvois.Enregistrement = retour.DatePublication;
                            dsnEnvois.AAE_Statut = retour.Statut;
                        }
                        else
                        {
                            // No matching envoi row or certificate, or the reception day differs,
                            // so the returns are stored and synchronised from scratch.
                            Ajout_Retours_DSN(flux);
                        }
                        // Saved after each flux, so an exception later keeps the earlier flux'
                        // changes.
                        dsnEntity.SaveChanges();
                        nV++;
                        decimal percentComplete = decimal.Divide((decimal)nV, retours.Flux.Count);
                        appPBar.Value =
                            Convert.ToInt32(Math.Round((double)(percentComplete * 100), 0, MidpointRounding.AwayFromZero));
                        appPBar.PerformStep();
                    }
                    Del("Mise à jour des Retours");
                    FrmSplash.Refresh();
                    nV = 0;
                    appPBar.Value = 0;
                    // Ids of every flux in the list just processed.
                    IEnumerable<string> flux_completed_list = from l in retours.Flux.AsEnumerable() select l.Id;
                    // AsEnumerable loads the whole DSN_Retour table into memory before filtering
                    // for rows without XML.
                    IEnumerable<string> flux_emptyxmldata_list = (from l in dsnEntity.DSN_Retour.AsEnumerable() where string.IsNullOrEmpty(l.XMLData) select l.FluxId).Distinct();
                    IEnumerable<string> flux_to_complete_list = flux_completed_list.Intersect(flux_emptyxmldata_list);
                    // The join keeps the Flux objects, not just their ids, so their returns are
                    // available below.
                    IEnumerable<Flux> joinquery = from l in retours.Flux join r in flux_to_complete_list on l.Id equals r select l;
                    IList<Flux> fluxlist = joinquery as IList<Flux> ?? joinquery.ToList();
                    foreach (Flux flux in fluxlist.ToList())
                    {
                        Del(string.Format("Mise à jour des retours {0}/{1}", nV, fluxlist.ToList().Count));
                        foreach (BraleZo.DSN.Retour.Retour retour in flux.Retours)
                        {
                            UpdateDsnDeclaration2(flux, retour);
                        }
                        nV++;
                        // Progress is measured against all flux of the list. With 10 flux of which
                        // 2 need completing, the bar ends at 20.
                        decimal percentComplete = decimal.Divide((decimal)nV, retours.Flux.Count);
                        appPBar.Value =
                            Convert.ToInt32(Math.Round((double)(percentComplete * 100), 0, MidpointRounding.AwayFromZero));
                        appPBar.PerformStep();
                    }
                }
            }
            finally
            {
                StopSplashScreen();
            }
        }

        /// <summary>
        /// Completes or creates the DSN_Declaration for one certificate or bilan-bis return. It
        /// fetches the XML through the PAS cache or the BAN cache, reads the declaration identity,
        /// the bilan state and the reception date, and looks the declaration up by identity and
        /// main month. A missing row is added. A row without a flux is replaced by a new one. A
        /// linked row gets its SIREN, NICs and bilan updated. Other natures are ignored.
        /// </summary>
        private void UpdateDsnDeclaration2(BraleZo.DSN.Retour.Flux flux, BraleZo.DSN.Retour.Retour retour)
        {
            XmlDocument retourDoc = null;
            // PAS returns are recognised by their URL prefix and fetched from their own host.
            if (retour.Url != null && retour.Url.Contains("https://pascrm.net-entreprises.fr/telecharger-retour/1.0/"))
            {
                // The download key is the last '/' segment of the URL. A URL ending in "/abc"
                // gives "abc", and a trailing slash gives an empty key.
                string urlEnd = retour.Url.Split(new char[] { '/' })[retour.Url.Split(new char[] { '/' }).Length - 1];
                retourDoc = TelechargerXmlRetourPAS(flux.Id, retour.Id, urlEnd);
            }
            else
            {
                retourDoc = TelechargerXmlRetourBan(flux.Id, retour.Id);
            }
            XmlNodeList xnlDi = null;
            XmlNodeList xnlDb = null;
            XmlNodeList xnlEi = null;
            // The node lists are filled only for the two natures handled below. For any other
            // nature they stay null.
            switch (retour.Nature)
            {
                case ENatureRetour.CertificatConformitéBilanAnomalies:
                case ENatureRetour.BilanIdentificationSalariésBis:
                    {
                        xnlDi = retourDoc.GetElementsByTagName("declaration_identification");
                        xnlEi = retourDoc.GetElementsByTagName("envoi_identification");
                        xnlDb = retourDoc.GetElementsByTagName("declaration_bilan");
                        retourDoc.GetElementsByTagName("envoi");
                        retourDoc.GetElementsByTagName("declaration");
                        break;
                    }
            }

            // The nature test comes first, so for other natures xnlDi is never dereferenced.
            if ((retour.Nature == ENatureRetour.CertificatConformitéBilanAnomalies || retour.Nature == ENatureRetour.BilanIdentificationSalariésBis) && xnlDi.Item(0) != null)
            {
                // Json.NET turns the node into {"declaration_identification":{...}}. A missing
                // child reads as null. A child repeated twice becomes a JSON array, and the string
                // cast then throws.
                JObject declarationIdentification = JObject.Parse(
                    JsonConvert.SerializeXmlNode(xnlDi.Item(0)));

                string ordre = (string)declarationIdentification["declaration_identification"]["ordre"];
                string nature = (string)declarationIdentification["declaration_identification"]["nature"];
                string type = (string)declarationIdentification["declaration_identification"]["type"];
                string fraction = (string)declarationIdentification["declaration_identification"]["fraction"];
                string mois = (string)declarationIdentification["declaration_identification"]["mois"];
                string siren = (string)declarationIdentification["declaration_identification"]["SIREN"];
                // siret holds nic_siege and nic holds nic_affectation. They are written to
                // Nic_Siege and Nic_Affectation respectively.
                string siret = (string)declarationIdentification["declaration_identification"]["nic_siege"];
                string nic = (string)declarationIdentification["declaration_identification"]["nic_affectation"];

                JObject declarationBilan = JObject.Parse(
                    JsonConvert.SerializeXmlNode(xnlDb.Item(0)));
                string etat = (string)declarationBilan["declaration_bilan"]["etat"];

                JObject envoi_identification = JObject.Parse(
                    JsonConvert.SerializeXmlNode(xnlEi.Item(0)));
                string date_reception = (string)envoi_identification["envoi_identification"]["date_reception"];
                string dateMoisPrincipal;
                // The main month comes from the reception date when present ("2023-05-17" gives
                // "01052023"), and otherwise from the order ("20230512" gives "01052023").
                if (!string.IsNullOrEmpty(date_reception))
                {
                    dateMoisPrincipal = string.Format("01{0}{1}", date_reception.Substring(5, 2), date_reception.Substring(0, 4));
                }
                else
                {
                    dateMoisPrincipal = string.Format("01{0}{1}", ordre.Substring(4, 2), ordre.Substring(0, 4));
                }

                using (DsnEntities dsnEntity = new DsnEntities())
                {
                    // The lookup ignores the flux id, so a declaration created before its flux was
                    // known is found here.
                    DSN_Declaration dsnDeclaration =
                        dsnEntity.DSN_Declaration.FirstOrDefault(
                            e =>
                                e.Nature_Declaration.Equals(nature) && e.Type_Declaration.Equals(type) &&
                                e.Numero_Fraction.Equals(fraction) && e.Numero_Ordre.Equals(ordre) &&
                                e.Siren.Equals(siren) &&
                                e.Date_Mois_Principal.Equals(dateMoisPrincipal));
                    // A new row is added and saved. A failed save is silently ignored, and the
                    // method returns either way.
                    if (dsnDeclaration == null)
                    {
                        dsnEntity.DSN_Declaration.Add(new DSN_Declaration
                        {
                            Nature_Declaration = nature,
                            Type_Declaration = type,
                            Numero_Fraction = fraction,
                            Numero_Ordre = ordre,
                            Date_Mois_Principal = dateMoisPrincipal,
                            Id_Flux = flux.Id,
                            Siren = siren,
                            Nic_Siege = siret,
                            Nic_Affectation = nic,
                            Bilan = etat
                        });
                        try
                        {
                            dsnEntity.SaveChanges();
                        }
                        catch
                        {
                        }
                        return;
                    }

                    // A row with a blank flux id is replaced by a new row holding the flux,
                    // instead of being edited in place.
                    if (string.IsNullOrEmpty(dsnDeclaration.Id_Flux.Trim()))
                    {
                        DSN_Declaration nouvelleDeclaration = new DSN_Declaration
                        {
                            Nature_Declaration = nature,
                            Type_Declaration = type,
                            Numero_Fraction = fraction,
                            Numero_Ordre = ordre,
                            Date_Mois_Principal = dateMoisPrincipal,
                            Id_Flux = flux.Id,
                            Siren = siren,
                            Nic_Siege = siret,
                            Nic_Affectation = nic,
                            Bilan = etat
                        };
                        // The old row is removed and saved before the new one is added. The final
                        // save below stores the addition.
                        dsnEntity.DSN_Declaration.Remove(dsnDeclaration);
                        dsnEntity.SaveChanges();
                        dsnEntity.DSN_Declaration.Add(nouvelleDeclaration);
                    }
                    else
                    {
                        // The row already has a flux. Its flux id is kept, and only the
                        // establishment fields and the bilan change.
                        dsnDeclaration.Siren = siren;
                        dsnDeclaration.Nic_Siege = siret;
                        dsnDeclaration.Nic_Affectation = nic;
                        dsnDeclaration.Bilan = etat;
                    }

                    try
                    {
                        dsnEntity.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), "DSN");
                    }
                }
            }
        }

        /// <summary>
        /// Nested form of the declaration update, working from the BAN cache only. Order, nature,
        /// type and fraction must all be present. An order of "0" takes its main month from the
        /// reception date, and any other order from its own digits. The lookup includes the flux
        /// id. A missing row is added only when SIREN, both NICs and the bilan state are present. A
        /// found row takes whichever of them are present.
        /// </summary>
        private void UpdateDsnDeclaration(BraleZo.DSN.Retour.Flux flux, BraleZo.DSN.Retour.Retour retour)
        {
            XmlDocument retourDoc = TelechargerXmlRetourBan(flux.Id, retour.Id);
            XmlNodeList xnlDi = null;
            XmlNodeList xnlDb = null;
            switch (retour.Nature)
            {
                case ENatureRetour.CertificatConformitéBilanAnomalies:
                case ENatureRetour.BilanIdentificationSalariésBis:
                    {
                        xnlDi = retourDoc.GetElementsByTagName("declaration_identification");
                        xnlDb = retourDoc.GetElementsByTagName("declaration_bilan");
                        break;
                    }
            }

            if ((retour.Nature == ENatureRetour.CertificatConformitéBilanAnomalies || retour.Nature == ENatureRetour.BilanIdentificationSalariésBis) && xnlDi.Item(0) != null)
            {
                XmlNodeList xOrdre = ((XmlElement)xnlDi.Item(0)).SelectNodes("ordre");
                if (xOrdre != null)
                {
                    XmlNode item = xOrdre.Item(0);
                    if (item != null)
                    {
                        string ordre = item.InnerXml;
                        XmlNodeList xNature = ((XmlElement)xnlDi.Item(0)).SelectNodes("nature");
                        if (xNature != null)
                        {
                            XmlNode node = xNature.Item(0);
                            if (node != null)
                            {
                                string nature = node.InnerXml;
                                XmlNodeList xType = ((XmlElement)xnlDi.Item(0)).SelectNodes("type");
                                if (xType != null)
                                {
                                    XmlNode xmlNode = xType.Item(0);
                                    if (xmlNode != null)
                                    {
                                        string type = xmlNode.InnerXml;
                                        XmlNodeList xFraction = ((XmlElement)xnlDi.Item(0)).SelectNodes("fraction");
                                        if (xFraction != null)
                                        {
                                            XmlNode xmlNode1 = xFraction.Item(0);
                                            if (xmlNode1 != null)
                                            {
                                                string fraction = xmlNode1.InnerXml;
                                                string dateMoisPrincipal = null;
                                                // An order of "0" has no month digits, so the
                                                // reception date supplies the main month instead.
                                                if (ordre == "0")
                                                {
                                                    XmlNodeList xmlNodeList = retourDoc.GetElementsByTagName("envoi_identification");
                                                    if (xmlNodeList != null)
                                                    {
                                                        XmlNode xmlNode2 = xmlNodeList.Item(0);
                                                        if (xmlNode2 != null)
                                                        {
                                                            XmlNodeList xmlNodeList1 = ((XmlElement)xmlNode2).SelectNodes("date_reception");
                                                            if (xmlNodeList1 != null)
                                                            {
                                                                XmlNode dateReceptionNode = xmlNodeList1.Item(0);
                                                                if (dateReceptionNode != null)
                                                                {
                                                                    string date_reception = dateReceptionNode.InnerXml;
                                                                    dateMoisPrincipal = string.Format("01{0}{1}", date_reception.Substring(5, 2), date_reception.Substring(0, 4));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    dateMoisPrincipal = string.Format("01{0}{1}", ordre.Substring(4, 2), ordre.Substring(0, 4));
                                                }

                                                // Uses ClassBd's connection, unlike
                                                // UpdateDsnDeclaration2, which uses the default
                                                // context.
                                                using (DsnEntities dsnEntity = new DsnEntities(ClassBdToEntityConnectionString(ClassBd)))
                                                {
                                                    DSN_Declaration dsnDeclaration =
                                                        dsnEntity.DSN_Declaration.FirstOrDefault(
                                                            e =>
                                                                e.Nature_Declaration.Equals(nature) && e.Type_Declaration.Equals(type) &&
                                                                e.Numero_Fraction.Equals(fraction) && e.Numero_Ordre.Equals(ordre) &&
                                                                e.Id_Flux.Equals(flux.Id) &&
                                                                e.Date_Mois_Principal.Equals(dateMoisPrincipal));
                                                    // No row for this identity and flux. All four extra
                                                    // values must be present for a row to be added.
                                                    if (dsnDeclaration == null)
                                                    {
                                                        XmlNodeList xSiret = ((XmlElement)xnlDi.Item(0)).SelectNodes("SIREN");
                                                        if (xSiret != null)
                                                        {
                                                            XmlNode xmlNode2 = xSiret.Item(0);
                                                            if (xmlNode2 != null)
                                                            {
                                                                XmlNodeList xNic = ((XmlElement)xnlDi.Item(0)).SelectNodes("nic_siege");
                                                                if (xNic != null)
                                                                {
                                                                    XmlNode xmlNode22 = xNic.Item(0);
                                                                    if (xmlNode22 != null)
                                                                    {
                                                                        XmlNodeList xNica = ((XmlElement)xnlDi.Item(0)).SelectNodes("nic_affectation");
                                                                        if (xNica != null)
                                                                        {
                                                                            XmlNode xmlNode3 = xNica.Item(0);
                                                                            if (xmlNode3 != null)
                                                                            {
                                                                                XmlNode bilanNode = xnlDb.Item(0);
                                                                                XmlNode xEtat = bilanNode?.SelectNodes("etat").Item(0);
                                                                                if (xEtat != null)
                                                                                {
                                                                                    dsnEntity.DSN_Declaration.Add(new DSN_Declaration
                                                                                    {
                                                                                        Nature_Declaration =
                                                                                            nature,
                                                                                        Type_Declaration = type,
                                                                                        Numero_Fraction = fraction,
                                                                                        Numero_Ordre = ordre,
                                                                                        Date_Mois_Principal
                                                                                            =
                                                                                            dateMoisPrincipal,
                                                                                        Id_Flux =
                                                                                            flux.Id,
                                                                                        Siren =
                                                                                            xmlNode2.InnerXml,
                                                                                        Nic_Siege =
                                                                                            xmlNode22.InnerXml,
                                                                                        Nic_Affectation =
                                                                                            xmlNode3.InnerXml,
                                                                                        Bilan =
                                                                                            xEtat.InnerXml
                                                                                    });
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Existing row: each value is updated only when its
                                                        // node exists, and the others keep their stored
                                                        // values.
                                                        XmlNodeList xSiret = ((XmlElement)xnlDi.Item(0)).SelectNodes("SIREN");
                                                        if (xSiret != null)
                                                        {
                                                            XmlNode xmlNode2 = xSiret.Item(0);
                                                            if (xmlNode2 != null)
                                                            {
                                                                dsnDeclaration.Siren =
                                                                    xmlNode2.InnerXml;
                                                            }
                                                        }
                                                        XmlNodeList xNic = ((XmlElement)xnlDi.Item(0)).SelectNodes("nic_siege");
                                                        if (xNic != null)
                                                        {
                                                            XmlNode xmlNode3 = xNic.Item(0);
                                                            if (xmlNode3 != null)
                                                            {
                                                                dsnDeclaration.Nic_Siege =
                                                                    xmlNode3.InnerXml;
                                                            }
                                                        }
                                                        XmlNodeList xNica = ((XmlElement)xnlDi.Item(0)).SelectNodes("nic_affectation");
                                                        if (xNica != null)
                                                        {
                                                            XmlNode xmlNode4 = xNica.Item(0);
                                                            if (xmlNode4 != null)
                                                            {
                                                                dsnDeclaration.Nic_Affectation =
                                                                    xmlNode4.InnerXml;
                                                            }
                                                        }
                                                        XmlNode bilanNode = xnlDb.Item(0);
                                                        XmlNode xEta = bilanNode?.SelectNodes("etat").Item(0);
                                                        if (xEta != null)
                                                        {
                                                            dsnDeclaration.Bilan = xEta.InnerXml;
                                                        }
                                                    }
                                                    dsnEntity.SaveChanges();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces, inside one transaction, every dsn_ligne row of the period that ends in
        /// finPeriode. The existing rows are deleted, and each rubrique of the declaration is
        /// inserted in walk order with its line number, code, label, value and employee and job
        /// numbers. It returns true after commit. On failure it shows the error and returns false,
        /// and the existing comment explains the rollback.
        /// </summary>
        private bool EnregistrementSqlDsn(DateTime finPeriode, C_DeclarationSocialeNominative dsn)
        {
            // A fresh connection from the static Program settings, independent of the ClassBd
            // property.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD("sql", Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
            bd.Cmd.Parameters.Clear();
            string sterr = "";
            try
            {
                bd.Cmd.Connection.Open();
                // Every command below runs in this transaction, so the delete and the inserts
                // commit or roll back together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                //on efface déjà au cas où
                int inumsec = int.Parse(finPeriode.Year.ToString() + finPeriode.Month.ToString());
                // The key is year then month with no zero padding. May 2023 gives "20235" = 20235,
                // and December 2023 gives 202312.
                bd.AjouterParam("@dl_dsn", inumsec);
                bd.AjouterParam("@dl_ligne", DBNull.Value);
                bd.AjouterParam("@dl_rubrique", DBNull.Value);
                bd.AjouterParam("@dl_libelle", DBNull.Value);
                bd.AjouterParam("@dl_valeur", DBNull.Value);
                bd.AjouterParam("@dl_num_sala", DBNull.Value);
                bd.AjouterParam("@dl_num_emploi", DBNull.Value);

                // The same key parameter serves the delete and every insert. The insert-only
                // parameters are declared once with DBNull and set per line.
                bd.Cmd.CommandText =
                    "delete from dsn_ligne where dl_dsn=@dl_dsn";
                bd.Cmd.ExecuteNonQuery();

                // The command text is switched once. Each line then only changes parameter values
                // and executes again.
                bd.Cmd.CommandText =
                    "insert into dsn_ligne (dl_dsn,dl_ligne,dl_rubrique,dl_libelle,dl_valeur,dl_num_sala,dl_num_emploi) values (@dl_dsn,@dl_ligne,@dl_rubrique,@dl_libelle,@dl_valeur,@dl_num_sala,@dl_num_emploi) ";

                // Line numbers restart at 1 for each save.
                ligne = 0;
                foreach (C_SousGroupe sg in dsn.ListSousGroupe)
                {
                    // Top-level subgroups are written in list order, and each one's children
                    // follow it recursively.
                    Enregistrelignes(ref bd, sg, sterr);
                }
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rolling back also undoes the delete, so the rows from the previous save stay in
                // place. When the connection did not open, there is no transaction to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                MessageBox.Show(sterr + "\n" + ex.ToString());
                return false;
            }
            finally
            {
                // Closes the connection on every path. The transaction has been committed or
                // rolled back by then.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Writes every rubrique of a subgroup as one dsn_ligne row, then recurses into its child
        /// subgroups, so parents come before their children. Certain group codes update the
        /// employee and job numbers carried in fields from their label. Those values then apply to
        /// this group's rubriques and every later one until changed.
        /// </summary>
        private void Enregistrelignes(ref BraleZo.BD.ClassBD bd, BraleZo.DSN.Classe.C_SousGroupe sg, string sterr)
        {
            try
            {
                // The group checks run once per rubrique. They always give the same values within
                // one subgroup.
                foreach (C_Rubrique r in sg.P_ListRubrique)
                {
                    //traitement en fonction du groupe
                    if (sg.P_GroupeCode.ToUpper() == "S21.G00.30")
                    {
                        // Employee number: the text between the first '-' and the next ':'. A
                        // label "A-12:B" gives 12, and the job number restarts at 0.
                        numsala = Convert.ToInt32(sg.P_GroupeLibelle.Split('-')[1].Split(':')[0]);
                        numEmploi = 0;
                    }
                    else if (sg.P_GroupeCode.ToUpper() == "S21.G00.40")
                    {
                        //pour certain arrêts de travail, il n'y a pas de S21.G00.30
                        numEmploi = Convert.ToInt32(sg.P_GroupeLibelle.Split('-')[2]);
                    }
                    else if (sg.P_GroupeCode.ToUpper() == "S21.G00.50")
                    {
                        // Job number: the second '-' part. "A-3" gives 3, and the employee number
                        // is kept.
                        numEmploi = Convert.ToInt32(sg.P_GroupeLibelle.Split('-')[1]);
                    }
                    else if (sg.P_GroupeCode.ToUpper() == "S21.G00.86")
                    {
                        numEmploi = Convert.ToInt32(sg.P_GroupeLibelle.Split('-')[1]);
                    }
                    else if (sg.P_GroupeCode.ToUpper() == "S21.G00.85")
                    {
                        // This group clears the employee number, so its lines and the lines after
                        // it store NULL.
                        numsala = -1;
                    }

                    // Shared across recursion, so numbering continues through child subgroups
                    // without restarting.
                    ligne++;

                    string strRub = r.P_RubriqueLibelle.Trim();

                    // Labels are trimmed and cut to 30 characters, the length written to
                    // dl_libelle.
                    if (strRub.Length > 30)
                    {
                        strRub = strRub.Substring(0, 30);
                    }
                    sterr = ligne.ToString() + ";" + r.P_RubriqueCode + ";" + strRub + ";" + r.F_GetDsnValue();

                    // Keeps the text after the first 16 characters and before the last one. A
                    // value of length 20 keeps characters 16 to 18. Values shorter than 17
                    // characters throw, and the transaction rolls back.
                    string strvaleur = r.F_GetDsnValue().Substring(16, r.F_GetDsnValue().Length - 17);

                    bd.Cmd.Parameters["@dl_ligne"].Value = ligne;
                    bd.Cmd.Parameters["@dl_rubrique"].Value = r.P_RubriqueCode;
                    bd.Cmd.Parameters["@dl_libelle"].Value = strRub;
                    bd.Cmd.Parameters["@dl_valeur"].Value = strvaleur;

                    // Only positive numbers are stored. -1 and 0 become NULL.
                    if (numsala > 0)
                    {
                        bd.Cmd.Parameters["@dl_num_sala"].Value = numsala;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@dl_num_sala"].Value = DBNull.Value;
                    }

                    if (numEmploi > 0)
                    {
                        bd.Cmd.Parameters["@dl_num_emploi"].Value = numEmploi;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@dl_num_emploi"].Value = DBNull.Value;
                    }

                    bd.Cmd.ExecuteNonQuery();
                }
                // Children reuse the same command and transaction.
                foreach (C_SousGroupe s in sg.P_ListSousGroupe)
                {
                    Enregistrelignes(ref bd, s, sterr);
                }
            }
            catch (Exception)
            {
                // EnregistrementSqlDsn rolls the lines back and shows the error once.
                throw;
            }
        }

        /// <summary>
        /// Records a sent declaration in DSN_Declaration. It stores the order, nature, type,
        /// fraction and establishment, and the send time is now. Event declarations also store the
        /// employee's matricule and the relevant stop or return date. Depending on the nature, it
        /// then updates employee changes, contract ends, or stop and return records. Errors are
        /// logged and not rethrown, so DepotFichierDsn still shows its success message.
        /// </summary>
        private void Sauvegarde_Declaration(C_DeclarationSocialeNominative dsn_declare)
        {
            try
            {
                var dsn_bd = new BraleZo.DSN.DAL.DSN_Declaration();
                dsn_bd.Numero_Ordre = dsn_declare.P_Declaration.Ordre.P_Valeur;
                dsn_bd.Date_Envoi_DSN = DateTime.Now;
                dsn_bd.Nature_Declaration = dsn_declare.P_Declaration.NatureDeclaration.F_ValeurToString();
                dsn_bd.Type_Declaration = dsn_declare.P_Declaration.DeclarationType.F_ValeurToString();
                dsn_bd.Numero_Fraction = dsn_declare.P_Declaration.Fraction.P_Valeur;
                dsn_bd.Siren = dsn_declare.P_Declaration.Entreprise.Siren.P_Valeur;
                dsn_bd.Nic_Siege = dsn_declare.P_Declaration.Entreprise.Nic.P_Valeur;
                dsn_bd.Nic_Affectation = dsn_declare.P_Declaration.Entreprise.EtablissementAffectation.Nic.P_Valeur;

                // A monthly declaration stores its own month value. Any other nature stores the
                // period's start in the form 01MMyyyy.
                if (dsn_declare.P_Declaration.NatureDeclaration.Valeur == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    dsn_bd.Date_Mois_Principal = dsn_declare.P_Declaration.Mois.P_Valeur;
                }
                else
                {
                    // Only MM and yyyy are format specifiers. "01" is copied literally, so 10 May
                    // 2023 gives "01052023".
                    dsn_bd.Date_Mois_Principal = dsn_declare.P_DsnDataService.P_DebutPeriode.ToString("01MMyyyy");
                }

                if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.SignalementArretTravail)
                {
                    // Event declarations concern one employee, the first individual of the
                    // assignment establishment.
                    dsn_bd.Matricule_Salarie =
                        dsn_declare.P_Declaration.Entreprise.EtablissementAffectation.Individus.First().Matricule.P_Valeur;
                    dsn_bd.Date_Arret_Travail = dsn_declare.P_DsnDataService.P_ArretTravail.DernierJourTravaille;
                }
                else
                {
                    if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                        C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                    {
                        dsn_bd.Matricule_Salarie = dsn_declare.P_Declaration.Entreprise.EtablissementAffectation
                            .Individus.FirstOrDefault()
                            .Matricule.P_Valeur;

                        dsn_bd.Date_Arret_Travail = dsn_bd.Date_Arret_Travail =
                            dsn_declare.P_DsnDataService.P_ArretTravail.DateReprise;
                    }
                    else
                    {
                        if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                            C_Enum.ENatureDeclaration.SignalementFinContratTravail
                            || dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                            C_Enum.ENatureDeclaration.SignalementFCTU)
                        {
                            dsn_bd.Matricule_Salarie = dsn_declare.P_Declaration.Entreprise.EtablissementAffectation
                                .Individus.FirstOrDefault()
                                .Matricule.P_Valeur;
                        }
                    }
                }
                // Saved before the nature-specific updates, so the declaration row exists even if
                // one of them fails.
                C_DataService.Dsn_Declaration_Add_Update(dsn_bd);

                if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    // Only monthly declarations push employee changes through the data service.
                    DsnDataService.F_MajChangementSalarie(dsn_declare);
                }

                if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.SignalementFinContratTravail
                    || dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    C_DataService.Dsn_Fin_Contrat_Add_Update(dsn_declare);
                }
                if (dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.SignalementArretTravail
                    || dsn_declare.P_Declaration.NatureDeclaration.Valeur ==
                    C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail)
                {
                    C_DataService.DSN_ArretRepriseTravail_Add_Update(dsn_declare);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), "Sauvegarde DSN Declaration");
            }
        }

        /// <summary>
        /// Dépot d'un fichier DSN
        /// </summary>
        /// <param name="codeEnvoiFichier"></param>
        /// <param name="dsn"></param>
        /// <param name="debutPeriode"></param>
        /// <param name="finPeriode"></param>
        /// <param name="controleUniquement"></param>
        /// <param name="pathErrorFile"></param>
        public void DepotFichierDsn(C_Enum.ECodeEnvoiFichier codeEnvoiFichier, C_DeclarationSocialeNominative dsn,
            DateTime debutPeriode, DateTime finPeriode, bool controleUniquement, ref string pathErrorFile)
        {
            // Full send flow for one declaration. It writes the file into the validator's input
            // folder, runs the validator, and checks the validator's bilan. When the bilan is OK,
            // in Normal mode and not only checking, it saves the lines for real sends and offers
            // to deposit, then offers to save a copy. When the bilan has anomalies, it shows the
            // detail or returns the result path. Errors are logged, and the cursor is restored.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The file is named after the declaration's order number, such as "20230512.dsn".
                string dataFileIn = string.Format(@"{0}.dsn", dsn.P_Declaration.Ordre.P_Valeur);

                string currentDsnPathOut = C_DsnService.GetValidateurConfig("DsnPathOut");

                // Both folders come from GetValidateurConfig. A null folder makes Path.Combine
                // throw, which the catch below logs.
                string dsnFileNameIn = Path.Combine(GetValidateurConfig("DsnPathIn"), dataFileIn);
                string dsnFileNameResult = Path.Combine(currentDsnPathOut, dataFileIn);
                // The validator's result for "X.dsn" is expected in the output folder as
                // "X.dsn.xml".
                string dsnFileNameDir = string.Format(@"{0}.xml", dsnFileNameResult);

                // Written first, because the validator reads this file.
                bool dsnFileGenerated =
                    Dsn_generer_fichier_depôt(dsn, dsnFileNameIn);

                // Runs even when writing failed. The result is checked together with the write
                // result below.
                bool dsnFileTestGenerated =
                    Start_validateur_Mode_Batch(dsnFileNameIn, dsnFileNameDir);


                // A failed write or a missing validator result ends here. The validator step has
                // already shown its own message.
                if (dsnFileGenerated && dsnFileTestGenerated)
                {
                    // Throws when the result file is not well-formed XML. The catch below logs it.
                    if (ControlerFichierDsnIsOK(dsnFileNameDir))
                    {
                        if (ModeService == C_Enum.EModeService.Normal && !controleUniquement)
                        {
                            // Real sends save their lines first. A failed save stops the flow
                            // before any deposit.
                            if (codeEnvoiFichier == C_Enum.ECodeEnvoiFichier.Reel && !EnregistrementSqlDsn(finPeriode, dsn))
                            {
                                return;
                            }

                            // A test send is deposited without saving lines, after a reminder to
                            // send again for real.
                            if (MessageBox.Show("Voulez-vous déposer l'événement ?", "BraleZo DSN", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (codeEnvoiFichier == C_Enum.ECodeEnvoiFichier.Essai)
                                {
                                    MessageBox.Show(
                                        "Vous êtes en mode Essai !! Si le Bilan est OK, n'oubliez pas d'envoyer à nouveau en mode Réél pour activer les traitements DSN"
                                        , "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                // DeposerDsn rethrows on failure. Sauvegarde_Declaration and the
                                // success message are then skipped, and the catch below logs the
                                // error again.
                                DeposerDsn(debutPeriode, finPeriode, dsn, codeEnvoiFichier);
                                Sauvegarde_Declaration(dsn);
                                MessageBox.Show("Génération et envoi effectués avec succés");
                            }

                            // Offered whether or not the user deposited.
                            if (MessageBox.Show("Voulez-vous enregistrer l'événement ?", "BraleZo DSN", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                GenererFichierDsn(dsn);
                            }
                        }
                    }
                    else
                    {
                        // The bilan is not OK. With controleUniquement the result path is
                        // returned; otherwise the detail form is shown.
                        MessageBox.Show("Des anomalies ont été detectées", "BraleZo DSN", MessageBoxButtons.OK);
                        if (!controleUniquement)
                        {
                            // Gets the result path without the ".xml" extension.
                            FrmDetailRetourBan frmDetailRetour =
                                new FrmDetailRetourBan(dsnFileNameResult, this);
                            frmDetailRetour.ShowDialog();
                        }
                        else
                        {
                            // Only the checking mode fills the ref path. The caller opens it
                            // itself.
                            pathErrorFile = dsnFileNameDir;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Every error in the flow, a failed deposit included, ends here and is not
                // rethrown.
                ClassErreur.Erreur(err.ToString(), "Validateur Mode BAtch");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Dépot d'un fichier DSN préparatif
        /// </summary>
        /// <returns>statut d'execution</returns>
        private bool Dsn_generer_fichier_depôt(BraleZo.DSN.Classe.C_DeclarationSocialeNominative dsn, string dsnFileNameIn)
        {
            // Writes the generated declaration to the given path, replacing any previous file, and
            // returns true once it is written. The file is UTF-8, the StreamWriter default, while
            // DeposerDsn sends the same text ASCII-encoded. Errors are logged and give false.
            bool statut = false;
            try
            {
                if (File.Exists(dsnFileNameIn))
                {
                    File.Delete(dsnFileNameIn);
                }
                // The writer is disposed before returning, so the validator can open the finished
                // file.
                using (StreamWriter writer = new StreamWriter(dsnFileNameIn))
                {
                    System.Text.StringBuilder sb = dsn.F_GenererFichier();

                    writer.Write(sb.ToString());
                    statut = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DepotFichierDsn");
            }
            return statut;
        }

        /// <summary>
        /// Génération d'un fichier dsn dd test en mode batch avec validateur
        /// </summary>
        /// <param name="dsnFileNameIn"></param>
        /// <param name="Fileresult"></param>
        /// <returns>bool statut</returns>
        private bool Start_validateur_Mode_Batch(string dsnFileNameIn, string Fileresult)
        {
            // Runs the validator and waits for its result file. The old result is deleted first,
            // so only a fresh file counts. If no result appears, the validator runs again after 3
            // seconds, up to 4 times. That makes at most 5 runs and 12 seconds of sleeping on the
            // calling thread. It returns true when the file exists, and otherwise shows a message.
            bool statut = false;
            const bool activateTimer = true;
            int counter = 0;
            try
            {
                if (File.Exists(Fileresult))
                {
                    File.Delete(Fileresult);
                }

                // StartServiceValidateur waits for the script to finish, so the result is checked
                // only after each run ends.
                StartServiceValidateur(dsnFileNameIn);
                // The counter stops the loop after four retries even if the file never appears.
                while (!File.Exists(Fileresult) && counter < 4)
                {
                    if (activateTimer)
                    {
                        Thread.Sleep(3000);
                        counter = counter + 1;
                        StartServiceValidateur(dsnFileNameIn);
                    }
                }
                // The final existence check decides the result, whatever the retries did.
                if (File.Exists(Fileresult))
                {
                    statut = true;
                }
                else
                {
                    MessageBox.Show("Le validateur n'arrive pas à traiter le fichier, essayer à nouveau ou contacter BraleZo", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception err)
            {

                ClassErreur.Erreur(err.ToString(), "Validateur Mode BAtch");
            }
            return statut;
        }


        /// <summary>
        /// Permet de lancer un traitement validateur
        /// </summary>
        /// <param name="strCommand"></param>
        /// <param name="strCommandParameters"></param>
        /// <param name="strWorkingDirectory"></param>
        public static void StartProcessValidateur(string strCommand, string strCommandParameters, string strWorkingDirectory)
        {
            // Starts a command without a window, redirecting its output, from a new thread, and
            // returns at once without waiting. The process, the thread start and the thread are
            // kept in the static fields. A start failure inside the thread is shown as a message
            // from that thread.
            CurrentProcess = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    FileName = strCommand,
                    Arguments = strCommandParameters,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    ErrorDialog = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = strWorkingDirectory,
                    Verb = "runas"
                }
            };

            try
            {
                bool ret = false;
                // ret records whether Start succeeded but is only visible inside this method.
                CurrentThreadStart = (() =>
                {
                    try
                    {
                        ret = CurrentProcess.Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                });
                // The new thread runs only the Start call and ends right after it.
                CurrentThread = new Thread(CurrentThreadStart);
                CurrentThread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the validator result and returns true only when the first child of the first
        /// declaration_bilan element reads "OK" in any case. No such element gives false. A missing
        /// or malformed file throws to the caller. XmlDocument drops whitespace-only text by
        /// default, so indentation does not hide the first child.
        /// </summary>
        private bool ControlerFichierDsnIsOK(string dsnFileNameResult)
        {
            bool statut = false;
            XmlDocument Doc = new XmlDocument();
            Doc.Load(dsnFileNameResult);
            XmlNodeList xnlResult = Doc.GetElementsByTagName("declaration_bilan");
            if (xnlResult.Count != 0)
            {
                // ToUpper makes "ok" and "Ok" count as OK.
                if (xnlResult[0].ChildNodes[0].InnerText.ToUpper().Equals("OK"))
                {
                    statut = true;
                }
            }
            return statut;
        }

        /// <summary>
        /// Générer le dsn en fichier
        /// </summary>
        public void GenererFichierDsn(C_DeclarationSocialeNominative dsn)
        {
            // Asks where to save the generated file and writes it there. The dialog starts in the
            // folder remembered in conf_dsn.xml, and the chosen folder is saved back before
            // writing. Cancelling writes nothing.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Dsn files (*.dsn)|*.dsn|All files (*.*)|*.*";
            dlg.DefaultExt = ".dsn";
            // FilterIndex starts at 1, so 2 preselects "All files".
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            string folder = GetSaveDirectory();
            if (folder != "")
            {
                dlg.InitialDirectory = folder;
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Remembered first, so a failed write still updates the folder.
                    SetSaveDirectory(Path.GetDirectoryName(dlg.FileName));
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    StreamWriter writer = new StreamWriter(dlg.FileName);
                    System.Text.StringBuilder sb = dsn.F_GenererFichier();

                    writer.Write(sb.ToString());
                    writer.Close();

                    MessageBox.Show("Génération du fichier terminée");
                }
                finally
                {


                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Créer une nouvelle dsn d'évènement pour arrêt de travail
        /// </summary>
        /// <param name="debutPeriode">Date debut de periode</param>
        /// <param name="finPeriode">Date de fin de période</param>
        /// <returns>statut d'exécution</returns>
        public bool CreerEvenementArretDeTravail(DateTime debutPeriode, DateTime finPeriode)
        {

            // Arrêt-de-travail event. The user picks the employee, the stop, the declaration type
            // and the test-or-real code in a form. A cancel returns false. Otherwise it builds the
            // declaration with an empty contract end and the static data-service database, and
            // runs the full send flow. True means the flow ran, not that a deposit happened,
            // because DepotFichierDsn handles its own failures.
            try
            {
                C_Enum.ETypeDeclaration typeDeclaration =
                    C_Enum.ETypeDeclaration.Normale;
                string idAnnuleOuRemplace = "0";
                C_DeclarationSocialeNominative.C_ArretTravail arretTravail =
                    new C_DeclarationSocialeNominative.C_ArretTravail();

                DAL.Salarie salarieActuel = null;
                using (Forms.FormSelectArretTravailSalarie frmSelectSalarie =
                    new Forms.FormSelectArretTravailSalarie(debutPeriode, finPeriode,
                        C_Enum.ENatureDeclaration.SignalementArretTravail, DsnDataService))
                {
                    if (frmSelectSalarie.ShowDialog() == DialogResult.OK)
                    {
                        salarieActuel = frmSelectSalarie.ActuelSalarie;
                        arretTravail = frmSelectSalarie.ArretTravail;
                        typeDeclaration = frmSelectSalarie.TypeDeclaration;
                    }
                    else
                    {
                        return false;
                    }

                    C_DeclarationSocialeNominative.C_ContratTravailFin dsnContratFin =
                        new C_DeclarationSocialeNominative.C_ContratTravailFin();
                    C_Enum.ECodeEnvoiFichier codeEnvoiFichier = frmSelectSalarie.CodeEnvoiFichier;
                    idAnnuleOuRemplace = frmSelectSalarie.IdAnnuleOuRemplace;
                    // Uses C_DataService.ClassBd, the static database, rather than this instance's
                    // ClassBd.
                    C_DeclarationSocialeNominative dsnATReprise = new C_DeclarationSocialeNominative(
                        C_Enum.ENatureDeclaration.SignalementArretTravail
                        , typeDeclaration,
                        codeEnvoiFichier, dsnContratFin, salarieActuel,
                        arretTravail, debutPeriode, finPeriode, C_DataService.ClassBd, idAnnuleOuRemplace, true, false);




                    string pathErrorFile = string.Empty;
                    DepotFichierDsn(codeEnvoiFichier, dsnATReprise,
                        debutPeriode, finPeriode, false, ref pathErrorFile);
                }

                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Créer une nouvelle dsn d'évènement pour reprise travail
        /// </summary>
        /// <param name="debutPeriode">Date debut de periode</param>
        /// <param name="finPeriode">Date de fin de période</param>
        /// <returns>statut d'exécution</returns>
        public bool CreerEvenementRepriseDeTravail(DateTime debutPeriode, DateTime finPeriode)
        {
            // Return-to-work event with the same flow as CreerEvenementArretDeTravail. The
            // annul-or-replace id is always "0" here, whatever the form holds. Errors are logged
            // under the company name and version instead of being shown.
            try
            {
                C_Enum.ETypeDeclaration typeDeclaration =
                    C_Enum.ETypeDeclaration.Normale;
                string idAnnuleOuRemplace = "0";
                C_DeclarationSocialeNominative.C_ArretTravail arretTravail =
                    new C_DeclarationSocialeNominative.C_ArretTravail();

                DAL.Salarie salarieActuel = null;
                using (Forms.FormSelectArretTravailSalarie frmSelectSalarie =
                    new Forms.FormSelectArretTravailSalarie(debutPeriode, finPeriode,
                        C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail, DsnDataService))
                {
                    if (frmSelectSalarie.ShowDialog() == DialogResult.OK)
                    {
                        salarieActuel = frmSelectSalarie.ActuelSalarie;
                        arretTravail = frmSelectSalarie.ArretTravail;
                        typeDeclaration = frmSelectSalarie.TypeDeclaration;
                    }
                    else
                    {
                        return false;
                    }

                    C_DeclarationSocialeNominative.C_ContratTravailFin dsnContratFin =
                        new C_DeclarationSocialeNominative.C_ContratTravailFin();
                    C_Enum.ECodeEnvoiFichier codeEnvoiFichier = frmSelectSalarie.CodeEnvoiFichier;
                    // Reset to "0" after the form, so this event is always sent as a plain
                    // declaration.
                    idAnnuleOuRemplace = "0";
                    C_DeclarationSocialeNominative dsnATReprise = new C_DeclarationSocialeNominative(
                        C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail
                        , typeDeclaration,
                        codeEnvoiFichier, dsnContratFin, salarieActuel,
                        arretTravail, debutPeriode, finPeriode, C_DataService.ClassBd, idAnnuleOuRemplace, true, false);




                    string pathErrorFile = string.Empty;
                    DepotFichierDsn(codeEnvoiFichier, dsnATReprise,
                        debutPeriode, finPeriode, false, ref pathErrorFile);
                }

                return true;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Classe.Societe.NomCourant + " v." + C_Var.Maj);
                return false;
            }
        }

        /// <summary>
        /// Créer un signalement en evenement de fin de contrat
        /// </summary>
        public bool CreerEvenementFinDeContrat(DateTime debutPeriode, DateTime finPeriode)
        {
            // Contract-end event. The form gives the employee, the contract end, the nature, the
            // type and the test-or-real code. The period becomes the calendar month of the
            // contract end. The declaration is previewed, and it is sent only when the preview is
            // confirmed. It returns true only after the send flow ran.
            bool statut = false;
            try
            {
                C_Enum.ETypeDeclaration typeDeclaration =
                    C_Enum.ETypeDeclaration.Normale;
                string idAnnuleOuRemplace = "0";
                using (Forms.FormSelectFinContratSalarie frmSelectSalarie =
                    new Forms.FormSelectFinContratSalarie(debutPeriode, finPeriode,
                        C_Enum.ENatureDeclaration.SignalementFCTU, DsnDataService))
                {
                    if (frmSelectSalarie.ShowDialog() == DialogResult.OK)
                    {
                        Salarie currentSalarie = frmSelectSalarie.CurrentSalarie;
                        typeDeclaration = frmSelectSalarie.TypeDeclaration;
                        C_DeclarationSocialeNominative.C_ContratTravailFin contratFin = frmSelectSalarie.ContratFin;
                        C_Enum.ECodeEnvoiFichier codeEnvoiFichier = frmSelectSalarie.CodeEnvoiFichier;
                        idAnnuleOuRemplace = frmSelectSalarie.IdAnnuleOuRemplace;

                        // The period is the month of the end date. An end on 2023-05-17 gives
                        // 2023-05-01 to 2023-05-31.
                        debutPeriode = new DateTime(contratFin.DateFin.Year, contratFin.DateFin.Month, 1);
                        finPeriode = debutPeriode.AddMonths(1).AddDays(-1);
                        C_DeclarationSocialeNominative dsnContratfin =
                                new C_DeclarationSocialeNominative(frmSelectSalarie.NatureDeclaration, typeDeclaration,
                                codeEnvoiFichier, contratFin, currentSalarie, null,
                                debutPeriode
                                , finPeriode, ClassBd, idAnnuleOuRemplace, true, false);

                        // The preview must be confirmed with OK, or nothing is sent and the result
                        // stays false.
                        Forms.FormAperçuFlux frmflux = new Forms.FormAperçuFlux(dsnContratfin);
                        if (frmflux.ShowDialog() == DialogResult.OK)
                        {
                            string pathErrorFile = string.Empty;
                            DepotFichierDsn(codeEnvoiFichier, dsnContratfin,
                                debutPeriode, finPeriode, false, ref pathErrorFile);
                            statut = true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Classe.Societe.NomCourant + " v." + C_Var.Maj);
            }
            return statut;
        }

        /// <summary>
        /// Créer sa dsn mensuelle
        /// </summary>
        public bool CreerDeclaration(DateTime debutPeriode, DateTime finPeriode)
        {
            // Monthly declaration. The form supplies the type, the send code and the period.
            // Non-nil declarations need a validated pay and existing contributions. The user may
            // then adjust the URSSAF, ARRCO and DGFIP payment amounts before the send flow runs,
            // and a marker file is created. False comes only from those checks, an abandoned
            // amount edit or an exception. Closing the form without OK still returns true.
            bool statut = false;
            try
            {
                using (FormCreerDeclaration frmDeclaration = new FormCreerDeclaration(debutPeriode, finPeriode, DsnDataService, this))
                {
                    if (frmDeclaration.ShowDialog() == DialogResult.OK)
                    {
                        C_Enum.ETypeDeclaration typeDeclaration = frmDeclaration.P_TypeDeclaration;
                        C_Enum.ECodeEnvoiFichier codeEnvoiFichier = frmDeclaration.P_CodeEnvoiFichier;
                        // The start comes from a static member of the form, and the end from the
                        // instance.
                        debutPeriode = FormCreerDeclaration.P_DebutPeriode;
                        finPeriode = frmDeclaration.P_FinPeriode;
                        string idAnnuleOuRemplace = "0";
                        // Nil declarations skip both checks, because they carry no pay.
                        if (!DsnDataService.F_IsPayeValidee(debutPeriode, finPeriode) &&
                            !typeDeclaration.Equals(C_Enum.ETypeDeclaration.NormaleNeant) &&
                            !typeDeclaration.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                        {
                            MessageBox.Show("Veuillez d'abord valider la paye !", "Interruption",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (!BraleZo.DSN.DAL.C_DataService.Cotisation_Cot_Last_Paye_Ok(debutPeriode)
                            && !typeDeclaration.Equals(C_Enum.ETypeDeclaration.NormaleNeant) &&
                            !typeDeclaration.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                        {
                            MessageBox.Show(
                                "Les cotisations salariales semblent être absentes. \n Veuillez vérifier que la paye est bien validée et de tester l'édition des cotisations. En cas de problème annuler et revalider la paye. ",
                                "Interruption",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // Monthly nature, with no contract end, employee or stop.
                        C_DeclarationSocialeNominative dsn = new C_DeclarationSocialeNominative(
                            C_Enum.ENatureDeclaration.DsnMensuelle, typeDeclaration, codeEnvoiFichier, null, null,
                            null, debutPeriode, finPeriode, ClassBd, idAnnuleOuRemplace, frmDeclaration.P_Regulation, frmDeclaration.P_Assujettissement);

                        string pathErrorFile = string.Empty;
                        if (MessageBox.Show(
                            "Souhaitez vous modifier les règlements relatifs aux organismes de protection sociale?" + Environment.NewLine + "Avertissement: Vous avez la possibilité de modifier le montant des règlements pour URSSAF et L'ARRCO afin" +
                            Environment.NewLine + "de tenir compte d'un trop réglé ou d'un manque à régler", "Montants URSSAF et ARRCO",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The payment blocks are children of the first S21.G00.11 subgroup.
                            // When none exists, First throws and the catch logs it.
                            List<C_SousGroupe> versements =
                                dsn.P_Declaration.Entreprise.P_ListSousGroupe.First(f => f.P_GroupeCode == "S21.G00.11")
                                    .P_ListSousGroupe;
                            C_SousGroupe ops = null;
                            C_SousGroupe ops2 = null;
                            C_SousGroupe ops3 = null;
                            // Blocks are found by their label: "URSSAF" and "ARRCO" must match
                            // case, "DGFIP" matches in any case. A later match replaces an earlier
                            // one.
                            foreach (C_SousGroupe versm in versements)
                            {
                                if (versm.P_GroupeCode == "S21.G00.20" && versm.P_GroupeLibelle.Contains("URSSAF"))
                                {
                                    ops = versm;
                                }
                                if (versm.P_GroupeCode == "S21.G00.20" && versm.P_GroupeLibelle.Contains("ARRCO"))
                                {
                                    ops2 = versm;
                                }
                                if (versm.P_GroupeCode == "S21.G00.20" && versm.P_GroupeLibelle.ToUpper().Contains("DGFIP"))
                                {
                                    ops3 = versm;
                                }
                            }
                            // All three blocks must exist before any amount can be edited.
                            if (ops2 != null && ops != null && ops3 != null)
                            {
                                Forms.FormMontantOPS mt =
                                    new Forms.FormMontantOPS(
                                        ops.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005")
                                            .P_Valeur,
                                        ops2.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005")
                                            .P_Valeur,
                                        ops3.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005")
                                            .P_Valeur);

                                // Only a Yes result applies the edits. Any other result abandons
                                // the declaration.
                                if (mt.ShowDialog() == DialogResult.Yes)
                                {
                                    //urssaf
                                    if (mt.mt_urssaf == "0")
                                    {
                                        // An amount of exactly "0" removes the whole payment block
                                        // from the declaration.
                                        versements.Remove(ops);
                                    }
                                    else
                                    {
                                        // Decimal commas become dots, so "1234,56" is stored as
                                        // "1234.56".
                                        ops.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005").P_Valeur = mt.mt_urssaf.Replace(',', '.');
                                    }
                                    //arco
                                    if (mt.mt_arrco == "0")
                                    {
                                        versements.Remove(ops2);
                                    }
                                    else
                                    {
                                        ops2.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005").P_Valeur = mt.mt_arrco.Replace(',', '.');
                                    }

                                    //mt_dgfip
                                    if (mt.mt_dgfip == "0")
                                    {
                                        versements.Remove(ops3);
                                    }
                                    else
                                    {
                                        ops3.P_ListRubrique.First(f => f.P_RubriqueCode == "S21.G00.20.005").P_Valeur = mt.mt_dgfip.Replace(',', '.');
                                    }
                                }
                                else
                                {
                                    // Closing the amount form without Yes stops before anything is
                                    // sent.
                                    return false;
                                }
                                mt.Dispose();
                            }
                            else
                            {
                                MessageBox.Show("Problème sur les montants urssaf ou arrco. Interruption de la procédure!");
                                return false;
                            }
                        }
                        DepotFichierDsn(codeEnvoiFichier, dsn, debutPeriode, finPeriode, false,
                            ref pathErrorFile);

                        // Creates the marker file named by the form's static path after the send
                        // flow.
                        File.Create(FormCreerDeclaration.fic_regulodeom1304);
                        statut = true;
                    }
                }
                // Also reached when the form closed without OK, so that case returns true.
                statut = true;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Classe.Societe.NomCourant + " v." + C_Var.Maj);
            }
            return statut;
        }

        /// <summary>
        /// The paths depend on the static NormeUtilisee, which must be set first; an unknown norm
        /// or parameter gives null. Folders for 2019 onward end with a backslash and earlier ones
        /// do not; Path.Combine accepts both. Norms from 2022 on use the Win64 script.
        /// </summary>
        /// <summary>
        /// Un élément « validateur » + paramètre de conf_dsn.xml (validateurExecuteFileName,
        /// validateurDsnPathIn…) remplace le chemin du validateur : son emplacement est un réglage.
        /// </summary>
        private static string GetReglageValidateur(string paramName)
        {
            // Reads the element named "validateur" plus the parameter, for example
            // validateurDsnPathOut, directly under the root of the configuration file beside the
            // assembly. A non-blank value is returned trimmed. A missing file, a missing element
            // or an error gives null, and errors are logged.
            try
            {
                string nomFichier = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Program.file_conf);
                if (File.Exists(nomFichier))
                {
                    // A null XmlResolver stops the document from fetching any external DTD or
                    // entity while loading.
                    XmlDocument document = new XmlDocument { XmlResolver = null };
                    document.Load(nomFichier);
                    // The null-conditional handles an empty document, and a missing element gives
                    // null.
                    XmlNode noeud = document.DocumentElement?.SelectSingleNode("validateur" + paramName);
                    if (noeud != null && !string.IsNullOrWhiteSpace(noeud.InnerText))
                        return noeud.InnerText.Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN");
            }
            return null;
        }

        public static string GetValidateurConfig(string paramName)
        {
            // A configured value always wins over the built-in folders, whatever the norm.
            string reglage = GetReglageValidateur(paramName);
            if (reglage != null)
                return reglage;

            #region Version 2025
            // Each norm is tested in turn, and only the matching block returns. A known norm with
            // an unknown parameter name falls through every block to null.
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2025V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2025\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2025\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2025\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2025\Autocontrol-ValidateurModeBatchWin64.cmd";
                }
            }
            #endregion
            #region Version 2024
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2024V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2024\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2024\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2024\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2024\Autocontrol-ValidateurModeBatchWin64.cmd";
                }
            }
            #endregion
            #region Version 2023
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2023V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2023\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2023\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2023\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2023\Autocontrol-ValidateurModeBatchWin64.cmd";
                }
            }
            #endregion
            #region Version 2022
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2022V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2022\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2022\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2022\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2022\Autocontrol-ValidateurModeBatchWin64.cmd";
                }
            }
            #endregion
            #region Version 2021
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2021\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2021\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2021\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2021\Autocontrol-ValidateurModeBatchWin32.cmd";
                }
            }
            #endregion
            #region Version 2020
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2020V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2020\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2020\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2020\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2020\Autocontrol-ValidateurModeBatchWin32.cmd";
                }
            }
            #endregion
            #region Version 2019
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2019\fichier\out\";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2019\fichier\in\";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2019\";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2019\Autocontrol-ValidateurModeBatchWin32.cmd";
                }
            }
            #endregion
            #region Version 2018
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Annee2018V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\validateur2018\fichier\out";
                    case "DsnPathIn":
                        return @"C:\Dsn\validateur2018\fichier\in";
                    case "WorkingDirectory":
                        return @"C:\Dsn\validateur2018";
                    case "ExecuteFileName":
                        return @"C:\Dsn\validateur2018\Autocontrol-ValidateurModeBatchWin32.cmd";
                }
            }
            #endregion
            #region Version 2017
            // The three phase norms share one undated folder set.
            if (NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Phase1V1) ||
                NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                || NormeUtilisee.Equals(C_Enum.ENumeroVersionNormeUtilisee.Phase3V1))
            {
                switch (paramName)
                {
                    case "DsnPathOut":
                        return @"C:\Dsn\Validateur\fichier\out";
                    case "DsnPathIn":
                        return @"C:\Dsn\Validateur\fichier\in";
                    case "WorkingDirectory":
                        return @"c:\Dsn\Validateur";
                    case "ExecuteFileName":
                        return @"c:\dsn\validateur\Autocontrol-ValidateurModeBatchWin32.cmd";
                }
            }
            #endregion
            // No configured value and no matching norm and parameter.
            return null;
        }

        /// <summary>
        /// Prepares the validator's working tree for the current norm. It creates the out, in,
        /// working and logs folders, then copies each embedded validator resource into the bin,
        /// conf, jar, lib or normes subfolder, or log4j.xml into the working folder. Existing files
        /// are never overwritten, so a changed resource reaches disk only after its file is
        /// deleted.
        /// </summary>
        public static void SetValidateurDirectory(ClassBD classBd)
        {
            string currentDsnPathOut = GetValidateurConfig("DsnPathOut");
            string currentDsnPathIn = GetValidateurConfig("DsnPathIn");
            string workingDirectory = GetValidateurConfig("WorkingDirectory");

            // Directory.CreateDirectory also creates missing parent folders.
            if (!Directory.Exists(currentDsnPathOut))
                Directory.CreateDirectory(currentDsnPathOut);
            if (!Directory.Exists(currentDsnPathIn))
                Directory.CreateDirectory(currentDsnPathIn);
            if (!Directory.Exists(workingDirectory))
                Directory.CreateDirectory(workingDirectory);

            if (!Directory.Exists(string.Format(@"{0}\logs", workingDirectory)))
                Directory.CreateDirectory(string.Format(@"{0}\logs", workingDirectory));

            // Manifest names use dots for folders, so the folder can only be read from the first
            // part of each name.
            foreach (var res in Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(e => e.StartsWith("BraleZo.DSN.Validateur")).ToList())
            {
                Stream streamResource = Assembly.GetExecutingAssembly().GetManifestResourceStream(res);
                // Removing the prefix leaves names such as "bin.tool.cmd". Any deeper folder is
                // flattened into the file name, so "lib.sub.x.jar" becomes lib\sub.x.jar.
                string namefic = res.Replace("BraleZo.DSN.Validateur.", "");
                // Each branch creates its subfolder before writing, and skips files already
                // present.
                if (namefic.StartsWith("bin"))
                {
                    string binPath = string.Format(@"{0}\{1}\{2}", workingDirectory, "bin", namefic.Replace("bin.", ""));

                    string binDirectory = string.Format(@"{0}\{1}", workingDirectory, "bin");
                    if (!Directory.Exists(binDirectory))
                        Directory.CreateDirectory(binDirectory);
                    // An existing file is kept as it is, even if the embedded copy changed.
                    if (!File.Exists(binPath))
                    {
                        using (var fileStream = File.Create(binPath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                    }
                }
                else
                if (namefic.StartsWith("conf"))
                {
                    string confPath = string.Format(@"{0}\{1}\{2}", workingDirectory, "conf", namefic.Replace("conf.", ""));

                    string confDirectory = string.Format(@"{0}\{1}", workingDirectory, "conf");
                    if (!Directory.Exists(confDirectory))
                        Directory.CreateDirectory(confDirectory);

                    if (!File.Exists(confPath))
                    {
                        using (var fileStream = File.Create(confPath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                    }
                }
                else
                if (namefic.StartsWith("jar"))
                {
                    string jarPath = string.Format(@"{0}\{1}\{2}", workingDirectory, "jar", namefic.Replace("jar.", ""));

                    string jarDirectory = string.Format(@"{0}\{1}", workingDirectory, "jar");
                    if (!Directory.Exists(jarDirectory))
                        Directory.CreateDirectory(jarDirectory);

                    if (!File.Exists(jarPath))
                    {
                        using (var fileStream = File.Create(jarPath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                    }
                }
                else
                if (namefic.StartsWith("lib"))
                {
                    string libPath = string.Format(@"{0}\{1}\{2}", workingDirectory, "lib", namefic.Replace("lib.", ""));

                    string libDirectory = string.Format(@"{0}\{1}", workingDirectory, "lib");
                    if (!Directory.Exists(libDirectory))
                        Directory.CreateDirectory(libDirectory);

                    if (!File.Exists(libPath))
                    {
                        using (var fileStream = File.Create(libPath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                    }
                }
                else
                if (namefic.StartsWith("normes"))
                {
                    string normePath = string.Format(@"{0}\{1}\{2}", workingDirectory, "normes", namefic.Replace("normes.", ""));
                    string normeDirectory = string.Format(@"{0}\{1}", workingDirectory, "normes");
                    if (!Directory.Exists(normeDirectory))
                        Directory.CreateDirectory(normeDirectory);

                    if (!File.Exists(normePath))
                    {
                        using (var fileStream = File.Create(normePath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                    }
                }
                else if (namefic == "log4j.xml")
                {
                    string confPath = string.Format(@"{0}\{1}", workingDirectory, namefic);

                    if (!Directory.Exists(workingDirectory))
                        Directory.CreateDirectory(workingDirectory);
                    if (!File.Exists(confPath))
                    {
                        using (var fileStream = File.Create(confPath))
                        {
                            streamResource.Seek(0, SeekOrigin.Begin);
                            CopyTo(streamResource, fileStream);
                        }
                        // The log path is rewritten only when log4j.xml is first copied, so the
                        // working folder must not change afterwards.
                        UpdateLogFileConfiguration(workingDirectory);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the validator script on one input file and waits until it ends. The arguments are
        /// -nc, -o with the output folder, and the file. The paths are passed unquoted, so folders
        /// and files must not contain spaces.
        /// </summary>
        public static void StartServiceValidateur(string File_dsn_in)
        {
            string currentDsnPathOut = GetValidateurConfig("DsnPathOut");
            string workingDirectory = GetValidateurConfig("WorkingDirectory");
            string executeFileName = GetValidateurConfig("ExecuteFileName");
            // Trim applies to the format text only. A trailing backslash in the output folder is
            // kept.
            string parametrers = string.Format("-nc -o {0} {1}".Trim(), currentDsnPathOut, File_dsn_in);
            Start_Validateur_Process(executeFileName, parametrers);
        }

        /// <summary>
        /// Starts the script without a window or shell and blocks until it exits. Start failures
        /// are rethrown to the caller.
        /// </summary>
        private static void Start_Validateur_Process(string executeFileName, string parametrers)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo(executeFileName);
                // Specify the validateur arguments
                processStartInfo.Arguments = parametrers;
                processStartInfo.CreateNoWindow = true;
                processStartInfo.UseShellExecute = false;

                string processOutput = String.Empty;
                using (Process proc = Process.Start(processStartInfo))
                {
                    // The calling thread waits here. In a form this freezes the UI until the
                    // validator ends.
                    proc.WaitForExit();
                    string exitCode = proc.ExitCode.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Points the validator's log file at the logs folder. It takes the top-level
        /// log4j:configuration node, then its last appender. Any parameter named "File" gets
        /// working folder plus "/logs/DSNService.log" with forward slashes.
        /// "C:\Dsn\validateur2024\" becomes "C:/Dsn/validateur2024//logs/DSNService.log". The file
        /// is saved even when nothing matched.
        /// </summary>
        public static void UpdateLogFileConfiguration(string workingDirectory)
        {
            string fileConfiguration = workingDirectory + @"\log4j.xml";
            XmlDocument Doc = new XmlDocument { XmlResolver = null };
            if (File.Exists(fileConfiguration))
            {
                Doc.Load(fileConfiguration);
                XmlNode configNode = null;

                // Only top-level nodes are searched, and the last one with that name is kept.
                foreach (XmlNode node in Doc.ChildNodes)
                {
                    if (node.Name == "log4j:configuration")
                    {
                        configNode = node;
                    }
                }

                if (configNode != null)
                {
                    XmlNode appenderNodes = null;
                    // Only the last appender is changed. Earlier appenders keep their paths.
                    foreach (XmlNode appenderNode in configNode.ChildNodes.Cast<XmlNode>().Where(node => node.Name == "appender"))
                    {
                        appenderNodes = appenderNode;
                    }

                    if (appenderNodes != null)
                    {
                        foreach (XmlNode paramNode in appenderNodes.ChildNodes)
                        {
                            if (paramNode.Attributes != null)
                            {
                                XmlAttribute valueAttr = paramNode.Attributes["value"];
                                if (paramNode.Attributes["name"] != null)
                                {
                                    string name = paramNode.Attributes["name"].Value;
                                    if (name == "File")
                                    {
                                        // Backslashes are turned into forward slashes after
                                        // formatting, which also covers the ones in the working
                                        // folder.
                                        valueAttr.Value = String.Format("{0}/logs/DSNService.log", workingDirectory);
                                        valueAttr.Value = valueAttr.Value.Replace(@"\", "/");
                                    }
                                }
                            }
                        }
                    }
                }
                Doc.Save(fileConfiguration);
            }
        }

        /// <summary>
        /// Copies the rest of input into output in 16 KiB blocks until Read returns 0. It neither
        /// flushes nor closes either stream, and SetValidateurDirectory's using blocks dispose the
        /// file.
        /// </summary>
        public static void CopyTo(Stream input, Stream output)
        {
            byte[] buffer = new byte[16 * 1024];
            int bytesRead;

            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }



        #region Services DSN Infos
        /// <summary>
        /// These three members pass straight through to DsnDataService.
        /// </summary>
        internal DSN.DAL.infos_dsn GetDsnInfo()
        {
            return DsnDataService.F_GetInfosDsn();
        }

        internal List<DSN.DAL.infos_dsn> GetListDsnInfo()
        {
            return DsnDataService.F_GetListDsnInfo();
        }

        internal bool SetDsnInfoActif(DSN.DAL.infos_dsn infosDsn)
        {
            return DsnDataService.F_SetDsnInfoActif(infosDsn);
        }

        /// <summary>
        /// Row type returned by GetHistoriqueEchange. Every field is a string, so dates, natures
        /// and ids arrive as text.
        /// </summary>
        public class HistoriqueEchange
        {
            public string DateHeureDepot { get; set; }

            public string TypeEnvoiDescription { get; set; }

            public string NomFichier { get; set; }

            public string EtatPriseEnCompte { get; set; }

            public string Bilan { get; set; }

            public string FluxId { get; set; }

            public string RetourId { get; set; }

            public string Nature { get; set; }

            public string Periode { get; set; }

            public string NumeroOrdre { get; set; }
        }


        /// <summary>
        /// Récuperer la liste des échanges Dsn
        /// </summary>
        /// <param name="debutPeriode">date debut de période</param>
        /// <param name="finPeriode">date de fin de période</param>
        /// <param name="nature">la nature de l'envoi</param>
        /// <returns></returns>
        internal List<HistoriqueEchange> GetHistoriqueEchange(DateTime debutPeriode, DateTime finPeriode,
            Classe.C_Enum.ENatureDeclaration? nature)
        {
            // A null nature is passed on to the data layer unchanged.
            return DsnDataService.F_GetHistoriqueEchange(debutPeriode, finPeriode, nature);
        }

        /// <summary>
        /// Passes the date straight to the data layer's recap query.
        /// </summary>
        public List<C_Recapitulatif> GetRecapitulatif(DateTime dt)
        {
            return DsnDataService.F_GetRecapitulatif(dt);
        }

        /// <summary>
        /// Lists the returns of one flux from the per-flux listing service. The XML is parsed and
        /// ordered as in GetListRetour. The whole list is stored through Chargement_Retours_DSN,
        /// and its flux are returned. A 404 or a failed name resolution is rethrown. Other web
        /// errors return an empty list.
        /// </summary>
        public List<BraleZo.DSN.Retour.Flux> GetListerRetourFlux(string fluxId, DateTime debutPeriode)
        {
            List<BraleZo.DSN.Retour.Flux> fluxList = new List<BraleZo.DSN.Retour.Flux>();

            try
            {
                Uri newUrl = new Uri(GetUriRetourFlux());

                // The flux id is appended directly to the base address, which must end with a
                // slash.
                string url = string.Format("{0}{1}",
                    newUrl,
                    fluxId);
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;

                WebRequest request = WebRequest.Create(url);
                request.Method = "GET";
                request.Headers["Authorization"] = string.Format("DSNLogin jeton={0}", Jeton);
                request.ContentType = "application/xml";
                request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                if (!IsWinXP())
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        ValidateServerCertificate;
                }
                using (var response = request.GetResponse())
                {
                    StreamReader readerStreamReader = null;
                    if (response.Headers.Get("Content-Encoding") != null && response.Headers.Get("Content-Encoding").ToLower() == "gzip")
                    {
                        readerStreamReader = new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress));
                    }
                    else
                    {
                        var stream = response.GetResponseStream();
                        if (stream != null)
                        {
                            readerStreamReader = new StreamReader(stream);
                        }
                    }

                    Retour.Retours retours = null;
                    if (readerStreamReader != null)
                    {
                        XmlReader xmlReader = XmlReader.Create(readerStreamReader);
                        XDocument lookbars = XDocument.Load(xmlReader);

                        if (lookbars.Root != null)
                        {
                            // Root children need a retour element and are ordered by its
                            // publication text, newest first, as in GetListRetour.
                            retours = new Retour.Retours((from retour in lookbars.Root.Elements()
                                                          let childElement = retour.Element("retour")
                                                          where childElement != null
                                                          select new
                                                          {
                                                              retour,
                                                              childElement
                                                          }
                                                              into a
                                                          let die = (string)a.childElement.Element("publication")
                                                          orderby die descending
                                                          select a.retour).ToList());
                        }
                        // Called even when the document had no root. The overload accepts a null
                        // list and does nothing with it.
                        Chargement_Retours_DSN(retours);
                        if (retours != null)
                        {
                            fluxList = retours.Flux.ToList();
                        }
                        readerStreamReader.Close();
                        xmlReader.Close();
                    }


                    response.Close();
                }
            }
            catch (WebException ex)
            {
                // Both a 404 and an unresolvable host are rethrown here. Other failures give the
                // empty list.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                    {
                        throw;
                    }
                }
                else if (ex.Status == WebExceptionStatus.NameResolutionFailure)
                {
                    throw;
                }
            }
            return fluxList;
        }

        /// <summary>
        /// Creates a social-protection body record. It tells the user which body is missing and
        /// pre-fills the form with the code, the identifier and the trimmed label. On OK it saves
        /// the trimmed values at once through the static data service's database. opVersMut is
        /// replaced only on OK, so after a cancel the caller keeps what it passed.
        /// </summary>
        internal static void CreateDsnOrganismeProtectionSocial(ref DSN_Organisme_Protection_Social opVersMut, C_VersementOps versMut, C_DataService dataService, C_Enum.EModaliteValorisation modVal, string code)
        {
            MessageBox.Show(string.Format("Veuillez indiquer les infos pour cet organisme de protection sociale : {0} {1}", versMut.LibelleOps, code), "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            FormCreerOrganismeProtectionSocial frmOps = new FormCreerOrganismeProtectionSocial(modVal);
            frmOps.ops_codeTextBox.Text = code;
            frmOps.ops_IdentifiantTextBox.Text = versMut.IdentifiantOps;
            frmOps.ops_libelleTextBox.Text = versMut.LibelleOps.Trim();
            if (frmOps.ShowDialog() == DialogResult.OK)
            {
                // The payment mode comes from the combo's Tag as two digits: 3 gives "03", and a
                // null Tag converts to 0 and gives "00".
                opVersMut = new DSN_Organisme_Protection_Social
                {
                    ops_code = frmOps.ops_codeTextBox.Text.Trim(),
                    ops_Identifiant = frmOps.ops_IdentifiantTextBox.Text.Trim(),
                    ops_libelle = frmOps.ops_libelleTextBox.Text.Trim(),
                    ops_mode_de_paiement = Convert.ToInt16(frmOps.ops_mode_de_paiementComboBox.Tag).ToString("00")
                };
                // A separate context saves the new row immediately, outside any transaction of the
                // caller.
                using (DsnEntities dsnEntity = new DsnEntities(ClassBdToEntityConnectionString(C_DataService.ClassBd)))
                {
                    dsnEntity.DSN_Organisme_Protection_Social.Add(opVersMut);
                    dsnEntity.SaveChanges();
                }
            }
        }
        #endregion
    }
}

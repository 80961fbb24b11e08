namespace BraleZo.DSN.Retour
{
    using System;
    using System.Diagnostics;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using Classe;
    using BraleZo.DSN.Classe;
    using static BraleZo.DSN.Classe.C_Enum;
    using Infragistics.Win.Misc;
    using RecupErreur;
    using Services;

    public partial class FrmDetailRetourPAS : Form
    {
        #region Proprietés

        /// <summary>
        /// l'identifiant du flux (C_DsnService.TelechargerXmlRetourPAS)
        /// </summary>
        public String FluxId { get; set; }

        /// <summary>
        /// l'identifiant du retour (C_DsnService.TelechargerXmlRetourPAS)
        /// </summary>
        public String RetourId { get; set; }

        /// <summary>
        /// cf Manuel Tierce Déclaration Sociale Nominative
        /// </summary>
        public String P_Clef { get; set; }

        /// <summary>
        /// Service Web DSN
        /// C_DsnService.TelechargerXmlRetourPAS
        /// </summary>
        public C_DsnService DsnService { get; set; }

        /// <summary>
        /// Fichier HTML construit localement
        /// </summary>
        public string OutFile { get; set; }

        /// <summary>
        /// Nature du retour [Ban CCO PAS AEE]
        /// </summary>
        public ENatureRetour NatureRetour { get; set; }

        #endregion

        #region Constructeurs
        public FrmDetailRetourPAS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        public FrmDetailRetourPAS(string fluxId, string retourId, C_DsnService service , ENatureRetour natureRetour, string pClef)
        {
            InitializeComponent();

            // All four values must be set before LoadRetourDetail, which reads them to request the
            // return.
            FluxId = fluxId;

            RetourId = retourId;

            P_Clef = pClef;

            DsnService = service;

            NatureRetour = natureRetour;

            // Runs before the constructor returns, so the download and the HTML rendering happen
            // while the form is being built; a failure in the download propagates to the caller
            // and no form is shown.
            LoadRetourDetail(); 

        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="service"></param>
        public FrmDetailRetourPAS(string xmlFileName, C_DsnService service)
        {
            InitializeComponent();

            // Set before loading so the title is in place when the validator report is shown.
            Text = @"Compte rendu du validateur DSN";

            DsnService = service;

            LoadRetourDetail(xmlFileName);
        }
        #endregion

        #region Accesseurs

        /// <summary>
        /// Sealed so that setting Text from the constructor cannot reach an override in a derived
        /// class.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }

            set { base.Text = value; }
        }
        #endregion

        #region Méthodes 

        /// <summary>
        /// Charger le xml de retour à partir d'un fichier sur le disque
        /// </summary>
        /// <param name="xmlFileName"></param>
        private void LoadRetourDetail(string xmlFileName)
        {
            var xmlDoc = new XmlDocument();

            // A name without the extension gets ".xml" appended; the test ignores case, so
            // "rapport.XML" is kept as is while "rapport" becomes "rapport.xml".
            if (!xmlFileName.ToUpper().EndsWith(".XML"))
            {
                xmlFileName = xmlFileName + ".xml";
            }

            xmlDoc.Load(xmlFileName);

            // The raw XML is shown first; Navigate in LoadWebBrowser replaces it once the HTML
            // file is written, so on a transform failure the raw XML stays visible.
            webBrowser1.DocumentText = xmlDoc.InnerXml;

            LoadWebBrowser(xmlDoc);
        }

        /// <summary>
        /// Charger l'asr PAS
        /// </summary>
        void LoadRetourDetail()
        {
            // Retour correspondant au flux + identifiant retour passé en parametres 
            var xmlDoc = DsnService.TelechargerXmlRetourPAS(FluxId, RetourId, P_Clef);

            webBrowser1.DocumentText = xmlDoc.InnerXml;

            LoadWebBrowser(xmlDoc);
        }
        
        /// <summary>
        /// Charger le retour dans le webBrowser
        /// </summary>
        /// <param name="xmlDoc"></param>
        private void LoadWebBrowser(XmlDocument xmlDoc)
        {
            try
            {
                // The HTML file goes next to the executable rather than the temp folder, so the
                // process needs write access there.
                var path = Path.GetDirectoryName(Process.GetCurrentProcess().Modules[0].FileName);

                // Calculer le nom du fichier temporaire
                if (path != null)
                    OutFile = Path.Combine(path, Path.GetFileName(Path.GetTempFileName().Replace(@".tmp", @".html")));

                // GetTempFileName creates an empty .tmp file and only its name is reused with an
                // .html extension; the .tmp file itself is left behind.
                var myXslTrans = new XslCompiledTransform();

                // Utiliser la feuille XSL stockée en ressource de l'assemly DSN
                var xrXsl =
                    new XmlTextReader(C_DsnService.GetRessource("BraleZo.DSN.Ressources.CRM-DSN-OC-P3-V1.1.1.xsd"));

                // The stylesheet is read from an embedded resource of the DSN assembly, so
                // changing it means rebuilding that assembly.
                myXslTrans.Load(xrXsl);

                // The writer must be closed before Navigate so the browser reads the complete
                // file.
                using (var sw = new StreamWriter(OutFile))
                {
                    myXslTrans.Transform(xmlDoc.CreateNavigator(), null, sw);
                }

                webBrowser1.Navigate(OutFile);
            }
            catch (Exception exception)
            {
                // Any failure is reported through ClassErreur with the current company name and
                // the code 271, and the form stays open.
                ClassErreur.Erreur(exception.ToString(), String.Concat(Societe.NomCourant, " ", 271));
            }
        }
        #endregion

        #region evenements

        private void FrmDetailRetourPAS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the HTML file written by LoadWebBrowser; OutFile is null when no file name
            // was computed.
            File.Delete(OutFile);
        }

        #endregion

        #region Impression
        private void btnImprimer_Click(object sender, EventArgs e)
        {
            // The PrintDocument and page setup are prepared but no dialog is shown; printing goes
            // through the browser's own Print with its default settings.
            var pd = new PrintDocument();
            
            pd.DocumentName = Text;
            
            pageSetupDialog1.AllowOrientation = true;

            pageSetupDialog1.Document = pd;
            
            webBrowser1.Print();
        }
        #endregion

    }
}

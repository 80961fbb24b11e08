/*
 * Shows a control screen for one DSN declaration over a period, filling grids, a tree and an
 * anomaly report from the declaration object passed to the constructor. The parameterised
 * constructor stores the declaration, the period and the two services. Unless the declaration type
 * is NormaleNeant or AnnuleEtRemplaceNeant, it builds the URSSAF/OPS, CRR/Prévoyance/Capimec and
 * per-employee rows as string objects and binds them through the designer's BindingSources. It
 * then builds the tree view. On Load, DsnService.DepotFichierDsn may return an anomaly XML file,
 * which is rendered to HTML through an XSL resource. The print and send buttons work from that
 * loaded state, and LoadCotisationCgss also rounds and writes back the static
 * C_DeclarationSocialeNominative.TotalPAS.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace BraleZo.DSN.Forms
{
    public partial class FormDsnControl : Form
    {
        /// <summary>
        /// Start of the declared period; a value on or after 1 January 2019 switches CRR/Capimec
        /// handling and contribution code mapping, and its month/year is appended to grid captions
        /// and print names.
        /// </summary>
        public DateTime DebutPeriode { get; set; }
        public DateTime FinPeriode { get; set; }
        /// <summary>
        /// Used here only to look up the contribution rate table for the period in
        /// LoadCotisationCrr.
        /// </summary>
        public C_DataService DsnDataService { get; set; }
        /// <summary>
        /// Used in FormDsnControl_Load to deposit the DSN file and get back the anomaly XML path.
        /// </summary>
        public C_DsnService DsnService { get; set; }
        /// <summary>
        /// Path of the HTML report written by LoadWebBrowser and opened in the Anomalies tab.
        /// </summary>
        public string OutFile { get; set; }
        /// <summary>
        /// Passed unchanged to DepotFichierDsn; this form does not read it otherwise.
        /// </summary>
        public C_Enum.ECodeEnvoiFichier CodeEnvoiFichier { get; set; }

        public C_DeclarationSocialeNominative DeclarationSocialeNominative { get; set; }
        /// <summary>
        /// URSSAF rows rebuilt by LoadCotisationCgss, one per contribution sub-group plus a final
        /// total row.
        /// </summary>
        public List<BorderauCotisationUrssaf> BorderauCotisations { get; set; }
        /// <summary>
        /// Per-employee rows built by LoadCotisationindividuelle2: a name-only row for each
        /// employee, then detail rows for that employee's bases and contributions.
        /// </summary>
        public List<C_BordereauVersementIndividu> BordereauVersementIndividus { get; set; }
        /// <summary>
        /// Creating form used by the send button; stays null when the form is built with the
        /// parameterless constructor or without that argument.
        /// </summary>
        FormCreerDeclaration Form_creer_declaration;
        /// <summary>
        /// Message box text shown once for each URSSAF sub-group whose label contains "051".
        /// </summary>
        string texteAideCovid = "Ce CTP a un format d’information, comme le CTP 400 lorsque le CICE était déclaré, avec un « Qualifiant d'assiette - S21.G00.23.002 » déplafonné. Il est donc à renseigner avec la valeur « 920 ».\n"+
                                "!!! Le montant total à verser ne tient pas compte de ce montant car il y a plusieurs cas de figure !!! \n" +
                                "Vous devez donc le déduire 'manuellement' du montant à régler ( si vous êtes à jour du règlement de vos cotisations) !\n" +
                                "Conséquences sur le montant de cotisations à régler(« Montant du versement - S21.G00.20.005 ») :\n" +
                                "    Si l’employeur est à jour de ses cotisations :\n" +
                                "        Le montant d’aide peut être déduit du montant de cotisations réglé au titre de la période courante\n" +
                                "        Le montant du prélèvement SEPA(bloc « Versement organisme de protection sociale - S21.G00.20 ») est alors diminué du montant porté au CTP « 051 »\n" +
                                "    Si après cette imputation par l’employeur, il subsiste un montant d’aide au versement, il sera à utiliser lors de l’échéance déclarative suivante.\n" +
                                "    Si l’employeur a reporté le paiement des cotisations au cours des périodes du premier semestre 2020 :\n" +
                                "        Le montant d’aide déclaré au CTP 051 ne peut alors pas être déduit du montant de cotisations réglé au titre de la période courante\n" +
                                "        L’Urssaf procédera alors à l’imputation de l’aide au versement sur les périodes pour lesquelles les cotisations n’ont pas été versées car ayant fait l’objet d’un report\n" +
                                "        Après cette imputation, l’Urssaf notifiera à l’employeur l’imputation qui a été faite de l’aide au versement\n"+
                                "    Dans l’hypothèse où le montant d’aide au versement est supérieur au montant de cotisations dues, l’Urssaf notifiera à l’employeur le montant résiduel d’aide ; l’employeur devra minorer d’autant le paiement de l’échéance déclarative suivante.";

        #region CONSTRUCTEUR
        /// <summary>
        /// Builds only the controls; no declaration, period or service is set, so the data loaders
        /// are not run.
        /// </summary>
        public FormDsnControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument order differs from the assignment order below, but each argument is stored
        /// in its own property before any loader reads it.
        /// </summary>
        public FormDsnControl(C_DeclarationSocialeNominative dsn,
            DateTime debutPeriode, DateTime finPeriode,
            C_DataService dsnDataService, C_DsnService dsnService,
            C_Enum.ECodeEnvoiFichier codeEnvoiFichier, FormCreerDeclaration frmDeclaration = null)
        {
            InitializeComponent();
            DeclarationSocialeNominative = dsn;
            DebutPeriode = debutPeriode;
            DsnDataService = dsnDataService;
            DsnService = dsnService;
            FinPeriode = finPeriode;
            CodeEnvoiFichier = codeEnvoiFichier;
            Form_creer_declaration = frmDeclaration;

            // Dates are formatted explicitly as dd/MM/yyyy, so the window title does not depend on
            // the workstation culture.
            Text = string.Format("Contrôle DSN de la période du {0} au {1}",
                DebutPeriode.ToString("dd/MM/yyyy"), FinPeriode.ToString("dd/MM/yyyy"));

            // Declarations of the two "Neant" types carry no contributions, so the three bordereau
            // loaders are skipped and their grids stay empty.
            if (dsn.P_Declaration.P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.NormaleNeant
              && dsn.P_Declaration.P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant)
            {
                // Each loader catches and logs its own exceptions, so a failure in one does not
                // stop the others or the tree from being built.
                LoadCotisationCgss();
                LoadCotisationCrr();
                LoadCotisationindividuelle2();
            }

            // LoadCotisationCrr also hides this grid for such periods; hiding it here covers the
            // case where that loader is skipped or fails.
            if (DebutPeriode >= new DateTime(2019, 1, 1))
            {
                listCapimecUltraGrid.Visible = false;
            }

            // Captions get " du MM/yyyy" appended, for example " du 03/…" with a zero-padded
            // month; btnImprimer_Click reuses these captions as print document names and headers.
            grdCrr.Text += " du " + DebutPeriode.ToString("MM/yyyy");
            borderauCotisationsUltraGrid.Text += " du " + DebutPeriode.ToString("MM/yyyy");
            Versement_OPS_ultraGrid.Text += " du " + DebutPeriode.ToString("MM/yyyy");
            listCapimecUltraGrid.Text += " du " + DebutPeriode.ToString("MM/yyyy");
            listPrevoiUltraGrid.Text += " du " + DebutPeriode.ToString("MM/yyyy");

            // The raw DSN tree is built even for "Neant" declarations.
            LoadTreeViewDsn();
        }
        #endregion CONSTRUCTEUR

        #region EVENEMENT

        /// <summary>
        /// Runs after the constructor, so DeclarationSocialeNominative and DsnService must already
        /// be set; any exception is logged rather than shown.
        /// </summary>
        private void FormDsnControl_Load(object sender, EventArgs e)
        {
            try
            {
                // recuperation anomalie dans un fichier XML
                string file = string.Empty;
                // The file path comes back through the ref argument; an empty result means no
                // anomaly file, and the Anomalies tab is then hidden.
                DsnService.DepotFichierDsn(CodeEnvoiFichier,
                    DeclarationSocialeNominative, DebutPeriode, FinPeriode, true, ref file);
                if (!string.IsNullOrEmpty(file))
                {
                    var dox = new XmlDocument();
                    dox.Load(file);
                    // The raw XML is assigned before LoadWebBrowser runs; LoadWebBrowser then
                    // navigates to the transformed HTML file.
                    webBrowser1.DocumentText = dox.InnerXml;
                    LoadWebBrowser(dox);

                    // When anomalies exist, their tab is shown and selected, so it is the first
                    // page the user sees.
                    ultraTabPageControlAnomalie.Tab.Visible = true;
                    tcDsnControl.SelectedTab = ultraTabPageControlAnomalie.Tab;
                }
                else
                {
                    ultraTabPageControlAnomalie.Tab.Visible = false;
                }
            }
            catch (Exception excep)
            {
                // Errors are logged with the current company name and a fixed number appended.
                ClassErreur.Erreur(excep.ToString(), Societe.NomCourant + " " + 271);
            }
        }



        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it; OK is returned whatever
        /// was shown.
        /// </summary>
        private void btnFermer_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The selected tab's Key picks the grid to print; the "dsn" and "anomalie" tabs leave grd
        /// null, so nothing is printed there.
        /// </summary>
        private void btnImprimer_Click(object sender, EventArgs e)
        {
            UltraGrid grd = null;
            switch (tcDsnControl.SelectedTab.Key)
            {
                case "cgss":
                    grd = borderauCotisationsUltraGrid;
                    break;
                case "crr":
                    grd = grdCrr;
                    break;
                case "recapsalarie":
                    grd = bordereauVersementIndividuUltraGrid;
                    break;
                case "recappaie":
                    grd = bordereauRecapPayeUltraGrid;
                    break;
                case "dsn":
                    break;
                case "anomalie":
                    break;
                default:
                    break;
            }

            if (grd != null)
            {
                // Margins are set on every click before the dialog opens, so the printer chosen in
                // the dialog uses these margins.
                var margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin; //marge en 1/100 pouces
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin; //marge en 1/100 pouces
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                ultraGridPrintDocument1.DocumentName = grd.Text;
                // The leading line breaks push the "édité le" date down in the right part of the
                // page header.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // From the URSSAF or CRR tab, every bordereau grid that has rows is printed,
                    // each as its own print job, in this order: URSSAF, OPS payments, CRR,
                    // Capimec, Prévoyance.
                    if (grd == grdCrr || grd == borderauCotisationsUltraGrid)
                    {
                        // Empty grids are skipped; for example, in a period where no Capimec list
                        // was bound, no Capimec page is printed.
                        if (borderauCotisationsUltraGrid.Rows.Count > 0)
                        {
                            ultraGridPrintDocument1.Grid = borderauCotisationsUltraGrid ;
                            ultraGridPrintDocument1.DocumentName = borderauCotisationsUltraGrid.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            ultraGridPrintDocument1.Print();
                        }
                        if (Versement_OPS_ultraGrid.Rows.Count > 0)
                        {
                            ultraGridPrintDocument1.Grid = Versement_OPS_ultraGrid;
                            ultraGridPrintDocument1.DocumentName = Versement_OPS_ultraGrid.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            ultraGridPrintDocument1.Print();
                        }

                        if (grdCrr.Rows.Count > 0)
                        {
                            ultraGridPrintDocument1.Grid = grdCrr;
                            ultraGridPrintDocument1.DocumentName = grdCrr.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            ultraGridPrintDocument1.Print();
                        }
                        if (listCapimecUltraGrid.Rows.Count > 0)
                        {
                            ultraGridPrintDocument1.Grid = listCapimecUltraGrid;
                            ultraGridPrintDocument1.DocumentName = listCapimecUltraGrid.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            ultraGridPrintDocument1.Print();
                        }
                        if (listPrevoiUltraGrid.Rows.Count > 0)
                        {
                            ultraGridPrintDocument1.Grid = listPrevoiUltraGrid;
                            ultraGridPrintDocument1.DocumentName = listPrevoiUltraGrid.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            ultraGridPrintDocument1.Print();
                        }
                    }
                    else
                    {
                        // The other grids get the month and year appended without padding, so
                        // month 3 gives "_3_" and not "_03_".
                        ultraGridPrintDocument1.Grid = grd;
                        ultraGridPrintDocument1.DocumentName = grd.Text + "_" + DebutPeriode.Month.ToString() + "_" + DebutPeriode.Year.ToString();
                        ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                        ultraGridPrintDocument1.Print();
                    }

                }
            }
        }

        /// <summary>
        /// Marks every data row ActivateOnly, so cells can be selected but not edited; group-by or
        /// other non-data rows are left unchanged.
        /// </summary>
        private void bordereauRecapPayeUltraGrid_InitializeLayout(object sender,
            InitializeLayoutEventArgs e)
        {
            foreach (var row in bordereauRecapPayeUltraGrid.Rows)
            {
                if (row.IsDataRow)
                {
                    row.Activation = Activation.ActivateOnly;
                }
            }
        }

        private void bordereauRecapPaieSalarieUltraGrid_InitializeLayout(object sender,
            InitializeLayoutEventArgs e)
        {
        }

        private void tcDsnControl_SelectedTabChanged(object sender,
            SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hands the send action to the creating form; without one the click does nothing, and any
        /// exception is logged with the program version.
        /// </summary>
        private void envoyerDSN_bouton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Form_creer_declaration != null)
                {
                    Form_creer_declaration.EnvoyerDSN();
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
        }
        #endregion EVENEMENT

        #region METHODE

        /// <summary>
        /// Clears and rebuilds the tree under a single "DSN" root, with one branch per top-level
        /// sub-group of the declaration.
        /// </summary>
        private void LoadTreeViewDsn()
        {
            treeViewDsn.Nodes.Clear();

            var rootTreeNode = treeViewDsn.Nodes.Add("DSN");

            foreach (var sousGroupe in DeclarationSocialeNominative.ListSousGroupe)
            {
                AddSousGroupeTreeView(sousGroupe, rootTreeNode);
            }
        }

        /// <summary>
        /// Each sub-group node is labelled "code:label" and keeps the sub-group object in Tag. Its
        /// BurlyWood background tells groups apart from rubrique leaves.
        /// </summary>
        private void AddSousGroupeTreeView(C_SousGroupe sousGroupe, TreeNode treeNode)
        {
            var sousgrpNode = treeNode.Nodes.Add($"{sousGroupe.P_GroupeCode}:{sousGroupe.P_GroupeLibelle}");
            sousgrpNode.Tag = sousGroupe;
            sousgrpNode.BackColor = System.Drawing.Color.BurlyWood;

            // Rubriques are added before nested sub-groups, so under each group the field values
            // come first and the child groups follow.
            foreach (var rubrique in sousGroupe.P_ListRubrique)
            {
                AddRubriqueTreeView(rubrique, sousgrpNode);
            }

            foreach (var sous in sousGroupe.P_ListSousGroupe)
            {
                // Recursion goes as deep as the sub-groups are nested.
                AddSousGroupeTreeView(sous, sousgrpNode);
            }
        }

        /// <summary>
        /// Adds one leaf labelled "code:label:value", with the rubrique object kept in Tag.
        /// </summary>
        private void AddRubriqueTreeView(C_Rubrique rub, TreeNode treeview)
        {
            string description = "";

            // Any failure while building the description is ignored; the leaf is still added with
            // an empty tooltip.
            try
            {
                description = rub.F_ValeurToDescription();
            }
            catch (Exception)
            {
            }

            var valeurString = rub.F_ValeurToString();
            var text = string.Format("{0}:{1}:{2}", rub.P_RubriqueCode, rub.P_RubriqueLibelle, valeurString);
            var node = treeview.Nodes.Add(text);
            node.ToolTipText = description;
            node.Tag = rub;
        }

        private void LoadWebBrowser(XmlDocument xmlDoc)
        {
            try
            {
                // The HTML file is written next to the running executable, not in the temp folder.
                var executingDirectory = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().Modules[0].FileName);

                // GetTempFileName only supplies a unique file name; its ".tmp" suffix is replaced
                // so the browser treats the result as HTML. OutFile is reassigned only when the
                // directory was found.
                if (executingDirectory != null)
                    OutFile = Path.Combine(executingDirectory,
                        Path.GetFileName(Path.GetTempFileName().Replace(".tmp", ".html")));

                var xslCompiled = new XslCompiledTransform();
                // The XSL stylesheet is read from an embedded resource of the assembly.
                var reader = new XmlTextReader(C_DsnService.GetRessource("BraleZo.DSN.Ressources.dsn_bilans_v01r06.xsl"));
                xslCompiled.Load(reader);

                // pour permaneter l'ouverture du fichier, je le trasforme en
                // stream
                using (StreamWriter str = new StreamWriter(OutFile))
                {
                    // The using block closes the writer before Navigate, so the browser reads a
                    // complete file.
                    xslCompiled.Transform(xmlDoc.CreateNavigator(), null, str);
                }

                webBrowser1.Navigate(OutFile);
            }
            catch (Exception e)
            {
                // Errors from path building, stylesheet loading or the transform are all logged
                // here, and the browser keeps whatever it held before.
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Builds flat string rows from each employee's payments, subject bases, base components
        /// and individual contributions. The working variables below are shared across all
        /// employees and bases, and ajouterLigne reads them when it is called.
        /// </summary>
        private void LoadCotisationindividuelle2()
        {
            try
            {
                this.BordereauVersementIndividus = new List<C_BordereauVersementIndividu>();

                var montantNet = "";
                var baseComposantType = "";
                var baseComposantTypeDescription = "";

                var codeCotisation = "";
                var codeCotisationDescription = "";

                var codeDeBaseAssujettie = "";
                var codeDeBaseAssujettieDescription = "";

                var montantAssiette = "";
                var montantDeBaseAssujettie = "";
                var montantDeComposantDeBaseAssujettie = "";

                var montantReductionCotisation = "";

                var identifaint = "";

                // Both lists come from the establishment the declaration is assigned to.
                var individus = DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.ListSalarie;

                var listIndividuCotisation = DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.Individus.ToList();

                if (listIndividuCotisation != null)
                {
                    var individu = listIndividuCotisation.Select(s => new
                    {
                        s.NomFamille,
                        s.Prenoms,
                        s.Matricule,
                        s.VersementIndividu,
                        s.ContratTravail
                    })
                        .ToList();

                    foreach (var individuCotisation in individu)
                    {
                        // This first row holds only the name, first names and matricule; the
                        // detail rows added after it leave those columns empty.
                        var employe = new C_BordereauVersementIndividu()
                        {
                            Nom = individuCotisation.NomFamille.P_Valeur,
                            Prenoms = individuCotisation.Prenoms.P_Valeur,
                            Matricule = individuCotisation.Matricule.P_Valeur,
                        };
                        BordereauVersementIndividus.Add(employe);

                        foreach (var versementIndividu in individuCotisation.VersementIndividu)
                        {
                            foreach (var item in versementIndividu.P_ListRubrique)
                            {
                                switch (item.GetType().Name)
                                {
                                    case "RubriqueMontantNetVerse":
                                        montantNet = item.F_ValeurToString();
                                        break;

                                    case "RubriqueRemunerationNetteImposable":
                                        var remnetImposabke = item.F_ValeurToString();
                                        break;
                                }
                            }

                            var listBase = versementIndividu.ListBases;

                            if (listBase != null)
                            {
                                foreach (var bases in listBase)
                                {
                                    // The identifier column shows which subject base each detail
                                    // row comes from.
                                    identifaint = bases.CurrentBaseAssujettie.Rubrique;
                                    foreach (var baseRube in bases.P_ListRubrique)
                                    {
                                        switch (baseRube.GetType().Name)
                                        {
                                            case "RubriqueCodeDeBaseAssujettie":
                                                codeDeBaseAssujettie = baseRube.F_ValeurToString();
                                                // The code string is parsed as a member name or
                                                // number of ECodeBaseAssujettie. A code that does
                                                // not parse throws, which ends the whole load in the
                                                // catch below, and the binding source is then never
                                                // assigned.
                                                codeDeBaseAssujettieDescription = Luhn.GetDescription(Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), codeDeBaseAssujettie));
                                                break;

                                            case "RubriqueMontantDeBaseAssujettie":
                                                montantDeBaseAssujettie = baseRube.F_ValeurToString();
                                                break;

                                            default:
                                                break;
                                        }
                                    }

                                    var baseComposant = bases.ListBaseComposants;

                                    // When a base has several components, each overwrites the
                                    // previous one, so only the last type and amount reach the
                                    // rows.
                                    if (baseComposant != null)
                                        foreach (var composant in baseComposant.ToList())
                                        {
                                            foreach (var rubCompos in composant.P_ListRubrique)
                                            {
                                                switch (rubCompos.GetType().Name)
                                                {
                                                    case "RubriqueType":
                                                        baseComposantType = rubCompos.F_ValeurToString();
                                                        // As with the base code, a type that
                                                        // ETypeBaseComposant cannot parse aborts the whole
                                                        // load.
                                                        baseComposantTypeDescription = Luhn.GetDescription(Enum.Parse(typeof(C_Enum.ETypeBaseComposant), baseComposantType));
                                                        break;

                                                    case "RubriqueMontantDeComposantDeBaseAssujettie":
                                                        montantDeComposantDeBaseAssujettie = rubCompos.F_ValeurToString();
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }

                                    var cotisatioIndividuelle = bases.ListCotisatioIndividuelles;
                                    // The count is taken before the loop, so the loop can tell the
                                    // last contribution apart from the others.
                                    var nbCotisations = cotisatioIndividuelle != null ? cotisatioIndividuelle.Count() : 0;
                                    var numCotisation = 0;
                                    // The row of the current contribution, added for each one but the last, then for the last below.
                                    Action ajouterLigne = () => BordereauVersementIndividus.Add(new C_BordereauVersementIndividu()
                                    {
                                        Identifiant = identifaint,
                                        MontantAssiette = montantAssiette,
                                        BaseComposantType = baseComposantType,
                                        BaseComposantTypeDescription = baseComposantTypeDescription,
                                        CodeCotisation = codeCotisation,
                                        CodeCotisationDescription = codeCotisationDescription,
                                        CodeDeBaseAssujettie = codeDeBaseAssujettie,
                                        CodeDeBaseAssujettieDescription = codeDeBaseAssujettieDescription,
                                        MontantDeBaseAssujettie = montantDeBaseAssujettie,
                                        MontantDeComposantDeBaseAssujettie = montantDeComposantDeBaseAssujettie,
                                        MontantReductionCotisation = montantReductionCotisation,
                                        Taux = "",
                                    });
                                    if (cotisatioIndividuelle != null)
                                        foreach (var cotisation in cotisatioIndividuelle.ToList())
                                        {
                                            numCotisation++;
                                            foreach (var coti in cotisation.P_ListRubrique)
                                            {
                                                switch (coti.GetType().Name)
                                                {
                                                    case "C_RubriqueCodeCotisation":
                                                        codeCotisation = coti.F_ValeurToString();
                                                        // For periods from 2019 on, codes "063" and "064"
                                                        // are shown as "105" before the description lookup,
                                                        // so both rows carry the description of code 105.
                                                        if (DebutPeriode >= new DateTime(2019, 1, 1))
                                                        {
                                                            if (codeCotisation == "063" || codeCotisation == "064")
                                                            {
                                                                codeCotisation = "105";
                                                            }
                                                        }
                                                        codeCotisationDescription = Luhn.GetDescription(Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), codeCotisation));

                                                        break;

                                                    case "C_RubriqueMontantAssiette":
                                                        montantAssiette = coti.F_ValeurToString();
                                                        break;

                                                    case "C_RubriqueMontantReductionCotisation":
                                                        montantReductionCotisation = coti.F_ValeurToString();
                                                        break;

                                                    default:
                                                        break;
                                                }
                                            }
                                            // Worked case: with 3 contributions, numCotisation
                                            // reaches 1 and 2 below 3, so rows are added inside
                                            // the loop; the third row is added after the loop.
                                            // With 0 contributions the loop does not run and a
                                            // single base row is added.
                                            if (numCotisation < nbCotisations)
                                            {
                                                ajouterLigne();
                                                // Contribution fields are cleared after each row, so
                                                // a rubrique missing from the next contribution
                                                // shows empty rather than the previous value.
                                                codeCotisation = "";
                                                codeCotisationDescription = "";
                                                montantAssiette = "";
                                                montantReductionCotisation = "";
                                            }
                                        }
                                    // One row is added per contribution of the subject base (or one
                                    // row when the base has none), each holding the last component
                                    // read. The row below holds the last contribution.
                                    ajouterLigne();
                                    codeCotisation = "";
                                    codeCotisationDescription = "";
                                    montantAssiette = "";
                                    montantReductionCotisation = "";
                                    // Only the two amounts are cleared per base; the base code,
                                    // its description, the identifier and the component type carry
                                    // over to the next base if that base does not set them.
                                    montantDeBaseAssujettie = "";
                                    montantDeComposantDeBaseAssujettie = "";
                                }
                            }

                        }
                    }
                }

                // The binding source is set only after every employee is processed.
                bordereauVersementIndividuBindingSource.DataSource = BordereauVersementIndividus;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Reads only the first contribution bordereau of the establishment; without one, nothing
        /// is bound and the CRR-tab grids keep their designer data sources and show no rows.
        /// </summary>
        private void LoadCotisationCrr()
        {
            try
            {
                var cotisationBordereaux =
                    DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.CotisationBordereau.FirstOrDefault();

                if (cotisationBordereaux != null)
                {
                    taux_cotisation tauxCotisation = null;
                    // The rate table is looked up by the period start and passed to C_Crr together
                    // with the period bounds.
                    tauxCotisation = DsnDataService.F_GetTauxV2(DebutPeriode);

                    var crr = new C_Crr(cotisationBordereaux.ListCotisationV2, DebutPeriode, FinPeriode, tauxCotisation);


                    // From 2019 the CRR grid is filled from the P2019V01 list and Capimec is not
                    // computed; before 2019 both lists are built, and Capimec shows only when it
                    // has rows.
                    if (DebutPeriode >= new DateTime(2019, 1, 1))
                    {
                        var listBordereauCRR_P2019V01 = crr.GetBordereauCotisationCrr_P2019V01();
                        listCrrBindingSource.DataSource = listBordereauCRR_P2019V01;
                        listCapimecUltraGrid.Visible = false;
                    }
                    else
                    {
                        var listBordereauCRR = crr.GetBordereauCotisationCrr();
                        listCrrBindingSource.DataSource = listBordereauCRR;

                        var listBordereauCapimec = crr.GetBordereauCotisationCapimec();
                        listCapimecBindingSource.DataSource = listBordereauCapimec;
                        listCapimecUltraGrid.Visible = listBordereauCapimec.Count != 0;
                    }

                    // Prévoyance is built for every period, and its grid is hidden when the list
                    // is empty.
                    var listBordereauPrevoie = crr.GetBordereatCotisationPrevoi();
                    listPrevoiBindingSource.DataSource = listBordereauPrevoie;
                    listPrevoiUltraGrid.Visible = listBordereauPrevoie.Count != 0;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Fills the URSSAF grid with one row per contribution sub-group plus a total row, and the
        /// OPS grid with one row per payment. It also checks the DGFIP payment against the computed
        /// withholding total.
        /// </summary>
        private void LoadCotisationCgss()
        {
            try
            {
                string total = null;
                BorderauCotisations = new List<BorderauCotisationUrssaf>();
                List<BordereauVersementOPS> listBordereauVersementOPS = new List<BordereauVersementOPS>();

                var cotisationBordereaux =
                    DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.CotisationBordereau.FirstOrDefault();

                if (cotisationBordereaux != null)
                {
                    // Only the rubriques and the group label of each sub-group are read.
                    var keywords = cotisationBordereaux.P_ListSousGroupe.Select(s => new
                    {
                        s.P_ListRubrique,
                        s.P_GroupeLibelle
                    });

                    // The three parts hold the rate, base amount and contribution of the sub-group
                    // being read; a rubrique not found keeps the value left by the previous reset.
                    string part1 = "0";
                    string part2 = "0";
                    string part3 = "0";
                    foreach (var keyword in keywords.ToList())
                    {
                        foreach (var rub in keyword.P_ListRubrique)
                        {
                            switch (rub.GetType().Name)
                            {
                                case "C_RubriqueTaux":
                                    part1 = rub.F_ValeurToString();
                                    break;

                                case "C_RubriqueMontantAssiette":
                                    part2 = rub.F_ValeurToString();
                                    break;

                                case "C_RubriqueMontantCotisation":
                                    part3 = rub.F_ValeurToString();
                                    break;

                                default:
                                    break;
                            }
                        }

                        // A sub-group whose label contains any of these codes has its contribution
                        // shown with a "(-)" prefix, for example "(-)120.00"; the value itself is
                        // left unchanged.
                        if (keyword.P_GroupeLibelle.Contains("003") ||
                            keyword.P_GroupeLibelle.Contains("004") ||
                            keyword.P_GroupeLibelle.Contains("437") ||
                            keyword.P_GroupeLibelle.Contains("462") ||
                            keyword.P_GroupeLibelle.Contains("671") ||
                            keyword.P_GroupeLibelle.Contains("668") ||
                            keyword.P_GroupeLibelle.Contains("667") ||
                            keyword.P_GroupeLibelle.Contains("051"))
                        {
                            part3 = "(-)" + part3;
                        }

                        if (keyword.P_GroupeLibelle.Contains("051"))
                        {
                            // The message box opens while the constructor is still running, before
                            // the form is shown, and again for each sub-group containing "051".
                            MessageBox.Show(texteAideCovid, "PRESENCE CTP 051 AIDE PAIEMENT COTISATIONS");
                        }

                        BorderauCotisations.Add(
                            new BorderauCotisationUrssaf
                            {
                                CodeEtCatSalarie = keyword.P_GroupeLibelle,
                                MontantAssiete = part2,
                                MontantCotisation = part3,
                                MontantTaux = part1,
                            });
                        // After the first row the rate resets to "0" but base and contribution
                        // reset to empty, so a missing rubrique shows "0" in the first row and an
                        // empty cell in later rows.
                        part1 = "0";
                        part2 = "";
                        part3 = "";
                    }

                    // When there are no OPS payments, total stays null and the total row shows an
                    // empty contribution.
                    if (DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.ListVersementOps != null &&
                        DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.ListVersementOps.Count() != 0)
                    {var listVersementOps = DeclarationSocialeNominative.P_Declaration.Entreprise.EtablissementAffectation.ListVersementOps.ToList();
                        decimal totalUrssaf = new decimal();
                        // The total only sums payments whose label contains "URSSAF"; it is not
                        // the sum of the contribution rows above.
                        foreach (var versementours in listVersementOps.ToList())
                        {
                            if (versementours.P_GroupeLibelle.Contains("URSSAF")) 
                            {
                                // URSSAF payments are summed as decimals, read with "." as the
                                // decimal separator whatever the workstation culture.
                                totalUrssaf += Convert.ToDecimal(versementours.Montant.F_ValeurToString(), CultureInfo.InvariantCulture);

                            }
                            // The fixed 44-character prefix is cut off each payment label to get
                            // the organisation name; a label shorter than that throws, which is
                            // caught and logged and leaves both grids unbound.
                            string s = "Versement Organisme de protection sociale : ";
                            // The amount is parsed with "." as separator and then written in the
                            // workstation culture. Decimal keeps the scale, so "1234.50" becomes
                            // "1234,50" under a French culture.
                            listBordereauVersementOPS.Add(new BordereauVersementOPS() { OPS_Libelle = versementours.P_GroupeLibelle.Substring(s.Length), Montant = Convert.ToDecimal(versementours.Montant.F_ValeurToString(), CultureInfo.InvariantCulture).ToString() });
                            if (versementours.P_GroupeLibelle.ToUpper().Contains("DGFIP"))
                            {
                                // The shared static total is rounded to whole units, with halves
                                // away from zero, and written back: 152.5 becomes 153. Later
                                // readers of TotalPAS see the rounded value.
                                C_DeclarationSocialeNominative.TotalPAS = Decimal.Round(C_DeclarationSocialeNominative.TotalPAS, MidpointRounding.AwayFromZero);
                                decimal montantCalc = C_DeclarationSocialeNominative.TotalPAS;
                                decimal montantDeclare = Convert.ToDecimal(versementours.Montant.F_ValeurToString(), CultureInfo.InvariantCulture);
                                // Any difference, even after rounding, shows a warning; the
                                // declared amount is not changed here.
                                if (montantDeclare != montantCalc)
                                    MessageBox.Show("Différence entre montant DGFIP déclaré : " + montantDeclare.ToString() + " et total calculé dans rubriques 50 : " + montantCalc.ToString() + ".\nVous devriez peut être modifier le montant pour envoi. ");
                            }
                        }
                        total = totalUrssaf.ToString();
                    }

                    // The total row is always appended last, even when the sub-group list is
                    // empty.
                    BorderauCotisations.Add(
                        new BorderauCotisationUrssaf
                        {
                            CodeEtCatSalarie = "Total Cotisation",
                            MontantAssiete = "",
                            MontantCotisation = total,
                            MontantTaux = "",
                        });

                    borderauCotisationsBindingSource.DataSource = BorderauCotisations;


                    VersementOPS_bindingSource.DataSource = listBordereauVersementOPS;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        #endregion METHODE

        #region CLASS

        /// <summary>
        /// Row type for the URSSAF grid; every value is kept as the string read from the
        /// declaration, so the grid shows it as is.
        /// </summary>
        public class BorderauCotisationUrssaf
        {
            public string CodeEtCatSalarie { get; set; }
            public string MontantAssiete { get; set; }
            public string MontantTaux { get; set; }
            public string MontantCotisation { get; set; }

        }
        /// <summary>
        /// Row type for the OPS payment grid: organisation name without the prefix, and the amount
        /// reformatted in the current culture.
        /// </summary>
        public class BordereauVersementOPS
        {
            public string OPS_Libelle { get; set; }
            public string Montant { get; set; }

        }

        #endregion CLASS
    }
}

namespace BraleZo.PlanningGestatioSql
{
    partial class Main_form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_form));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FIchierStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OuvrirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planningHebdomadaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planningMensuelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouvelleSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_plages_horaires = new System.Windows.Forms.ToolStripMenuItem();
            this.legende_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modèleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ouvrirPlanningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gRAPHIQUEHEBDOMADAIREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cLASSIQUEHEBDOMANDAIREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mENSUELToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hEBDOMADAIREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changementDeCatégorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miseAJourDuPersonnelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tousLesEmployésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unSeulEmployéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.congésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUnRetardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesRetardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abscencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dIVERSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilisateursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerMotDePasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeDesUtilisateursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créerBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paramètresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.catégoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sauvegardeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aIDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infos_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fbConnection1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.fbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.miseÀJourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_version});
            this.statusStrip1.Location = new System.Drawing.Point(0, 752);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1262, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_version
            // 
            this.toolStripStatusLabel_version.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel_version.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel_version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_version.Name = "toolStripStatusLabel_version";
            this.toolStripStatusLabel_version.Size = new System.Drawing.Size(4, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FIchierStripMenuItem1,
            this.ouvrirPlanningToolStripMenuItem,
            this.employésToolStripMenuItem,
            this.dIVERSToolStripMenuItem,
            this.aIDEToolStripMenuItem,
            this.infos_toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1262, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FIchierStripMenuItem1
            // 
            this.FIchierStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OuvrirMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem_plages_horaires,
            this.legende_toolStripMenuItem,
            this.modèleToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitterToolStripMenuItem});
            this.FIchierStripMenuItem1.Name = "FIchierStripMenuItem1";
            this.FIchierStripMenuItem1.Size = new System.Drawing.Size(71, 25);
            this.FIchierStripMenuItem1.Text = "Fichier";
            // 
            // OuvrirMenuItem
            // 
            this.OuvrirMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.planningHebdomadaireToolStripMenuItem,
            this.planningMensuelToolStripMenuItem,
            this.simulationToolStripMenuItem,
            this.nouvelleSimulationToolStripMenuItem});
            this.OuvrirMenuItem.Name = "OuvrirMenuItem";
            this.OuvrirMenuItem.Size = new System.Drawing.Size(193, 26);
            this.OuvrirMenuItem.Text = "Ouvrir...";
            // 
            // planningHebdomadaireToolStripMenuItem
            // 
            this.planningHebdomadaireToolStripMenuItem.Name = "planningHebdomadaireToolStripMenuItem";
            this.planningHebdomadaireToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.planningHebdomadaireToolStripMenuItem.Text = "Planning hebdomadaire";
            // 
            // planningMensuelToolStripMenuItem
            // 
            this.planningMensuelToolStripMenuItem.Name = "planningMensuelToolStripMenuItem";
            this.planningMensuelToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.planningMensuelToolStripMenuItem.Text = "Planning mensuel";
            // 
            // simulationToolStripMenuItem
            // 
            this.simulationToolStripMenuItem.Name = "simulationToolStripMenuItem";
            this.simulationToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.simulationToolStripMenuItem.Text = "Simulation";
            this.simulationToolStripMenuItem.Click += new System.EventHandler(this.SimulationToolStripMenuItem_Click);
            // 
            // nouvelleSimulationToolStripMenuItem
            // 
            this.nouvelleSimulationToolStripMenuItem.Name = "nouvelleSimulationToolStripMenuItem";
            this.nouvelleSimulationToolStripMenuItem.Size = new System.Drawing.Size(252, 26);
            this.nouvelleSimulationToolStripMenuItem.Text = "Nouvelle simulation";
            this.nouvelleSimulationToolStripMenuItem.Click += new System.EventHandler(this.NouvelleSimulationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(190, 6);
            // 
            // toolStripMenuItem_plages_horaires
            // 
            this.toolStripMenuItem_plages_horaires.Name = "toolStripMenuItem_plages_horaires";
            this.toolStripMenuItem_plages_horaires.Size = new System.Drawing.Size(193, 26);
            this.toolStripMenuItem_plages_horaires.Text = "Plages horaires";
            this.toolStripMenuItem_plages_horaires.Click += new System.EventHandler(this.ToolStripMenuItem_plages_horaires_Click);
            // 
            // legende_toolStripMenuItem
            // 
            this.legende_toolStripMenuItem.Name = "legende_toolStripMenuItem";
            this.legende_toolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.legende_toolStripMenuItem.Text = "Légende";
            this.legende_toolStripMenuItem.Click += new System.EventHandler(this.Legende_toolStripMenuItem_Click);
            // 
            // modèleToolStripMenuItem
            // 
            this.modèleToolStripMenuItem.Name = "modèleToolStripMenuItem";
            this.modèleToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.modèleToolStripMenuItem.Text = "Modèle";
            this.modèleToolStripMenuItem.Click += new System.EventHandler(this.ModèleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.QuitterToolStripMenuItem_Click);
            // 
            // ouvrirPlanningToolStripMenuItem
            // 
            this.ouvrirPlanningToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agentToolStripMenuItem,
            this.groupeToolStripMenuItem,
            this.tousToolStripMenuItem});
            this.ouvrirPlanningToolStripMenuItem.Name = "ouvrirPlanningToolStripMenuItem";
            this.ouvrirPlanningToolStripMenuItem.Size = new System.Drawing.Size(134, 25);
            this.ouvrirPlanningToolStripMenuItem.Text = "Ouvrir planning";
            this.ouvrirPlanningToolStripMenuItem.Click += new System.EventHandler(this.OuvrirPlanningToolStripMenuItem_Click);
            // 
            // agentToolStripMenuItem
            // 
            this.agentToolStripMenuItem.Name = "agentToolStripMenuItem";
            this.agentToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.agentToolStripMenuItem.Text = "Agent";
            this.agentToolStripMenuItem.Visible = false;
            // 
            // groupeToolStripMenuItem
            // 
            this.groupeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gRAPHIQUEHEBDOMADAIREToolStripMenuItem,
            this.cLASSIQUEHEBDOMANDAIREToolStripMenuItem});
            this.groupeToolStripMenuItem.Name = "groupeToolStripMenuItem";
            this.groupeToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.groupeToolStripMenuItem.Text = "Catégorie";
            // 
            // gRAPHIQUEHEBDOMADAIREToolStripMenuItem
            // 
            this.gRAPHIQUEHEBDOMADAIREToolStripMenuItem.Name = "gRAPHIQUEHEBDOMADAIREToolStripMenuItem";
            this.gRAPHIQUEHEBDOMADAIREToolStripMenuItem.Size = new System.Drawing.Size(306, 26);
            this.gRAPHIQUEHEBDOMADAIREToolStripMenuItem.Text = "GRAPHIQUE HEBDOMADAIRE";
            // 
            // cLASSIQUEHEBDOMANDAIREToolStripMenuItem
            // 
            this.cLASSIQUEHEBDOMANDAIREToolStripMenuItem.Name = "cLASSIQUEHEBDOMANDAIREToolStripMenuItem";
            this.cLASSIQUEHEBDOMANDAIREToolStripMenuItem.Size = new System.Drawing.Size(306, 26);
            this.cLASSIQUEHEBDOMANDAIREToolStripMenuItem.Text = "CLASSIQUE HEBDOMADAIRE";
            // 
            // tousToolStripMenuItem
            // 
            this.tousToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mENSUELToolStripMenuItem,
            this.hEBDOMADAIREToolStripMenuItem});
            this.tousToolStripMenuItem.Name = "tousToolStripMenuItem";
            this.tousToolStripMenuItem.Size = new System.Drawing.Size(151, 26);
            this.tousToolStripMenuItem.Text = "Tous";
            // 
            // mENSUELToolStripMenuItem
            // 
            this.mENSUELToolStripMenuItem.Name = "mENSUELToolStripMenuItem";
            this.mENSUELToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.mENSUELToolStripMenuItem.Text = "MENSUEL";
            this.mENSUELToolStripMenuItem.Click += new System.EventHandler(this.MENSUELToolStripMenuItem_Click);
            // 
            // hEBDOMADAIREToolStripMenuItem
            // 
            this.hEBDOMADAIREToolStripMenuItem.Name = "hEBDOMADAIREToolStripMenuItem";
            this.hEBDOMADAIREToolStripMenuItem.Size = new System.Drawing.Size(209, 26);
            this.hEBDOMADAIREToolStripMenuItem.Text = "HEBDOMADAIRE";
            this.hEBDOMADAIREToolStripMenuItem.Click += new System.EventHandler(this.HEBDOMADAIREToolStripMenuItem_Click);
            // 
            // employésToolStripMenuItem
            // 
            this.employésToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changementDeCatégorieToolStripMenuItem,
            this.miseAJourDuPersonnelToolStripMenuItem,
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem,
            this.congésToolStripMenuItem,
            this.retardsToolStripMenuItem,
            this.abscencesToolStripMenuItem,
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem});
            this.employésToolStripMenuItem.Name = "employésToolStripMenuItem";
            this.employésToolStripMenuItem.Size = new System.Drawing.Size(93, 25);
            this.employésToolStripMenuItem.Text = "Employés";
            // 
            // changementDeCatégorieToolStripMenuItem
            // 
            this.changementDeCatégorieToolStripMenuItem.Name = "changementDeCatégorieToolStripMenuItem";
            this.changementDeCatégorieToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.changementDeCatégorieToolStripMenuItem.Text = "Liste des employés par catégorie";
            this.changementDeCatégorieToolStripMenuItem.Click += new System.EventHandler(this.ChangementDeCatégorieToolStripMenuItem_Click);
            // 
            // miseAJourDuPersonnelToolStripMenuItem
            // 
            this.miseAJourDuPersonnelToolStripMenuItem.Name = "miseAJourDuPersonnelToolStripMenuItem";
            this.miseAJourDuPersonnelToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.miseAJourDuPersonnelToolStripMenuItem.Text = "Mise a jour du personnel";
            this.miseAJourDuPersonnelToolStripMenuItem.Visible = false;
            this.miseAJourDuPersonnelToolStripMenuItem.Click += new System.EventHandler(this.MiseAJourDuPersonnelToolStripMenuItem_Click);
            // 
            // imprimerLePlanningDuMoisParEmployéToolStripMenuItem
            // 
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tousLesEmployésToolStripMenuItem,
            this.unSeulEmployéToolStripMenuItem});
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem.Name = "imprimerLePlanningDuMoisParEmployéToolStripMenuItem";
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.imprimerLePlanningDuMoisParEmployéToolStripMenuItem.Text = "Imprimer le planning par employé";
            // 
            // tousLesEmployésToolStripMenuItem
            // 
            this.tousLesEmployésToolStripMenuItem.Name = "tousLesEmployésToolStripMenuItem";
            this.tousLesEmployésToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.tousLesEmployésToolStripMenuItem.Text = "Tous les employés";
            this.tousLesEmployésToolStripMenuItem.Click += new System.EventHandler(this.TousLesEmployésToolStripMenuItem_Click);
            // 
            // unSeulEmployéToolStripMenuItem
            // 
            this.unSeulEmployéToolStripMenuItem.Name = "unSeulEmployéToolStripMenuItem";
            this.unSeulEmployéToolStripMenuItem.Size = new System.Drawing.Size(217, 26);
            this.unSeulEmployéToolStripMenuItem.Text = "Un seul employé";
            this.unSeulEmployéToolStripMenuItem.Click += new System.EventHandler(this.UnSeulEmployéToolStripMenuItem_Click);
            // 
            // congésToolStripMenuItem
            // 
            this.congésToolStripMenuItem.Name = "congésToolStripMenuItem";
            this.congésToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.congésToolStripMenuItem.Text = "Congés";
            this.congésToolStripMenuItem.Click += new System.EventHandler(this.CongésToolStripMenuItem_Click);
            // 
            // retardsToolStripMenuItem
            // 
            this.retardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterUnRetardToolStripMenuItem,
            this.voirLesRetardsToolStripMenuItem});
            this.retardsToolStripMenuItem.Name = "retardsToolStripMenuItem";
            this.retardsToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.retardsToolStripMenuItem.Text = "Retards";
            // 
            // ajouterUnRetardToolStripMenuItem
            // 
            this.ajouterUnRetardToolStripMenuItem.Name = "ajouterUnRetardToolStripMenuItem";
            this.ajouterUnRetardToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.ajouterUnRetardToolStripMenuItem.Text = "Ajouter un retard";
            this.ajouterUnRetardToolStripMenuItem.Click += new System.EventHandler(this.AjouterUnRetardToolStripMenuItem_Click);
            // 
            // voirLesRetardsToolStripMenuItem
            // 
            this.voirLesRetardsToolStripMenuItem.Name = "voirLesRetardsToolStripMenuItem";
            this.voirLesRetardsToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.voirLesRetardsToolStripMenuItem.Text = "Voir les retards";
            this.voirLesRetardsToolStripMenuItem.Click += new System.EventHandler(this.VoirLesRetardsToolStripMenuItem_Click);
            // 
            // abscencesToolStripMenuItem
            // 
            this.abscencesToolStripMenuItem.Name = "abscencesToolStripMenuItem";
            this.abscencesToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.abscencesToolStripMenuItem.Text = "Abscences";
            this.abscencesToolStripMenuItem.Click += new System.EventHandler(this.AbscencesToolStripMenuItem_Click);
            // 
            // attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem
            // 
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem.Name = "attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem";
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem.Size = new System.Drawing.Size(415, 26);
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem.Text = "Attribuer le planning d\'un employé à un autre";
            this.attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem.Click += new System.EventHandler(this.AttribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem_Click);
            // 
            // dIVERSToolStripMenuItem
            // 
            this.dIVERSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utilisateursToolStripMenuItem,
            this.créerBaseToolStripMenuItem,
            this.paramètresToolStripMenuItem,
            this.catégoriesToolStripMenuItem,
            this.sauvegardeToolStripMenuItem,
            this.miseÀJourToolStripMenuItem});
            this.dIVERSToolStripMenuItem.Name = "dIVERSToolStripMenuItem";
            this.dIVERSToolStripMenuItem.Size = new System.Drawing.Size(80, 25);
            this.dIVERSToolStripMenuItem.Text = "DIVERS";
            // 
            // utilisateursToolStripMenuItem
            // 
            this.utilisateursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nouveauToolStripMenuItem,
            this.changerMotDePasseToolStripMenuItem,
            this.listeDesUtilisateursToolStripMenuItem});
            this.utilisateursToolStripMenuItem.Name = "utilisateursToolStripMenuItem";
            this.utilisateursToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.utilisateursToolStripMenuItem.Text = "Utilisateurs";
            // 
            // nouveauToolStripMenuItem
            // 
            this.nouveauToolStripMenuItem.Name = "nouveauToolStripMenuItem";
            this.nouveauToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.nouveauToolStripMenuItem.Text = "Nouveau";
            this.nouveauToolStripMenuItem.Click += new System.EventHandler(this.NouveauToolStripMenuItem_Click);
            // 
            // changerMotDePasseToolStripMenuItem
            // 
            this.changerMotDePasseToolStripMenuItem.Name = "changerMotDePasseToolStripMenuItem";
            this.changerMotDePasseToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.changerMotDePasseToolStripMenuItem.Text = "Changer mot de passe";
            this.changerMotDePasseToolStripMenuItem.Click += new System.EventHandler(this.ChangerMotDePasseToolStripMenuItem_Click);
            // 
            // listeDesUtilisateursToolStripMenuItem
            // 
            this.listeDesUtilisateursToolStripMenuItem.Name = "listeDesUtilisateursToolStripMenuItem";
            this.listeDesUtilisateursToolStripMenuItem.Size = new System.Drawing.Size(246, 26);
            this.listeDesUtilisateursToolStripMenuItem.Text = "Liste des utilisateurs";
            this.listeDesUtilisateursToolStripMenuItem.Click += new System.EventHandler(this.ListeDesUtilisateursToolStripMenuItem_Click);
            // 
            // créerBaseToolStripMenuItem
            // 
            this.créerBaseToolStripMenuItem.Name = "créerBaseToolStripMenuItem";
            this.créerBaseToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.créerBaseToolStripMenuItem.Text = "Réinitialiser la base de données";
            this.créerBaseToolStripMenuItem.Visible = false;
            this.créerBaseToolStripMenuItem.Click += new System.EventHandler(this.CréerBaseToolStripMenuItem_Click);
            // 
            // paramètresToolStripMenuItem
            // 
            this.paramètresToolStripMenuItem.Name = "paramètresToolStripMenuItem";
            this.paramètresToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.paramètresToolStripMenuItem.Text = "Paramètres";
            this.paramètresToolStripMenuItem.Click += new System.EventHandler(this.ParamètresToolStripMenuItem_Click);
            // 
            // catégoriesToolStripMenuItem
            // 
            this.catégoriesToolStripMenuItem.Name = "catégoriesToolStripMenuItem";
            this.catégoriesToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.catégoriesToolStripMenuItem.Text = "Catégories";
            this.catégoriesToolStripMenuItem.Click += new System.EventHandler(this.CatégoriesToolStripMenuItem_Click);
            // 
            // sauvegardeToolStripMenuItem
            // 
            this.sauvegardeToolStripMenuItem.Name = "sauvegardeToolStripMenuItem";
            this.sauvegardeToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.sauvegardeToolStripMenuItem.Text = "Sauvegarde";
            this.sauvegardeToolStripMenuItem.Click += new System.EventHandler(this.SauvegardeToolStripMenuItem_Click);
            // 
            // aIDEToolStripMenuItem
            // 
            this.aIDEToolStripMenuItem.Name = "aIDEToolStripMenuItem";
            this.aIDEToolStripMenuItem.Size = new System.Drawing.Size(61, 25);
            this.aIDEToolStripMenuItem.Text = "AIDE";
            this.aIDEToolStripMenuItem.Click += new System.EventHandler(this.AIDEToolStripMenuItem_Click);
            // 
            // infos_toolStripMenuItem1
            // 
            this.infos_toolStripMenuItem1.Name = "infos_toolStripMenuItem1";
            this.infos_toolStripMenuItem1.Size = new System.Drawing.Size(69, 25);
            this.infos_toolStripMenuItem1.Text = "INFOS";
            this.infos_toolStripMenuItem1.Click += new System.EventHandler(this.Infos_toolStripMenuItem1_Click);
            // 
            // fbConnection1
            // 
            this.fbConnection1.ConnectionString = resources.GetString("fbConnection1.ConnectionString");
            // 
            // fbCommand1
            // 
            this.fbCommand1.CommandText = resources.GetString("fbCommand1.CommandText");
            this.fbCommand1.CommandTimeout = 30;
            this.fbCommand1.Connection = this.fbConnection1;
            // 
            // fbCommand2
            // 
            this.fbCommand2.CommandTimeout = 30;
            // 
            // fbCommand3
            // 
            this.fbCommand3.CommandTimeout = 30;
            // 
            // fbCommand4
            // 
            this.fbCommand4.CommandTimeout = 30;
            // 
            // miseÀJourToolStripMenuItem
            // 
            this.miseÀJourToolStripMenuItem.Name = "miseÀJourToolStripMenuItem";
            this.miseÀJourToolStripMenuItem.Size = new System.Drawing.Size(315, 26);
            this.miseÀJourToolStripMenuItem.Text = "Mise à jour";
            this.miseÀJourToolStripMenuItem.Click += new System.EventHandler(this.MiseÀJourToolStripMenuItem_Click);
            // 
            // Main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1262, 774);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_form";
            this.Text = "Planning Gestatio ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_form_FormClosing);
            this.Load += new System.EventHandler(this.Main_form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_form_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Main_form_KeyUp);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ouvrirPlanningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changementDeCatégorieToolStripMenuItem;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand4;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand1;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand3;
        public FirebirdSql.Data.FirebirdClient.FbConnection fbConnection1;
        private System.Windows.Forms.ToolStripMenuItem miseAJourDuPersonnelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mENSUELToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hEBDOMADAIREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gRAPHIQUEHEBDOMADAIREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dIVERSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilisateursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nouveauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changerMotDePasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem créerBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paramètresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimerLePlanningDuMoisParEmployéToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_version;
        private System.Windows.Forms.ToolStripMenuItem FIchierStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OuvrirMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planningHebdomadaireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planningMensuelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem catégoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem congésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterUnRetardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voirLesRetardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modèleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tousLesEmployésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unSeulEmployéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abscencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aIDEToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_plages_horaires;
        private System.Windows.Forms.ToolStripMenuItem simulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nouvelleSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attribuerLePlanningDunEmployéÀUnAutreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeDesUtilisateursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem legende_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cLASSIQUEHEBDOMANDAIREToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infos_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sauvegardeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miseÀJourToolStripMenuItem;

    }
}

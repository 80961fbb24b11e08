namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_CONTENEUR_TACTILE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.controle_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.arret_caisse_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.diversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transfertUSBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réservationLABOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEINDEXATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repertoireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boutonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.majLogicielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configPosteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabHeight = 20;
            appearance1.FontData.SizeInPoints = 12F;
            this.ultraTabbedMdiManager1.TabSettings.TabAppearance = appearance1;
            this.ultraTabbedMdiManager1.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.Office2007;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controle_toolStripMenuItem1,
            this.arret_caisse_toolStripMenuItem2,
            this.diversToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MaximumSize = new System.Drawing.Size(0, 30);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(984, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // controle_toolStripMenuItem1
            // 
            this.controle_toolStripMenuItem1.Name = "controle_toolStripMenuItem1";
            this.controle_toolStripMenuItem1.Size = new System.Drawing.Size(163, 25);
            this.controle_toolStripMenuItem1.Text = "Controle sous caisse";
            this.controle_toolStripMenuItem1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.controle_toolStripMenuItem1.Click += new System.EventHandler(this.Controle_toolStripMenuItem1_Click);
            // 
            // arret_caisse_toolStripMenuItem2
            // 
            this.arret_caisse_toolStripMenuItem2.Name = "arret_caisse_toolStripMenuItem2";
            this.arret_caisse_toolStripMenuItem2.Size = new System.Drawing.Size(193, 25);
            this.arret_caisse_toolStripMenuItem2.Text = "Arret de la caisse du jour";
            this.arret_caisse_toolStripMenuItem2.Click += new System.EventHandler(this.Arret_caisse_toolStripMenuItem2_Click);
            // 
            // diversToolStripMenuItem
            // 
            this.diversToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transfertUSBToolStripMenuItem,
            this.réservationLABOToolStripMenuItem,
            this.rEINDEXATIONToolStripMenuItem,
            this.repertoireToolStripMenuItem,
            this.agendaToolStripMenuItem,
            this.boutonsToolStripMenuItem,
            this.majLogicielToolStripMenuItem,
            this.configPosteToolStripMenuItem});
            this.diversToolStripMenuItem.Name = "diversToolStripMenuItem";
            this.diversToolStripMenuItem.Size = new System.Drawing.Size(66, 25);
            this.diversToolStripMenuItem.Text = "Divers";
            // 
            // transfertUSBToolStripMenuItem
            // 
            this.transfertUSBToolStripMenuItem.Name = "transfertUSBToolStripMenuItem";
            this.transfertUSBToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.transfertUSBToolStripMenuItem.Text = "Transfert USB";
            this.transfertUSBToolStripMenuItem.Visible = false;
            this.transfertUSBToolStripMenuItem.Click += new System.EventHandler(this.TransfertUSBToolStripMenuItem_Click);
            // 
            // réservationLABOToolStripMenuItem
            // 
            this.réservationLABOToolStripMenuItem.Name = "réservationLABOToolStripMenuItem";
            this.réservationLABOToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.réservationLABOToolStripMenuItem.Text = "Réservation LABO";
            this.réservationLABOToolStripMenuItem.Visible = false;
            this.réservationLABOToolStripMenuItem.Click += new System.EventHandler(this.RéservationLABOToolStripMenuItem_Click);
            // 
            // rEINDEXATIONToolStripMenuItem
            // 
            this.rEINDEXATIONToolStripMenuItem.Name = "rEINDEXATIONToolStripMenuItem";
            this.rEINDEXATIONToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.rEINDEXATIONToolStripMenuItem.Text = "REINDEXATION";
            this.rEINDEXATIONToolStripMenuItem.Click += new System.EventHandler(this.REINDEXATIONToolStripMenuItem_Click);
            // 
            // repertoireToolStripMenuItem
            // 
            this.repertoireToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repertoireToolStripMenuItem.Name = "repertoireToolStripMenuItem";
            this.repertoireToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.repertoireToolStripMenuItem.Text = "Repertoire";
            this.repertoireToolStripMenuItem.Click += new System.EventHandler(this.RepertoireToolStripMenuItem_Click);
            // 
            // agendaToolStripMenuItem
            // 
            this.agendaToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agendaToolStripMenuItem.Name = "agendaToolStripMenuItem";
            this.agendaToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.agendaToolStripMenuItem.Text = "Agenda";
            this.agendaToolStripMenuItem.Click += new System.EventHandler(this.AgendaToolStripMenuItem_Click);
            // 
            // boutonsToolStripMenuItem
            // 
            this.boutonsToolStripMenuItem.Name = "boutonsToolStripMenuItem";
            this.boutonsToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.boutonsToolStripMenuItem.Text = "Boutons";
            this.boutonsToolStripMenuItem.Click += new System.EventHandler(this.BoutonsToolStripMenuItem_Click);
            // 
            // majLogicielToolStripMenuItem
            // 
            this.majLogicielToolStripMenuItem.Name = "majLogicielToolStripMenuItem";
            this.majLogicielToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.majLogicielToolStripMenuItem.Text = "Maj Logiciel";
            this.majLogicielToolStripMenuItem.Click += new System.EventHandler(this.MajLogicielToolStripMenuItem_Click);
            // 
            // configPosteToolStripMenuItem
            // 
            this.configPosteToolStripMenuItem.Name = "configPosteToolStripMenuItem";
            this.configPosteToolStripMenuItem.Size = new System.Drawing.Size(205, 34);
            this.configPosteToolStripMenuItem.Text = "Config poste";
            this.configPosteToolStripMenuItem.Click += new System.EventHandler(this.ConfigPosteToolStripMenuItem_Click);
            // 
            // Form_CONTENEUR_TACTILE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_CONTENEUR_TACTILE";
            this.Text = "CAISSE TACTILE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_CONTENEUR_TACTILE_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_CONTENEUR_TACTILE_FormClosed);
            this.Load += new System.EventHandler(this.Form_CONTENEUR_TACTILE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem controle_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem arret_caisse_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem diversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transfertUSBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem réservationLABOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEINDEXATIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repertoireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boutonsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem majLogicielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configPosteToolStripMenuItem;
    }
}

using System.Windows.Forms;
namespace BraleZo.Win.InterfaceCommerciale
{
    partial class FormMenuPrincipalCommercial
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private MenuStrip menuStrip1;
        private ToolStripMenuItem saisieToolStripMenuItem;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private ToolStripMenuItem diversToolStripMenuItem;
        private ToolStripMenuItem paramètresConnexionToolStripMenuItem;
        private ToolStripMenuItem factoolStripMenuItem1;
        private ToolStripMenuItem arttoolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem miseÀJourToolStripMenuItem;
        private ToolStripMenuItem sauvegardeToolStripMenuItem;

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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.saisieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arttoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.factoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.diversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paramètresConnexionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miseÀJourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.sauvegardeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saisieToolStripMenuItem,
            this.arttoolStripMenuItem1,
            this.factoolStripMenuItem1,
            this.toolStripMenuItem1,
            this.diversToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1041, 33);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // saisieToolStripMenuItem
            // 
            this.saisieToolStripMenuItem.Name = "saisieToolStripMenuItem";
            this.saisieToolStripMenuItem.Size = new System.Drawing.Size(72, 29);
            this.saisieToolStripMenuItem.Text = "Saisie";
            this.saisieToolStripMenuItem.Click += new System.EventHandler(this.SaisieToolStripMenuItem_Click);
            // 
            // arttoolStripMenuItem1
            // 
            this.arttoolStripMenuItem1.Name = "arttoolStripMenuItem1";
            this.arttoolStripMenuItem1.Size = new System.Drawing.Size(123, 29);
            this.arttoolStripMenuItem1.Text = "Voir articles";
            this.arttoolStripMenuItem1.Click += new System.EventHandler(this.ArttoolStripMenuItem1_Click);
            // 
            // factoolStripMenuItem1
            // 
            this.factoolStripMenuItem1.Name = "factoolStripMenuItem1";
            this.factoolStripMenuItem1.Size = new System.Drawing.Size(91, 29);
            this.factoolStripMenuItem1.Text = "Editions";
            this.factoolStripMenuItem1.Click += new System.EventHandler(this.FactoolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(119, 29);
            this.toolStripMenuItem1.Text = "Statistiques";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // diversToolStripMenuItem
            // 
            this.diversToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paramètresConnexionToolStripMenuItem,
            this.miseÀJourToolStripMenuItem,
            this.sauvegardeToolStripMenuItem});
            this.diversToolStripMenuItem.Name = "diversToolStripMenuItem";
            this.diversToolStripMenuItem.Size = new System.Drawing.Size(76, 29);
            this.diversToolStripMenuItem.Text = "Divers";
            // 
            // paramètresConnexionToolStripMenuItem
            // 
            this.paramètresConnexionToolStripMenuItem.Name = "paramètresConnexionToolStripMenuItem";
            this.paramètresConnexionToolStripMenuItem.Size = new System.Drawing.Size(274, 30);
            this.paramètresConnexionToolStripMenuItem.Text = "Paramètres Connexion";
            this.paramètresConnexionToolStripMenuItem.Click += new System.EventHandler(this.ParamètresConnexionToolStripMenuItem_Click);
            // 
            // miseÀJourToolStripMenuItem
            // 
            this.miseÀJourToolStripMenuItem.Name = "miseÀJourToolStripMenuItem";
            this.miseÀJourToolStripMenuItem.Size = new System.Drawing.Size(274, 30);
            this.miseÀJourToolStripMenuItem.Text = "Mise à jour";
            this.miseÀJourToolStripMenuItem.Click += new System.EventHandler(this.MiseÀJourToolStripMenuItem_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // sauvegardeToolStripMenuItem
            // 
            this.sauvegardeToolStripMenuItem.Name = "sauvegardeToolStripMenuItem";
            this.sauvegardeToolStripMenuItem.Size = new System.Drawing.Size(274, 30);
            this.sauvegardeToolStripMenuItem.Text = "Sauvegarde";
            this.sauvegardeToolStripMenuItem.Click += new System.EventHandler(SauvegardeToolStripMenuItem_Click);
            // 
            // FormMenuPrincipalCommercial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1041, 502);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMenuPrincipalCommercial";
            this.Text = "INTERFACE COMMERCIALE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMenuPrincipalCommercial_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace BraleZo.PlanningGestatioSql
{
    partial class Form_conges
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_conges));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nom_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ajouterDesCongésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Fichier_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.titretoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dprecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fprecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.modiftoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appliquerAuPlanningRéelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.treeView1.Location = new System.Drawing.Point(0, 43);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(349, 362);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nom_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.ajouterDesCongésToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 54);
            this.contextMenuStrip1.Text = "KOKO";
            // 
            // nom_toolStripMenuItem1
            // 
            this.nom_toolStripMenuItem1.Enabled = false;
            this.nom_toolStripMenuItem1.Name = "nom_toolStripMenuItem1";
            this.nom_toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.nom_toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.nom_toolStripMenuItem1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // ajouterDesCongésToolStripMenuItem
            // 
            this.ajouterDesCongésToolStripMenuItem.Name = "ajouterDesCongésToolStripMenuItem";
            this.ajouterDesCongésToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ajouterDesCongésToolStripMenuItem.Text = "Ajouter des congés";
            this.ajouterDesCongésToolStripMenuItem.Click += new System.EventHandler(this.ajouterDesCongésToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Fichier_toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(349, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Fichier_toolStripDropDownButton1
            // 
            this.Fichier_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Fichier_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_aide,
            this.toolStripSeparator3,
            this.quitterToolStripMenuItem});
            this.Fichier_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("Fichier_toolStripDropDownButton1.Image")));
            this.Fichier_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Fichier_toolStripDropDownButton1.Name = "Fichier_toolStripDropDownButton1";
            this.Fichier_toolStripDropDownButton1.Size = new System.Drawing.Size(55, 22);
            this.Fichier_toolStripDropDownButton1.Text = "Fichier";
            // 
            // toolStripMenuItem_aide
            // 
            this.toolStripMenuItem_aide.Name = "toolStripMenuItem_aide";
            this.toolStripMenuItem_aide.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem_aide.Text = "Aide";
            this.toolStripMenuItem_aide.Click += new System.EventHandler(this.toolStripMenuItem_aide_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(108, 6);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titretoolStripMenuItem2,
            this.dprecToolStripMenuItem,
            this.fprecToolStripMenuItem,
            this.toolStripSeparator2,
            this.modiftoolStripMenuItem1,
            this.supprimerToolStripMenuItem,
            this.appliquerAuPlanningRéelToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(215, 142);
            // 
            // titretoolStripMenuItem2
            // 
            this.titretoolStripMenuItem2.Enabled = false;
            this.titretoolStripMenuItem2.Name = "titretoolStripMenuItem2";
            this.titretoolStripMenuItem2.Size = new System.Drawing.Size(214, 22);
            this.titretoolStripMenuItem2.Text = "toolStripMenuItem1";
            // 
            // dprecToolStripMenuItem
            // 
            this.dprecToolStripMenuItem.Enabled = false;
            this.dprecToolStripMenuItem.Name = "dprecToolStripMenuItem";
            this.dprecToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.dprecToolStripMenuItem.Text = "dprec";
            // 
            // fprecToolStripMenuItem
            // 
            this.fprecToolStripMenuItem.Enabled = false;
            this.fprecToolStripMenuItem.Name = "fprecToolStripMenuItem";
            this.fprecToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.fprecToolStripMenuItem.Text = "fprec";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // modiftoolStripMenuItem1
            // 
            this.modiftoolStripMenuItem1.Name = "modiftoolStripMenuItem1";
            this.modiftoolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.modiftoolStripMenuItem1.Text = "Modifier";
            this.modiftoolStripMenuItem1.Click += new System.EventHandler(this.modiftoolStripMenuItem1_Click);
            // 
            // supprimerToolStripMenuItem
            // 
            this.supprimerToolStripMenuItem.Name = "supprimerToolStripMenuItem";
            this.supprimerToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.supprimerToolStripMenuItem.Text = "Supprimer";
            this.supprimerToolStripMenuItem.Click += new System.EventHandler(this.supprimerToolStripMenuItem_Click);
            // 
            // appliquerAuPlanningRéelToolStripMenuItem
            // 
            this.appliquerAuPlanningRéelToolStripMenuItem.Name = "appliquerAuPlanningRéelToolStripMenuItem";
            this.appliquerAuPlanningRéelToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.appliquerAuPlanningRéelToolStripMenuItem.Text = "Appliquer au planning réel";
            this.appliquerAuPlanningRéelToolStripMenuItem.Visible = false;
            this.appliquerAuPlanningRéelToolStripMenuItem.Click += new System.EventHandler(this.appliquerAuPlanningRéelToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(176, 22);
            this.toolStripButton1.Text = "Version imprimable sur période";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Form_conges
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(349, 405);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_conges";
            this.Text = "Congés";
            this.Load += new System.EventHandler(this.Form_conges_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ajouterDesCongésToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton Fichier_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nom_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem titretoolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem modiftoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem supprimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dprecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fprecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_aide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem appliquerAuPlanningRéelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}

namespace BraleZo.PlanningGestatioSql
{
    partial class Form_liste_simu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_simu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton_fichier = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_nvo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_nom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_ouvrir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_estim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_attrib = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_attrib_periode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_modif = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_suppr = new System.Windows.Forms.ToolStripMenuItem();
            this.dupliquerLaSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox_dupliq = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem_okdupliq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_fichier});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton_fichier
            // 
            this.toolStripDropDownButton_fichier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton_fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_nvo,
            this.toolStripSeparator2,
            this.toolStripMenuItem_aide,
            this.toolStripSeparator1,
            this.toolStripMenuItem_quit});
            this.toolStripDropDownButton_fichier.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_fichier.Image")));
            this.toolStripDropDownButton_fichier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_fichier.Name = "toolStripDropDownButton_fichier";
            this.toolStripDropDownButton_fichier.Size = new System.Drawing.Size(51, 22);
            this.toolStripDropDownButton_fichier.Text = "Fichier";
            // 
            // toolStripMenuItem_nvo
            // 
            this.toolStripMenuItem_nvo.Name = "toolStripMenuItem_nvo";
            this.toolStripMenuItem_nvo.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem_nvo.Text = "Nouvelle simulation";
            this.toolStripMenuItem_nvo.Click += new System.EventHandler(this.toolStripMenuItem_nvo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripMenuItem_aide
            // 
            this.toolStripMenuItem_aide.Name = "toolStripMenuItem_aide";
            this.toolStripMenuItem_aide.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem_aide.Text = "Aide";
            this.toolStripMenuItem_aide.Click += new System.EventHandler(this.toolStripMenuItem_aide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripMenuItem_quit
            // 
            this.toolStripMenuItem_quit.Name = "toolStripMenuItem_quit";
            this.toolStripMenuItem_quit.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem_quit.Text = "Quitter";
            this.toolStripMenuItem_quit.Click += new System.EventHandler(this.toolStripMenuItem_quit_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.ColumnHeadersHeight = 26;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(12, 39);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(650, 175);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.VisibleChanged += new System.EventHandler(this.dataGridView1_VisibleChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_nom,
            this.toolStripSeparator5,
            this.toolStripMenuItem_ouvrir,
            this.toolStripSeparator3,
            this.toolStripMenuItem_estim,
            this.toolStripMenuItem_attrib,
            this.toolStripMenuItem_attrib_periode,
            this.toolStripSeparator6,
            this.toolStripMenuItem_modif,
            this.toolStripSeparator4,
            this.toolStripMenuItem_suppr,
            this.dupliquerLaSimulationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(377, 242);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem_nom
            // 
            this.toolStripMenuItem_nom.Enabled = false;
            this.toolStripMenuItem_nom.Name = "toolStripMenuItem_nom";
            this.toolStripMenuItem_nom.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_nom.Text = "Nom";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(373, 6);
            // 
            // toolStripMenuItem_ouvrir
            // 
            this.toolStripMenuItem_ouvrir.Name = "toolStripMenuItem_ouvrir";
            this.toolStripMenuItem_ouvrir.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_ouvrir.Text = "Ouvrir";
            this.toolStripMenuItem_ouvrir.Click += new System.EventHandler(this.toolStripMenuItem_ouvrir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(373, 6);
            // 
            // toolStripMenuItem_estim
            // 
            this.toolStripMenuItem_estim.Name = "toolStripMenuItem_estim";
            this.toolStripMenuItem_estim.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_estim.Text = "Estimation de la masse salariale";
            this.toolStripMenuItem_estim.Click += new System.EventHandler(this.toolStripMenuItem_estim_Click);
            // 
            // toolStripMenuItem_attrib
            // 
            this.toolStripMenuItem_attrib.Name = "toolStripMenuItem_attrib";
            this.toolStripMenuItem_attrib.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_attrib.Text = "Attribuer les employés";
            this.toolStripMenuItem_attrib.Click += new System.EventHandler(this.toolStripMenuItem_attrib_Click);
            // 
            // toolStripMenuItem_attrib_periode
            // 
            this.toolStripMenuItem_attrib_periode.Name = "toolStripMenuItem_attrib_periode";
            this.toolStripMenuItem_attrib_periode.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_attrib_periode.Text = "Attribuer des semaines aux employés";
            this.toolStripMenuItem_attrib_periode.Click += new System.EventHandler(this.toolStripMenuItem_attrib_periode_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(373, 6);
            // 
            // toolStripMenuItem_modif
            // 
            this.toolStripMenuItem_modif.Name = "toolStripMenuItem_modif";
            this.toolStripMenuItem_modif.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_modif.Text = "Modifier les parametres de la simulation";
            this.toolStripMenuItem_modif.Click += new System.EventHandler(this.toolStripMenuItem_modif_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(373, 6);
            // 
            // toolStripMenuItem_suppr
            // 
            this.toolStripMenuItem_suppr.Name = "toolStripMenuItem_suppr";
            this.toolStripMenuItem_suppr.Size = new System.Drawing.Size(376, 24);
            this.toolStripMenuItem_suppr.Text = "Supprimer la simulation";
            this.toolStripMenuItem_suppr.Click += new System.EventHandler(this.toolStripMenuItem_suppr_Click);
            // 
            // dupliquerLaSimulationToolStripMenuItem
            // 
            this.dupliquerLaSimulationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox_dupliq,
            this.toolStripMenuItem_okdupliq});
            this.dupliquerLaSimulationToolStripMenuItem.Name = "dupliquerLaSimulationToolStripMenuItem";
            this.dupliquerLaSimulationToolStripMenuItem.Size = new System.Drawing.Size(376, 24);
            this.dupliquerLaSimulationToolStripMenuItem.Text = "Dupliquer la simulation";
            this.dupliquerLaSimulationToolStripMenuItem.DropDownOpened += new System.EventHandler(this.dupliquerLaSimulationToolStripMenuItem_DropDownOpened);
            // 
            // toolStripTextBox_dupliq
            // 
            this.toolStripTextBox_dupliq.MaxLength = 20;
            this.toolStripTextBox_dupliq.Name = "toolStripTextBox_dupliq";
            this.toolStripTextBox_dupliq.Size = new System.Drawing.Size(100, 21);
            // 
            // toolStripMenuItem_okdupliq
            // 
            this.toolStripMenuItem_okdupliq.Name = "toolStripMenuItem_okdupliq";
            this.toolStripMenuItem_okdupliq.Size = new System.Drawing.Size(160, 24);
            this.toolStripMenuItem_okdupliq.Text = "OK";
            this.toolStripMenuItem_okdupliq.Click += new System.EventHandler(this.toolStripMenuItem_okdupliq_Click);
            // 
            // Form_liste_simu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(674, 227);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_liste_simu";
            this.Text = "Liste des simulations existantes";
            this.Load += new System.EventHandler(this.Form_liste_simu_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_fichier;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_nvo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_quit;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_aide;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ouvrir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_modif;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_suppr;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_nom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_estim;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_attrib;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_attrib_periode;
        private System.Windows.Forms.ToolStripMenuItem dupliquerLaSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_dupliq;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_okdupliq;
    }
}

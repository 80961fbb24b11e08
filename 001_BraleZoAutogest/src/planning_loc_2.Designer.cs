namespace BraleZo.Autogest
{
    partial class planning_loc_2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.raz_button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.suppr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.immat_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contrat_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.retour_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clos_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modif_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.raz_button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1120, 800);
            this.panel1.TabIndex = 3;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // raz_button4
            // 
            this.raz_button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.raz_button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.raz_button4.Location = new System.Drawing.Point(483, 8);
            this.raz_button4.Name = "raz_button4";
            this.raz_button4.Size = new System.Drawing.Size(214, 34);
            this.raz_button4.TabIndex = 9;
            this.raz_button4.Text = "Rafraichir";
            this.raz_button4.UseVisualStyleBackColor = false;
            this.raz_button4.Click += new System.EventHandler(this.raz_button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(200, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(96, 24);
            this.button3.TabIndex = 8;
            this.button3.Text = "<<";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(312, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 24);
            this.button2.TabIndex = 7;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Thistle;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(8, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 24);
            this.button1.TabIndex = 6;
            this.button1.Text = "Imprimer";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suppr_toolStripMenuItem1,
            this.immat_toolStripMenuItem1,
            this.contrat_toolStripMenuItem1,
            this.retour_toolStripMenuItem1,
            this.clos_toolStripMenuItem,
            this.modif_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(389, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // suppr_toolStripMenuItem1
            // 
            this.suppr_toolStripMenuItem1.Name = "suppr_toolStripMenuItem1";
            this.suppr_toolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.suppr_toolStripMenuItem1.Text = "Supprimer la RESERVATION";
            this.suppr_toolStripMenuItem1.Click += new System.EventHandler(this.Suppr_toolStripMenuItem1_Click);
            // 
            // immat_toolStripMenuItem1
            // 
            this.immat_toolStripMenuItem1.Name = "immat_toolStripMenuItem1";
            this.immat_toolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.immat_toolStripMenuItem1.Text = "Modifier l\'immatriculation";
            this.immat_toolStripMenuItem1.Visible = false;
            this.immat_toolStripMenuItem1.Click += new System.EventHandler(this.immat_toolStripMenuItem1_Click);
            // 
            // contrat_toolStripMenuItem1
            // 
            this.contrat_toolStripMenuItem1.Name = "contrat_toolStripMenuItem1";
            this.contrat_toolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.contrat_toolStripMenuItem1.Text = "Passer au CONTRAT";
            this.contrat_toolStripMenuItem1.Visible = false;
            this.contrat_toolStripMenuItem1.Click += new System.EventHandler(this.contrat_toolStripMenuItem1_Click);
            // 
            // retour_toolStripMenuItem1
            // 
            this.retour_toolStripMenuItem1.Name = "retour_toolStripMenuItem1";
            this.retour_toolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.retour_toolStripMenuItem1.Text = "Faire le retour";
            this.retour_toolStripMenuItem1.Click += new System.EventHandler(this.retour_toolStripMenuItem1_Click);
            // 
            // clos_toolStripMenuItem
            // 
            this.clos_toolStripMenuItem.Name = "clos_toolStripMenuItem";
            this.clos_toolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.clos_toolStripMenuItem.Text = "Vous ne pouvez plus modifier ce contrat car il a été cloturé !";
            this.clos_toolStripMenuItem.Visible = false;
            // 
            // modif_toolStripMenuItem1
            // 
            this.modif_toolStripMenuItem1.Name = "modif_toolStripMenuItem1";
            this.modif_toolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.modif_toolStripMenuItem1.Text = "Modifier le contrat";
            this.modif_toolStripMenuItem1.Visible = false;
            this.modif_toolStripMenuItem1.Click += new System.EventHandler(this.modif_toolStripMenuItem1_Click);
            // 
            // planning_loc_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(992, 641);
            this.Controls.Add(this.panel1);
            this.Name = "planning_loc_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PLANNING DES LOCATIONS";
            this.TopMost = true;
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.planning_loc_2_Scroll);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem immat_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contrat_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem retour_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clos_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modif_toolStripMenuItem1;
        private System.Windows.Forms.Button raz_button4;
    }
}

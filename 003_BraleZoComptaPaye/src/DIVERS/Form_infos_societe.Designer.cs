namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_infos_societe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_infos_societe));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.code_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.site_internet_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.email = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gsm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bdis = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cpost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr1_text = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_cour_text = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tva_intra_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.creation_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.gerant_nom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.registre_comm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siret = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.capital = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.form_juridique = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.raison_scial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.admin_ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.option = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.code_courant = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.id = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.type_soc_comboBox1 = new System.Windows.Forms.ComboBox();
            this.petrolier = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.gerant_ou_mandataire = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.site_internet_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_cour_text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tva_intra_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creation_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gerant_nom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registre_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.form_juridique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raison_scial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.admin_ultraGroupBox3)).BeginInit();
            this.admin_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_courant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.petrolier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gerant_ou_mandataire)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.code_toolStripButton1,
            this.toolStripSeparator2,
            this.exo_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(971, 26);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(120, 23);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // code_toolStripButton1
            // 
            this.code_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.code_toolStripButton1.Name = "code_toolStripButton1";
            this.code_toolStripButton1.Size = new System.Drawing.Size(172, 23);
            this.code_toolStripButton1.Text = "Calcul code période";
            this.code_toolStripButton1.Click += new System.EventHandler(this.code_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // exo_toolStripButton1
            // 
            this.exo_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("exo_toolStripButton1.Image")));
            this.exo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exo_toolStripButton1.Name = "exo_toolStripButton1";
            this.exo_toolStripButton1.Size = new System.Drawing.Size(203, 23);
            this.exo_toolStripButton1.Text = "1er exercice comptable";
            this.exo_toolStripButton1.Click += new System.EventHandler(this.exo_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.site_internet_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox1.Controls.Add(this.email);
            this.ultraGroupBox1.Controls.Add(this.tel);
            this.ultraGroupBox1.Controls.Add(this.fax);
            this.ultraGroupBox1.Controls.Add(this.gsm);
            this.ultraGroupBox1.Controls.Add(this.bdis);
            this.ultraGroupBox1.Controls.Add(this.cpost);
            this.ultraGroupBox1.Controls.Add(this.adr2);
            this.ultraGroupBox1.Controls.Add(this.adr1_text);
            this.ultraGroupBox1.Controls.Add(this.nom_cour_text);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(28, 31);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(618, 334);
            this.ultraGroupBox1.TabIndex = 48;
            this.ultraGroupBox1.Text = " ";
            // 
            // site_internet_ultraTextEditor1
            // 
            this.site_internet_ultraTextEditor1.Location = new System.Drawing.Point(114, 292);
            this.site_internet_ultraTextEditor1.MaxLength = 60;
            this.site_internet_ultraTextEditor1.Name = "site_internet_ultraTextEditor1";
            this.site_internet_ultraTextEditor1.Size = new System.Drawing.Size(488, 28);
            this.site_internet_ultraTextEditor1.TabIndex = 19;
            this.site_internet_ultraTextEditor1.Text = " ";
            // 
            // ultraLabel23
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance2;
            this.ultraLabel23.Location = new System.Drawing.Point(10, 296);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel23.TabIndex = 18;
            this.ultraLabel23.Text = "Site internet :";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(69, 253);
            this.email.MaxLength = 60;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(533, 28);
            this.email.TabIndex = 17;
            this.email.Text = " ";
            // 
            // tel
            // 
            this.tel.Location = new System.Drawing.Point(70, 179);
            this.tel.MaxLength = 15;
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(129, 28);
            this.tel.TabIndex = 16;
            this.tel.Text = " ";
            // 
            // fax
            // 
            this.fax.Location = new System.Drawing.Point(383, 178);
            this.fax.MaxLength = 15;
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(129, 28);
            this.fax.TabIndex = 15;
            this.fax.Text = " ";
            // 
            // gsm
            // 
            this.gsm.Location = new System.Drawing.Point(70, 216);
            this.gsm.MaxLength = 15;
            this.gsm.Name = "gsm";
            this.gsm.Size = new System.Drawing.Size(129, 28);
            this.gsm.TabIndex = 14;
            this.gsm.Text = " ";
            // 
            // bdis
            // 
            this.bdis.Location = new System.Drawing.Point(383, 142);
            this.bdis.MaxLength = 30;
            this.bdis.Name = "bdis";
            this.bdis.Size = new System.Drawing.Size(219, 28);
            this.bdis.TabIndex = 13;
            this.bdis.Text = " ";
            // 
            // cpost
            // 
            this.cpost.Location = new System.Drawing.Point(123, 142);
            this.cpost.MaxLength = 5;
            this.cpost.Name = "cpost";
            this.cpost.Size = new System.Drawing.Size(76, 28);
            this.cpost.TabIndex = 12;
            this.cpost.Text = " ";
            this.cpost.ValueChanged += new System.EventHandler(this.ultraTextEditor4_ValueChanged);
            // 
            // adr2
            // 
            this.adr2.Location = new System.Drawing.Point(123, 105);
            this.adr2.MaxLength = 30;
            this.adr2.Name = "adr2";
            this.adr2.Size = new System.Drawing.Size(479, 28);
            this.adr2.TabIndex = 11;
            this.adr2.Text = " ";
            // 
            // adr1_text
            // 
            this.adr1_text.Location = new System.Drawing.Point(123, 68);
            this.adr1_text.MaxLength = 30;
            this.adr1_text.Name = "adr1_text";
            this.adr1_text.Size = new System.Drawing.Size(479, 28);
            this.adr1_text.TabIndex = 10;
            this.adr1_text.Text = " ";
            // 
            // nom_cour_text
            // 
            this.nom_cour_text.Location = new System.Drawing.Point(123, 31);
            this.nom_cour_text.MaxLength = 40;
            this.nom_cour_text.Name = "nom_cour_text";
            this.nom_cour_text.Size = new System.Drawing.Size(479, 28);
            this.nom_cour_text.TabIndex = 9;
            // 
            // ultraLabel9
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(213, 146);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(187, 23);
            this.ultraLabel9.TabIndex = 8;
            this.ultraLabel9.Text = "Bureau de distribution :";
            // 
            // ultraLabel8
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(10, 220);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Gsm :";
            // 
            // ultraLabel7
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Location = new System.Drawing.Point(333, 182);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "Fax :";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(10, 257);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "E-mail :";
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 183);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Tel :";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 146);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Code postal :";
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 109);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Adresse 2 :";
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Adresse 1 :";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nom courant :";
            // 
            // ultraGroupBox2
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance12;
            this.ultraGroupBox2.Controls.Add(this.tva_intra_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox2.Controls.Add(this.creation_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.gerant_nom);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.registre_comm);
            this.ultraGroupBox2.Controls.Add(this.siret);
            this.ultraGroupBox2.Controls.Add(this.capital);
            this.ultraGroupBox2.Controls.Add(this.form_juridique);
            this.ultraGroupBox2.Controls.Add(this.raison_scial);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox2.Location = new System.Drawing.Point(28, 371);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(474, 313);
            this.ultraGroupBox2.TabIndex = 49;
            this.ultraGroupBox2.Text = " ";
            // 
            // tva_intra_ultraTextEditor1
            // 
            this.tva_intra_ultraTextEditor1.Location = new System.Drawing.Point(227, 276);
            this.tva_intra_ultraTextEditor1.MaxLength = 40;
            this.tva_intra_ultraTextEditor1.Name = "tva_intra_ultraTextEditor1";
            this.tva_intra_ultraTextEditor1.Size = new System.Drawing.Size(229, 28);
            this.tva_intra_ultraTextEditor1.TabIndex = 21;
            this.tva_intra_ultraTextEditor1.Text = " ";
            // 
            // ultraLabel24
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance13;
            this.ultraLabel24.Location = new System.Drawing.Point(6, 280);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(225, 23);
            this.ultraLabel24.TabIndex = 20;
            this.ultraLabel24.Text = "N° TVA intracommunautaire  :";
            // 
            // creation_ultraDateTimeEditor1
            // 
            this.creation_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 6, 12, 0, 0, 0, 0);
            this.creation_ultraDateTimeEditor1.Location = new System.Drawing.Point(171, 242);
            this.creation_ultraDateTimeEditor1.Name = "creation_ultraDateTimeEditor1";
            this.creation_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 28);
            this.creation_ultraDateTimeEditor1.TabIndex = 19;
            this.creation_ultraDateTimeEditor1.Value = new System.DateTime(2017, 6, 12, 0, 0, 0, 0);
            // 
            // gerant_nom
            // 
            this.gerant_nom.Location = new System.Drawing.Point(171, 208);
            this.gerant_nom.MaxLength = 30;
            this.gerant_nom.Name = "gerant_nom";
            this.gerant_nom.Size = new System.Drawing.Size(285, 28);
            this.gerant_nom.TabIndex = 18;
            this.gerant_nom.Text = " ";
            // 
            // ultraLabel17
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance14;
            this.ultraLabel17.Location = new System.Drawing.Point(6, 248);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel17.TabIndex = 17;
            this.ultraLabel17.Text = "Date création :";
            // 
            // ultraLabel10
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance15;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 212);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel10.TabIndex = 16;
            this.ultraLabel10.Text = "Gérant :";
            // 
            // registre_comm
            // 
            this.registre_comm.Location = new System.Drawing.Point(171, 174);
            this.registre_comm.MaxLength = 40;
            this.registre_comm.Name = "registre_comm";
            this.registre_comm.Size = new System.Drawing.Size(285, 28);
            this.registre_comm.TabIndex = 15;
            this.registre_comm.Text = " ";
            // 
            // siret
            // 
            this.siret.Location = new System.Drawing.Point(142, 140);
            this.siret.MaxLength = 20;
            this.siret.Name = "siret";
            this.siret.Size = new System.Drawing.Size(314, 28);
            this.siret.TabIndex = 14;
            this.siret.Text = " ";
            // 
            // capital
            // 
            this.capital.Location = new System.Drawing.Point(142, 106);
            this.capital.MaxLength = 15;
            this.capital.Name = "capital";
            this.capital.Size = new System.Drawing.Size(314, 28);
            this.capital.TabIndex = 13;
            this.capital.Text = " ";
            // 
            // form_juridique
            // 
            this.form_juridique.Location = new System.Drawing.Point(142, 72);
            this.form_juridique.MaxLength = 20;
            this.form_juridique.Name = "form_juridique";
            this.form_juridique.Size = new System.Drawing.Size(314, 28);
            this.form_juridique.TabIndex = 12;
            this.form_juridique.Text = " ";
            // 
            // raison_scial
            // 
            this.raison_scial.Location = new System.Drawing.Point(142, 38);
            this.raison_scial.MaxLength = 40;
            this.raison_scial.Name = "raison_scial";
            this.raison_scial.Size = new System.Drawing.Size(314, 28);
            this.raison_scial.TabIndex = 11;
            this.raison_scial.Text = " ";
            // 
            // ultraLabel12
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance16;
            this.ultraLabel12.Location = new System.Drawing.Point(6, 178);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(159, 23);
            this.ultraLabel12.TabIndex = 10;
            this.ultraLabel12.Text = "Registre commerce :";
            // 
            // ultraLabel13
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance17;
            this.ultraLabel13.Location = new System.Drawing.Point(6, 144);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel13.TabIndex = 9;
            this.ultraLabel13.Text = "Siret :";
            // 
            // ultraLabel14
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance18;
            this.ultraLabel14.Location = new System.Drawing.Point(6, 110);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "Capital :";
            // 
            // ultraLabel15
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance19;
            this.ultraLabel15.Location = new System.Drawing.Point(6, 76);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(130, 23);
            this.ultraLabel15.TabIndex = 7;
            this.ultraLabel15.Text = "Forme juridique :";
            // 
            // ultraLabel16
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance20;
            this.ultraLabel16.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(130, 23);
            this.ultraLabel16.TabIndex = 6;
            this.ultraLabel16.Text = "Raison sociale :";
            // 
            // ultraLabel11
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance21;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 72);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(173, 23);
            this.ultraLabel11.TabIndex = 17;
            this.ultraLabel11.Text = "Gérant Mandataire ?  :";
            // 
            // admin_ultraGroupBox3
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.admin_ultraGroupBox3.ContentAreaAppearance = appearance22;
            this.admin_ultraGroupBox3.Controls.Add(this.option);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel22);
            this.admin_ultraGroupBox3.Controls.Add(this.code_courant);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel21);
            this.admin_ultraGroupBox3.Controls.Add(this.id);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel20);
            this.admin_ultraGroupBox3.Controls.Add(this.type_soc_comboBox1);
            this.admin_ultraGroupBox3.Controls.Add(this.petrolier);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel18);
            this.admin_ultraGroupBox3.Controls.Add(this.gerant_ou_mandataire);
            this.admin_ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.admin_ultraGroupBox3.Location = new System.Drawing.Point(523, 371);
            this.admin_ultraGroupBox3.Name = "admin_ultraGroupBox3";
            this.admin_ultraGroupBox3.Size = new System.Drawing.Size(434, 254);
            this.admin_ultraGroupBox3.TabIndex = 50;
            this.admin_ultraGroupBox3.Text = "Admin";
            // 
            // option
            // 
            this.option.Location = new System.Drawing.Point(174, 169);
            this.option.MaxLength = 1;
            this.option.Name = "option";
            this.option.Size = new System.Drawing.Size(29, 28);
            this.option.TabIndex = 28;
            this.option.Text = " ";
            // 
            // ultraLabel22
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance = appearance23;
            this.ultraLabel22.Location = new System.Drawing.Point(6, 173);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(121, 23);
            this.ultraLabel22.TabIndex = 27;
            this.ultraLabel22.Text = "Option :";
            // 
            // code_courant
            // 
            this.code_courant.Location = new System.Drawing.Point(174, 203);
            this.code_courant.MaxLength = 10;
            this.code_courant.Name = "code_courant";
            this.code_courant.Size = new System.Drawing.Size(240, 28);
            this.code_courant.TabIndex = 26;
            this.code_courant.Text = " ";
            // 
            // ultraLabel21
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance24;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 207);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(121, 23);
            this.ultraLabel21.TabIndex = 25;
            this.ultraLabel21.Text = "Code courant :";
            // 
            // id
            // 
            this.id.Location = new System.Drawing.Point(174, 33);
            this.id.MaxLength = 5;
            this.id.Name = "id";
            this.id.Size = new System.Drawing.Size(67, 28);
            this.id.TabIndex = 24;
            this.id.Text = " ";
            // 
            // ultraLabel20
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance25;
            this.ultraLabel20.Location = new System.Drawing.Point(6, 37);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(121, 23);
            this.ultraLabel20.TabIndex = 23;
            this.ultraLabel20.Text = "N° Client :";
            // 
            // type_soc_comboBox1
            // 
            this.type_soc_comboBox1.FormattingEnabled = true;
            this.type_soc_comboBox1.Items.AddRange(new object[] {
            "commerce",
            "station",
            "garage",
            "vetement",
            "pieces detachees",
            "meuble",
            "librairie",
            "habitat",
            "VIN",
            "MIBENIX"});
            this.type_soc_comboBox1.Location = new System.Drawing.Point(174, 101);
            this.type_soc_comboBox1.Name = "type_soc_comboBox1";
            this.type_soc_comboBox1.Size = new System.Drawing.Size(240, 28);
            this.type_soc_comboBox1.TabIndex = 22;
            // 
            // petrolier
            // 
            this.petrolier.Location = new System.Drawing.Point(174, 135);
            this.petrolier.MaxLength = 20;
            this.petrolier.Name = "petrolier";
            this.petrolier.Size = new System.Drawing.Size(240, 28);
            this.petrolier.TabIndex = 21;
            this.petrolier.Text = " ";
            // 
            // ultraLabel19
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance26;
            this.ultraLabel19.Location = new System.Drawing.Point(6, 139);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel19.TabIndex = 20;
            this.ultraLabel19.Text = "Pétrolier :";
            // 
            // ultraLabel18
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance27;
            this.ultraLabel18.Location = new System.Drawing.Point(6, 104);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel18.TabIndex = 19;
            this.ultraLabel18.Text = "Type de société  :";
            // 
            // gerant_ou_mandataire
            // 
            this.gerant_ou_mandataire.Location = new System.Drawing.Point(174, 68);
            this.gerant_ou_mandataire.MaxLength = 1;
            this.gerant_ou_mandataire.Name = "gerant_ou_mandataire";
            this.gerant_ou_mandataire.Size = new System.Drawing.Size(29, 28);
            this.gerant_ou_mandataire.TabIndex = 18;
            this.gerant_ou_mandataire.Text = " ";
            // 
            // Form_infos_societe
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.admin_ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_infos_societe";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "PARAMETRAGE DE LA SOCIETE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.site_internet_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_cour_text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tva_intra_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creation_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gerant_nom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registre_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.form_juridique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raison_scial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.admin_ultraGroupBox3)).EndInit();
            this.admin_ultraGroupBox3.ResumeLayout(false);
            this.admin_ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.option)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_courant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.petrolier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gerant_ou_mandataire)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor email;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor gsm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bdis;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cpost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adr2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_text;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_cour_text;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor registre_comm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor siret;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor capital;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor form_juridique;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor raison_scial;
        public Infragistics.Win.Misc.UltraGroupBox admin_ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor gerant_ou_mandataire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor creation_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor gerant_nom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor petrolier;
        private System.Windows.Forms.ComboBox type_soc_comboBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor id;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor code_courant;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor option;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton code_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton exo_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor site_internet_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tva_intra_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
    }
}

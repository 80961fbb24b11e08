/*
 * Loads and saves the serial settings for a Cipher Lab terminal, a COM port number and a speed
 * code, in an XML file. Charger_infos_config reads the file into two static fields. If the file is
 * absent, it first opens this form as a modal dialog so the user can create the file. The form
 * fills its two numeric editors from the file on load, and its save button writes them back and
 * closes with DialogResult.OK. The static fields are shared by all callers and keep their previous
 * values for any element the file lacks.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace BraleZo.GestionCommerciale.stocks.inventaire.cipher
{
    public class Form_param_cipher : Form
    {
        /// <summary>
        /// This is a relative path, so File.Exists, the reader and the writer all resolve it
        /// against the current working directory.
        /// </summary>
        public const string file_conf = "conf_cipher.xml";
        /// <summary>
        /// This is a speed code, not bits per second: the editor allows 1 to 5, and the labels map
        /// 1 to 115200 down to 5 to 9600. The default of 1 matches the editor's designer value.
        /// </summary>
        public static int _baud_rate = 1;
        /// <summary>
        /// This is the COM port number, limited to 1 to 9 in the editor. The default of 7 matches
        /// the editor's designer value.
        /// </summary>
        public static int _port_com = 7;

        private bool premiere_config = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor vit_ultraNumericEditor1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor com_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        public Form_param_cipher(bool prem)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            premiere_config = prem;
        }

        /// <summary>
        /// Returns false if the user closes the creation dialog without saving, or if reading fails
        /// (the error is logged). Every vitesse or port_com element overwrites its static field, so
        /// with duplicates the last one wins. A non-numeric value makes Convert.ToInt32 throw after
        /// any earlier elements have already been applied.
        /// </summary>
        public static bool Charger_infos_config(bool nvo)      
            {
            XmlTextReader reader = null;
            try
            {
                if (!File.Exists(Form_param_cipher.file_conf))
                {
                    MessageBox.Show("Le fichier : conf_cipher.xml n'a pas été trouvé !");
                    Form_param_cipher param = new Form_param_cipher(true);
                    // The dialog returns OK only after Enregistrer has written the file, so the
                    // read below finds it.
                    if (param.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                }
                reader = new XmlTextReader(Form_param_cipher.file_conf);
                // With no resolver set, DTD and external entity references in the file are not
                // fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName.Equals("vitesse"))
                        {
                            Form_param_cipher._baud_rate = Convert.ToInt32(reader.ReadString());
                        }
                        if (reader.LocalName.Equals("port_com"))
                        {
                            Form_param_cipher._port_com = Convert.ToInt32(reader.ReadString());
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                RecupErreur.ClassErreur.Erreur(exc.ToString(), "Cipher lab " + 603);
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then reloads the editors from the saved file, which discards
        /// unsaved edits.
        /// </summary>
        private void annuler()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler les modifications et revenir à l'état initial ?", 
                "ANNULATION", 
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                remplir_infos();
            }
        }

        private void remplir_infos()
        {
            try
            {
                // If the file is absent, the editors keep their designer values of 1 and 7, and
                // Charger_infos_config does not open a second copy of this form.
                if (File.Exists(file_conf))
                {
                    // The result is not checked, so after a failed read the editors show whatever
                    // the static fields already held.
                    Charger_infos_config(true);
                    com_ultraNumericEditor1.Value = _port_com;
                    vit_ultraNumericEditor1.Value = _baud_rate;
                }
            }
            catch (Exception exc)
            {
                RecupErreur.ClassErreur.Erreur(exc.ToString(), "Cipher lab " + 603);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // verifier accepts every input, so saving depends on createXml alone.
                if (verifier() && createXml())
                {
                    MessageBox.Show("Configuration enregistrée ");
                    // Setting OK here is what lets ShowDialog in Charger_infos_config go on to
                    // read the new file.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                RecupErreur.ClassErreur.Erreur(exc.ToString(), "Cipher lab " + 603);
            }
        }

        private bool verifier()
        {
            try
            {         
                return true;
            }
            catch (Exception exc)
            {
                RecupErreur.ClassErreur.Erreur(exc.ToString(), "Cipher lab " + 603);
                return false;
            }
        }

        private bool createXml()
        {
            XmlTextWriter conteur = null;
            try
            {
                // Creates or overwrites the file. A null encoding makes the writer use UTF-8.
                conteur = new XmlTextWriter(Form_param_cipher.file_conf, null);
                conteur.Formatting = Formatting.Indented;
                conteur.Indentation = 6;
                conteur.Namespaces = false;
                conteur.WriteStartDocument();
                conteur.WriteComment("Fichier de configuration de l'application cipher lab.");
                conteur.WriteStartElement("configuration");

                #region Communication
                // The element is written only when the editor's text is non-blank. If it is
                // omitted, the next load leaves the matching static field unchanged.
                if (com_ultraNumericEditor1.Value.ToString().Trim() != "")
                {
                    conteur.WriteStartElement("", "port_com", "");
                    conteur.WriteString(com_ultraNumericEditor1.Value.ToString());
                    conteur.WriteEndElement();
                }

                if (vit_ultraNumericEditor1.Value.ToString().Trim() != "")
                {
                    conteur.WriteStartElement("", "vitesse", "");
                    conteur.WriteString(vit_ultraNumericEditor1.Value.ToString().Trim());
                    conteur.WriteEndElement();
                }
                #endregion
                
                // Closes the configuration root. The reader ignores the order of port_com and
                // vitesse inside it.
                conteur.WriteEndElement();
                conteur.Flush();

                conteur.Close();
                return true;
            }
            catch (Exception exc)
            {
                RecupErreur.ClassErreur.Erreur(exc.ToString(), "Cipher lab " + 603);
                return false;
            }
            finally
            {
                if (conteur != null)
                {
                    conteur.Close();
                }
            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// This handler is wired to Load in InitializeComponent, so the saved values are shown
        /// before the user can edit.
        /// </summary>
        private void Form_parametrage_Load(object sender, EventArgs e)
        {
            remplir_infos();
        }       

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_cipher));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vit_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.com_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vit_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(495, 28);
            this.toolStrip1.TabIndex = 60;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(106, 25);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.vit_ultraNumericEditor1);
            this.ultraGroupBox3.Controls.Add(this.com_ultraNumericEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 28);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(495, 184);
            this.ultraGroupBox3.TabIndex = 63;
            this.ultraGroupBox3.Text = "PARAMETRES";
            // 
            // vit_ultraNumericEditor1
            // 
            this.vit_ultraNumericEditor1.Location = new System.Drawing.Point(199, 30);
            this.vit_ultraNumericEditor1.MaskInput = "n";
            this.vit_ultraNumericEditor1.MaxValue = 5;
            this.vit_ultraNumericEditor1.MinValue = 1;
            this.vit_ultraNumericEditor1.Name = "vit_ultraNumericEditor1";
            this.vit_ultraNumericEditor1.Size = new System.Drawing.Size(22, 28);
            this.vit_ultraNumericEditor1.TabIndex = 60;
            this.vit_ultraNumericEditor1.Value = 1;
            // 
            // com_ultraNumericEditor1
            // 
            this.com_ultraNumericEditor1.Location = new System.Drawing.Point(104, 30);
            this.com_ultraNumericEditor1.MaskInput = "n";
            this.com_ultraNumericEditor1.MaxValue = 9;
            this.com_ultraNumericEditor1.MinValue = 1;
            this.com_ultraNumericEditor1.Name = "com_ultraNumericEditor1";
            this.com_ultraNumericEditor1.Size = new System.Drawing.Size(22, 28);
            this.com_ultraNumericEditor1.TabIndex = 59;
            this.com_ultraNumericEditor1.Value = 7;
            // 
            // ultraLabel12
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance2;
            this.ultraLabel12.Location = new System.Drawing.Point(10, 90);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(369, 57);
            this.ultraLabel12.TabIndex = 58;
            this.ultraLabel12.Text = "La vitesse doit etre egale a celle du TERMINAL, faire 3.Utilitaires->1.config ->3.Transmission speed pour vérifier ou corriger";
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.Location = new System.Drawing.Point(396, 35);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel11.TabIndex = 57;
            this.ultraLabel11.Text = "5 = 9600";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(396, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel3.TabIndex = 56;
            this.ultraLabel3.Text = "4 = 19200";
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(295, 55);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel9.TabIndex = 55;
            this.ultraLabel9.Text = "3 = 38400";
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.Location = new System.Drawing.Point(295, 35);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel8.TabIndex = 54;
            this.ultraLabel8.Text = "2 = 57600";
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(230, 16);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(165, 18);
            this.ultraLabel7.TabIndex = 53;
            this.ultraLabel7.Text = "Vitesse : 1 = 115200";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(132, 35);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Vitesse";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Location = new System.Drawing.Point(20, 35);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel6.TabIndex = 49;
            this.ultraLabel6.Text = "Port COM ";
            // 
            // Form_param_cipher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 212);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_param_cipher";
            this.Text = "PARAMETRAGE CIPHER LAB";
            this.Load += new System.EventHandler(this.Form_parametrage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vit_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

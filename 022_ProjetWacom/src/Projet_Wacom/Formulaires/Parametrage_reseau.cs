/*
 * Dialog for choosing where the SQL database lives: a local instance named alone, or a remote
 * server given by IP address, port and instance. Load fills the boxes from a TCP_infos record. A
 * Tester! click passes the entered values to Utilitaires.checkconnexion_donnimage, and only a
 * successful result enables OK. The OK button's Tag keeps the values of the last successful test,
 * and the text-change handlers disable OK whenever the boxes stop matching it, so OK is only
 * enabled after a test. OK writes the boxes back into the record, which callers read through the
 * public properties after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pdfgenerateur;

namespace Projet_Wacom.Formulaires
{
    public class Parametrage_reseau : Form
    {
        private System.Windows.Forms.Button bt_OK;
        /// <summary>
        /// InitializeComponent sets its DialogResult to Cancel, so a click closes the dialog
        /// without running bt_OK_Click and the record keeps its loaded values.
        /// </summary>
        private System.Windows.Forms.Button bt_annuler;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_distant;
        private System.Windows.Forms.RadioButton rb_locale;
        private System.Windows.Forms.TextBox tb_instance_distant;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_ip_distant;
        private System.Windows.Forms.Button bt_tester;
        /// <summary>
        /// Set up for whole numbers of at most five characters; the port stays a string throughout,
        /// and an empty box means no port is passed.
        /// </summary>
        private Mes_controls.NumericBox tb_port;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Waiting image, shown only while bt_tester_Click runs.
        /// </summary>
        private System.Windows.Forms.PictureBox pb_patienter;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the values the dialog shows and edits; both constructors create it, and only
        /// bt_OK_Click overwrites it from the boxes.
        /// </summary>
        private TCP_infos _mac = null;
        /// <summary>
        /// Not changed anywhere here, so NumVersion returns 1.
        /// </summary>
        private int version = 1;
        public string Instance { get { if (_mac != null) return _mac.instance; else return string.Empty; } }
        public string Port { get { if (_mac != null) return _mac.port; else return string.Empty; } }
        public string Ip_distant { get { if (_mac != null) return _mac.ip_adresse; else return string.Empty; } }
        public int NumVersion { get { return version; } }
        public string NomCartereseau { get { if (_mac != null) return _mac.nom_reseau; else return string.Empty; } }
        /// <summary>
        /// Unlike the other getters, gives null rather than an empty string when there is no
        /// record.
        /// </summary>
        public string Macaddress { get { if (_mac != null) return _mac.mac_adresse; else return null; } }

        private bool ValidIP(string IP)
        {
            System.Text.RegularExpressions.Regex ip = new System.Text.RegularExpressions.Regex(@"^(25[0-5]|2[0-4]\d|[0-1]?\d?\d)(\.(25[0-5]|2[0-4]\d|[0-1]?\d?\d)){3}$");
            //Test the IP and if matches validate accordingly
            return ip.IsMatch(IP);
        }

       public Parametrage_reseau()
        {
            InitializeComponent();
            _mac = new TCP_infos();
            _mac.ip_adresse = string.Empty;
            _mac.port = string.Empty;
            _mac.instance = string.Empty;
        }

        /// <summary>
        /// Copies instance, address and port from the saved settings; at Load an empty address
        /// selects local mode, and any other value, null included, selects remote.
        /// </summary>
        public Parametrage_reseau(XML_tools.Parametrage p)
        {
            InitializeComponent();
            _mac = new TCP_infos();
            _mac.instance = p.nom_instance_sql;
            _mac.ip_adresse = p.Ip_distant;
            _mac.port = p.Port;
        }

        private void Parametrage_reseau_Load(object sender, EventArgs e)
        {
            // Setting Checked raises the CheckedChanged handlers, which enable or disable the
            // address and port boxes and turn OK off before any text is loaded.
            rb_locale.Checked = _mac.ip_adresse == string.Empty;
            rb_distant.Checked = !rb_locale.Checked;
            // Gives the Tag a string value so the (string) casts in the TextChanged handlers
            // compare against a known value.
            bt_OK.Tag = string.Empty;
            tb_instance_distant.Text = _mac.instance;
            tb_ip_distant.Text = _mac.ip_adresse;
            tb_port.Text = _mac.port;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            // All three boxes are copied whatever the mode; in local mode the address box is
            // disabled but keeps its text.
            _mac.ip_adresse  = tb_ip_distant.Text;
            _mac.port = tb_port.Text;
            _mac.instance = tb_instance_distant.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void rb_locale_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises both radio handlers, one for the button losing its check and one for
            // the button gaining it; either way OK goes off, so the new mode must be tested again.
            tb_ip_distant.Enabled = tb_port.Enabled = !rb_locale.Checked;
            bt_OK.Enabled = false;
        }

        private void rb_distant_CheckedChanged(object sender, EventArgs e)
        {
            tb_ip_distant.Enabled = tb_port.Enabled = rb_distant.Checked;
            bt_OK.Enabled = false;
        }

        private void bt_tester_Click(object sender, EventArgs e)
        {
            bt_tester.Enabled = false;
            pb_patienter.Visible = true; //picture box sablier
            // Pumps pending window messages so the disabled button and the waiting image are
            // painted before the blocking connection check.
            Application.DoEvents();
            string port = string.Empty;
            if (tb_port.Text != string.Empty) port = tb_port.Text;
            // The address box is enabled only in remote mode, so this selects the remote branch.
            if (tb_ip_distant.Enabled)
            {
                if (ValidIP(tb_ip_distant.Text))
                {
                    if (Utilitaires.checkconnexion_donnimage(tb_ip_distant.Text, tb_instance_distant.Text, port))
                    {
                        MessageBox.Show("Test OK!");
                        bt_OK.Enabled = true;
                        bt_OK.Tag = tb_ip_distant.Text + port+ tb_instance_distant.Text;
                    }
                    else
                    {
                        MessageBox.Show("**Test KO!!!**");
                        bt_OK.Enabled = false;
                        bt_OK.Tag = string.Empty;
                    }
                }
                else MessageBox.Show("IP non valide.");
            }
            else
            {
                // A blank instance in local mode skips the test and shows no message, leaving OK
                // as it was.
                if (tb_instance_distant.Text.Trim() != string.Empty)
                {
                    if (Utilitaires.checkconnexion_donnimage(string.Empty, tb_instance_distant.Text, port))
                    {
                        MessageBox.Show("Test OK!");
                        bt_OK.Enabled = true;
                        // A local test stores the instance alone, which is the form
                        // tb_instance_distant_TextChanged compares against.
                        bt_OK.Tag = tb_instance_distant.Text;
                    }
                    else
                    {
                        bt_OK.Enabled = false;
                        MessageBox.Show("**Test KO!!!**");
                        bt_OK.Tag = string.Empty;
                    }
                }
            }
            bt_tester.Enabled = true;
            pb_patienter.Visible = false;                         //picture box sablier
        }

        private void tb_ip_distant_Leave(object sender, EventArgs e)
        {
            tb_ip_distant.Text = tb_ip_distant.Text.Trim();
        }

        private void tb_instance_distant_TextChanged(object sender, EventArgs e)
        {
            // Trimming inside the handler strips leading and trailing spaces as soon as they are
            // typed.
            tb_instance_distant.Text = tb_instance_distant.Text.Trim();
            // Compares the instance alone with the Tag, so only a Tag stored by a local test can
            // re-enable OK here.
            if (tb_instance_distant.Text == (string)bt_OK.Tag) bt_OK.Enabled = true; else bt_OK.Enabled = false;
        }

        private void tb_ip_distant_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the remote Tag form from the trimmed address, the port and the instance;
            // any edit that no longer matches the last successful remote test disables OK.
            if (tb_ip_distant.Text.Trim() + tb_port.Text + tb_instance_distant.Text == (string)bt_OK.Tag) bt_OK.Enabled = true; else bt_OK.Enabled = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parametrage_reseau));
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_annuler = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_port = new Mes_controls.NumericBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_tester = new System.Windows.Forms.Button();
            this.tb_instance_distant = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ip_distant = new System.Windows.Forms.TextBox();
            this.rb_distant = new System.Windows.Forms.RadioButton();
            this.rb_locale = new System.Windows.Forms.RadioButton();
            this.pb_patienter = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_patienter)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_OK
            // 
            this.bt_OK.BackColor = System.Drawing.Color.White;
            this.bt_OK.Enabled = false;
            this.bt_OK.Image = ((System.Drawing.Image)(resources.GetObject("bt_OK.Image")));
            this.bt_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_OK.Location = new System.Drawing.Point(389, 3);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(99, 41);
            this.bt_OK.TabIndex = 0;
            this.bt_OK.Text = "OK";
            this.bt_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_OK.UseVisualStyleBackColor = false;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // bt_annuler
            // 
            this.bt_annuler.BackColor = System.Drawing.Color.White;
            this.bt_annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_annuler.Image = ((System.Drawing.Image)(resources.GetObject("bt_annuler.Image")));
            this.bt_annuler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_annuler.Location = new System.Drawing.Point(3, 3);
            this.bt_annuler.Name = "bt_annuler";
            this.bt_annuler.Size = new System.Drawing.Size(98, 40);
            this.bt_annuler.TabIndex = 2;
            this.bt_annuler.Text = "Annuler";
            this.bt_annuler.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_annuler.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Controls.Add(this.bt_annuler);
            this.panel1.Location = new System.Drawing.Point(13, 176);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 47);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pb_patienter);
            this.groupBox1.Controls.Add(this.tb_port);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.bt_tester);
            this.groupBox1.Controls.Add(this.tb_instance_distant);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_ip_distant);
            this.groupBox1.Controls.Add(this.rb_distant);
            this.groupBox1.Controls.Add(this.rb_locale);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(502, 158);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // tb_port
            // 
            this.tb_port.AcceptBlank = false;
            this.tb_port.Dvalue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.tb_port.GenreBox = Mes_controls.NumericBox.typebox.entiers;
            this.tb_port.Location = new System.Drawing.Point(311, 75);
            this.tb_port.MaxLength = 5;
            this.tb_port.MaxNumberAfterComa = 0;
            this.tb_port.Name = "tb_port";
            this.tb_port.NextcontrolOnEnter = true;
            this.tb_port.Size = new System.Drawing.Size(53, 20);
            this.tb_port.TabIndex = 9;
            this.tb_port.TextEmpty = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(279, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Port";
            // 
            // bt_tester
            // 
            this.bt_tester.Location = new System.Drawing.Point(380, 111);
            this.bt_tester.Name = "bt_tester";
            this.bt_tester.Size = new System.Drawing.Size(75, 23);
            this.bt_tester.TabIndex = 6;
            this.bt_tester.Text = "Tester!";
            this.bt_tester.UseVisualStyleBackColor = true;
            this.bt_tester.Click += new System.EventHandler(this.bt_tester_Click);
            // 
            // tb_instance_distant
            // 
            this.tb_instance_distant.BackColor = System.Drawing.SystemColors.Window;
            this.tb_instance_distant.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_instance_distant.Location = new System.Drawing.Point(93, 113);
            this.tb_instance_distant.MaxLength = 50;
            this.tb_instance_distant.Name = "tb_instance_distant";
            this.tb_instance_distant.Size = new System.Drawing.Size(174, 20);
            this.tb_instance_distant.TabIndex = 5;
            this.tb_instance_distant.TextChanged += new System.EventHandler(this.tb_instance_distant_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Instance sql";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Adresse IP";
            // 
            // tb_ip_distant
            // 
            this.tb_ip_distant.Location = new System.Drawing.Point(93, 75);
            this.tb_ip_distant.MaxLength = 15;
            this.tb_ip_distant.Name = "tb_ip_distant";
            this.tb_ip_distant.Size = new System.Drawing.Size(174, 20);
            this.tb_ip_distant.TabIndex = 2;
            this.tb_ip_distant.TextChanged += new System.EventHandler(this.tb_ip_distant_TextChanged);
            this.tb_ip_distant.Leave += new System.EventHandler(this.tb_ip_distant_Leave);
            // 
            // rb_distant
            // 
            this.rb_distant.AutoSize = true;
            this.rb_distant.Location = new System.Drawing.Point(123, 32);
            this.rb_distant.Name = "rb_distant";
            this.rb_distant.Size = new System.Drawing.Size(58, 17);
            this.rb_distant.TabIndex = 1;
            this.rb_distant.TabStop = true;
            this.rb_distant.Text = "Distant";
            this.rb_distant.UseVisualStyleBackColor = true;
            this.rb_distant.CheckedChanged += new System.EventHandler(this.rb_distant_CheckedChanged);
            // 
            // rb_locale
            // 
            this.rb_locale.AutoSize = true;
            this.rb_locale.Location = new System.Drawing.Point(21, 32);
            this.rb_locale.Name = "rb_locale";
            this.rb_locale.Size = new System.Drawing.Size(57, 17);
            this.rb_locale.TabIndex = 0;
            this.rb_locale.TabStop = true;
            this.rb_locale.Text = "Locale";
            this.rb_locale.UseVisualStyleBackColor = true;
            this.rb_locale.CheckedChanged += new System.EventHandler(this.rb_locale_CheckedChanged);
            // 
            // pb_patienter
            // 
            this.pb_patienter.Image = ((System.Drawing.Image)(resources.GetObject("pb_patienter.Image")));
            this.pb_patienter.Location = new System.Drawing.Point(461, 113);
            this.pb_patienter.Name = "pb_patienter";
            this.pb_patienter.Size = new System.Drawing.Size(28, 20);
            this.pb_patienter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_patienter.TabIndex = 10;
            this.pb_patienter.TabStop = false;
            this.pb_patienter.Visible = false;
            // 
            // Parametrage_reseau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(527, 236);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Parametrage_reseau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veuillez indiquer l'emplacement de la base de données";
            this.Load += new System.EventHandler(this.Parametrage_reseau_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_patienter)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

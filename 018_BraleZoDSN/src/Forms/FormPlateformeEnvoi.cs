/*
 * A dialog that lets the user pick the real or test submission server and, separately, check a set
 * of login credentials against the chosen server's authentication endpoint. The caller passes
 * "Reel" or "Test", and the load handler ticks the matching radio button. Valider writes the
 * chosen mode through C_DataService and closes the dialog with OK. The test button validates the
 * four text boxes and builds a C_Identifiants from them. InitService then posts its XML, stores
 * the response body in Jeton and logs each step or failure to the log box, while Quitter closes
 * the dialog with Abort.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Security;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using Mes_controls;
using System.Xml;
using System.Text;

namespace BraleZo.DSN.Forms
{
	public class FormPlateformeEnvoi : Form
	{
		/// <summary>
		/// Holds "Reel" or "Test" once Valider has been confirmed; the load handler treats any
		/// value other than "Reel", null included, as the test server.
		/// </summary>
		public string mode;

        private IContainer components = null;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.RadioButton rbt_serveur_reel;

        private System.Windows.Forms.RadioButton rbt_serveur_test;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Button bt_valider;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Button bt_lancertest;

        private NumericBox tb_siret;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private NumericBox tb_nom;

        private System.Windows.Forms.Label label7;

        private NumericBox tb_prenom;

        private System.Windows.Forms.Label label8;

        private NumericBox tb_passe;

        private System.Windows.Forms.Button bt_annuler;

        private System.Windows.Forms.RichTextBox rtb_logs;

        private System.Windows.Forms.Button bt_decoder;

        /// <summary>
        /// Filled by the test button just before InitService reads it, so InitService must not run
        /// while it is still null.
        /// </summary>
        public C_Identifiants Identifiant { get; set; }

        /// <summary>
        /// Holds the whole response body of the last successful authentication; a failed attempt
        /// leaves the previous value in place.
        /// </summary>
        public string Jeton { get; set; }

        public FormPlateformeEnvoi(string Mode)
        {
            InitializeComponent();
            // Stored after the controls exist and read only in the Load handler, so the radio
            // buttons reflect it when the form is first shown.
            mode = Mode;

        }

        private void FormPlateformeEnvoi_Load(object sender, EventArgs e)
        {
            if (mode == "Reel")
            {
                rbt_serveur_reel.Checked = true;
            }
            else
            {
                rbt_serveur_test.Checked = true;
            }
        }

	    private void InitService()
	    {
	        // The radio button's Text is the endpoint URL itself; the "Authentifier" row of
	        // DSN_Services, when present, replaces it, as for the program's own authentication. A
	        // caption that is not an absolute URI makes the Uri constructor throw before the try block.
	        var serveur = (rbt_serveur_reel.Checked) ? (string) rbt_serveur_reel.Text : (string) rbt_serveur_test.Text;
	        serveur = C_DsnService.GetUriParametree("Authentifier", serveur);
	        var uri = new Uri(serveur);
	        SendLogs("Serveur cible " + serveur);
	        try
	        {
	            {
	                var @ids = Identifiant.GetIdentifiantsAsXml();
	                SendLogs("Envoi des identifiants " + @ids);
	                // ASCIIEncoding writes one byte per character and replaces each non-ASCII
	                // character, such as an accented letter in a name, with '?', so data.Length
	                // equals the character count.
	                var encoding = new ASCIIEncoding();
	                var data = encoding.GetBytes(ids);

                    OperatingSystem os = Environment.OSVersion;
                    // These ServicePointManager settings are process-wide and stay in force for
                    // every later request the program makes, not just this one.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.DefaultConnectionLimit = 9999;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    if (!( os.Platform == PlatformID.Win32NT) && os.Version.Major == 5 )
                    {
                        ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                    }


                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
	                httpWebRequest.Method = "POST";
	                httpWebRequest.ContentType = "application/xml";
	                // Must match the bytes written to the request stream below; writing a
	                // different count makes the request fail.
	                httpWebRequest.ContentLength = data.Length;
                    // The timeout is 10000 ms, that is 10 seconds; running past it surfaces as
                    // WebExceptionStatus.Timeout in the handler below.
                    httpWebRequest.Timeout = 10000;
	                httpWebRequest.UserAgent =
	                    "Mozilla/5.0 (Windows NT 10.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/49.0.2623.110 Safari/537.36";
	                httpWebRequest.KeepAlive = true;
                   
                    using (Stream stream = httpWebRequest.GetRequestStream())
	                    stream.Write(data, 0, data.Length);

                    using (WebResponse response = httpWebRequest.GetResponse())
                    {
                        using (Stream stream = response.GetResponseStream())
                    if (stream != null)
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            SendLogs("Réponse OK du serveur");
                            // The token is the raw body as returned, with no parsing or trimming.
                            Jeton = reader.ReadToEnd();
                            SendLogs("Jeton= " + Jeton);
                        }
                    }
                        }
	            }
                
	        }
	        catch (WebException we)
	        {
	            // Only a ProtocolError carries the server's HTTP response, which is why the casts
	            // to HttpWebResponse happen only in this branch; status codes not listed here,
	            // such as 500, log nothing.
	            if (we.Status == WebExceptionStatus.ProtocolError)
	            {
	                if (((HttpWebResponse) we.Response).StatusCode == HttpStatusCode.Unauthorized)
	                {
	                    SendLogs("Erreur d'authentification");
	                }
	                if (((HttpWebResponse) we.Response).StatusCode == HttpStatusCode.NotFound)
	                {
	                    SendLogs("Le serveur n'a rien trouvé");
	                }
	               
	                if (((HttpWebResponse) we.Response).StatusCode == HttpStatusCode.NotAcceptable)
	                {
	                    SendLogs(
	                        "Le client demande explicitement un format de réponse (Accept-Encoding) qui n’est pas supporté. Les formats supportés doivent inclure gzip ou ne rien préciser.");
	                }
	                if (((HttpWebResponse) we.Response).StatusCode == HttpStatusCode.UnsupportedMediaType)
	                {
	                    SendLogs("Type de media non supporté");
	                }
	                if (((HttpWebResponse) we.Response).StatusCode == (HttpStatusCode) 422)
	                {
	                    SendLogs("Paramètres invalides (dont contraintes de format Net-E)");
	                }
	            }
	            else
	            {
	                // Only these three transport failures are logged; any other WebException
	                // status is swallowed silently, and exceptions of other types propagate to the
	                // click handler.
	                if (we.Status == WebExceptionStatus.NameResolutionFailure)
	                {
	                    SendLogs("Le Serveur est introuvable ou connexion internet inexistant");
	                }
	                else
	                {
	                    if (we.Status == WebExceptionStatus.Timeout)
	                    {
	                        SendLogs("Délai d'attente dépassé");
	                    }
	                    else
	                    {
	                        if (we.Status == WebExceptionStatus.SecureChannelFailure)
	                        {
                                SendLogs(we.Message);
	                        }
	                    }
	                }
	            }
	        }
	    }
	  
	    /// <summary>
	    /// Loads the string returned by Luhn.SerializeObject and takes the document's second
	    /// top-level node. It wraps that node's inner XML in an identifiants element, and returns
	    /// null when there is no second node.
	    /// </summary>
	    private string GetIdentifiantsAsXml()
	    {
	        var xmlDoc = new XmlDocument();
	        xmlDoc.LoadXml(Luhn.SerializeObject(Identifiant));
	        var e = xmlDoc.ChildNodes[0].NextSibling;
	        return e != null ? $"<identifiants>{e.InnerXml}</identifiants>" : null;
	    }
      
	    /// <summary>
	    /// Returns true only when the TLS handshake reported no policy error at all; any error,
	    /// such as a name mismatch, is written to the console and the connection is refused.
	    /// </summary>
	    public static bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            Console.WriteLine("Certificate error: {0}", sslPolicyErrors);

            // Do not allow this client to communicate with unauthenticated servers.
            return false;
        }
        /// <summary>
        /// Appends rather than replaces, so a run's messages build up until Valider_infos_UI clears
        /// the box at the next test.
        /// </summary>
        private void SendLogs(string mes)
        {
            rtb_logs.Text += "> " + mes + Environment.NewLine;
        }
        /// <summary>
        /// Runs every check before reporting, so all failing fields are listed together. For
        /// example, a SIRET of "1234" (length 4 &lt; 14) plus an empty name yields two lines and
        /// false. It also disables the test button, which bt_lancertest_Click re-enables
        /// afterwards.
        /// </summary>
        private bool Valider_infos_UI()
        {
            var isok = true;
            rtb_logs.Clear();
            bt_lancertest.Enabled = false;
            var etat = string.Empty;
            if (tb_siret.Text.Trim().Length < 14)
                etat += "Le format du champ SIRET est vide ou incorrecte" + Environment.NewLine;
            if (tb_nom.Text.Trim().Length == 0)
                etat += "Le format du champ NOM est vide" + Environment.NewLine;
            if (tb_prenom.Text.Trim().Length == 0)
                etat += "Le format du champ PRENOM est vide" + Environment.NewLine;
            if (tb_passe.Text.Trim().Length == 0)
                etat += "Le format du champ MOT DE PASSE est vide" + Environment.NewLine;
            if (etat != string.Empty)
            {
                rtb_logs.Text += etat;
                isok = false;
            }
            
            return isok;
        }
        private void bt_valider_Click(object sender, EventArgs e)
        {
            // The message shows the radio button's Tag, "Reel" or "Test", not its URL caption;
            // Cancel leaves the form open and mode unchanged.
            if(MessageBox.Show("Vous avez choisi d'utiliser le serveur "+ ((rbt_serveur_reel.Checked)? (string)rbt_serveur_reel.Tag :(string) rbt_serveur_test.Tag)+ Environment.NewLine +
                    "Veuillez confirmer votre choix", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)== DialogResult.OK)
            {
                mode = (rbt_serveur_reel.Checked) ? "Reel" : "Test";
                C_DataService.Dsn_Service_Update_Type_Envoi(mode);
                // Setting DialogResult on a modal form closes it and hands OK back to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void bt_lancertest_Click(object sender, EventArgs e)
        {
            if( Valider_infos_UI())
            {
                // Every field is trimmed, so surrounding spaces are never sent.
                Identifiant = new C_Identifiants(tb_siret.Text.Trim(), tb_nom.Text.Trim(), tb_prenom.Text.Trim(), tb_passe.Text.Trim(), 25);
                InitService();
            }
            // Runs whether or not validation passed, undoing the disable done in Valider_infos_UI.
            bt_lancertest.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each server radio button carries the endpoint URL as its Text, which InitService posts
        /// to, and the mode name as its Tag, which bt_valider_Click displays. The title bar has no
        /// close box, so the buttons that close the dialog are Quitter, with DialogResult Abort,
        /// and Valider, with OK.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            rbt_serveur_reel = new RadioButton();
            rbt_serveur_test = new RadioButton();
            label2 = new Label();
            label3 = new Label();
            bt_valider = new Button();
            label4 = new Label();
            bt_lancertest = new Button();
            tb_siret = new NumericBox();
            label5 = new Label();
            label6 = new Label();
            tb_nom = new NumericBox();
            label7 = new Label();
            tb_prenom = new NumericBox();
            label8 = new Label();
            tb_passe = new NumericBox();
            bt_annuler = new Button();
            rtb_logs = new RichTextBox();
            bt_decoder = new Button();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(255, 15);
            label1.TabIndex = 0;
            label1.Text = "Souhaitez vous choisir votre serveur d\'envoi?";
            // rbt_serveur_reel
            rbt_serveur_reel.AutoSize = true;
            rbt_serveur_reel.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbt_serveur_reel.ForeColor = System.Drawing.SystemColors.HotTrack;
            rbt_serveur_reel.Location = new System.Drawing.Point(106, 40);
            rbt_serveur_reel.Name = "rbt_serveur_reel";
            rbt_serveur_reel.Size = new System.Drawing.Size(266, 18);
            rbt_serveur_reel.TabIndex = 1;
            rbt_serveur_reel.TabStop = true;
            rbt_serveur_reel.Tag = "Reel";
            rbt_serveur_reel.Text = "https://services.net-entreprises.fr/authentifier/1.0/";
            rbt_serveur_reel.UseVisualStyleBackColor = true;
            // rbt_serveur_test
            rbt_serveur_test.AutoSize = true;
            rbt_serveur_test.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbt_serveur_test.ForeColor = System.Drawing.SystemColors.HotTrack;
            rbt_serveur_test.Location = new System.Drawing.Point(106, 75);
            rbt_serveur_test.Name = "rbt_serveur_test";
            rbt_serveur_test.Size = new System.Drawing.Size(288, 18);
            rbt_serveur_test.TabIndex = 2;
            rbt_serveur_test.TabStop = true;
            rbt_serveur_test.Tag = "Test";
            rbt_serveur_test.Text = "https://test-services.net-entreprises.fr/authentifier/1.0/";
            rbt_serveur_test.UseVisualStyleBackColor = true;
            // label2
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(400, 78);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(103, 15);
            label2.TabIndex = 3;
            label2.Tag = "";
            label2.Text = "(Serveur de test)";
            // label3
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(400, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(89, 15);
            label3.TabIndex = 4;
            label3.Text = "(Serveur Réel)";
            // bt_valider
            bt_valider.Location = new System.Drawing.Point(221, 99);
            bt_valider.Name = "bt_valider";
            bt_valider.Size = new System.Drawing.Size(101, 33);
            bt_valider.TabIndex = 5;
            bt_valider.Text = "Valider";
            bt_valider.UseVisualStyleBackColor = true;
            bt_valider.Click += bt_valider_Click;
            // label4
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(12, 142);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(233, 15);
            label4.TabIndex = 6;
            label4.Text = "OU tester des identifiants de connexion?";
            // bt_lancertest
            bt_lancertest.Location = new System.Drawing.Point(126, 283);
            bt_lancertest.Name = "bt_lancertest";
            bt_lancertest.Size = new System.Drawing.Size(101, 33);
            bt_lancertest.TabIndex = 12;
            bt_lancertest.Text = "Lancer le test";
            bt_lancertest.UseVisualStyleBackColor = true;
            bt_lancertest.Click += bt_lancertest_Click;
            // tb_siret
            tb_siret.AcceptBlank = false;
            tb_siret.Dvalue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            tb_siret.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tb_siret.GenreBox = NumericBox.typebox.entiers;
            tb_siret.Location = new System.Drawing.Point(66, 172);
            tb_siret.MaxLength = 14;
            tb_siret.MaxNumberAfterComa = 6;
            tb_siret.Name = "tb_siret";
            tb_siret.NextcontrolOnEnter = true;
            tb_siret.Size = new System.Drawing.Size(161, 29);
            tb_siret.TabIndex = 8;
            tb_siret.TextEmpty = false;
            // label5
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(12, 172);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 15);
            label5.TabIndex = 9;
            label5.Text = "Siret";
            // label6
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(12, 198);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(34, 15);
            label6.TabIndex = 11;
            label6.Text = "Nom";
            // tb_nom
            tb_nom.AcceptBlank = true;
            tb_nom.Dvalue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            tb_nom.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tb_nom.GenreBox = NumericBox.typebox.alphanumeric;
            tb_nom.Location = new System.Drawing.Point(66, 198);
            tb_nom.MaxLength = 30;
            tb_nom.MaxNumberAfterComa = 6;
            tb_nom.Name = "tb_nom";
            tb_nom.NextcontrolOnEnter = true;
            tb_nom.Size = new System.Drawing.Size(161, 27);
            tb_nom.TabIndex = 9;
            tb_nom.TextEmpty = false;
            // label7
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(12, 224);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(51, 15);
            label7.TabIndex = 13;
            label7.Text = "Prénom";
            // tb_prenom
            tb_prenom.AcceptBlank = true;
            tb_prenom.Dvalue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            tb_prenom.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tb_prenom.GenreBox = NumericBox.typebox.alphanumeric;
            tb_prenom.Location = new System.Drawing.Point(66, 224);
            tb_prenom.MaxLength = 30;
            tb_prenom.MaxNumberAfterComa = 6;
            tb_prenom.Name = "tb_prenom";
            tb_prenom.NextcontrolOnEnter = true;
            tb_prenom.Size = new System.Drawing.Size(161, 27);
            tb_prenom.TabIndex = 10;
            tb_prenom.TextEmpty = false;
            // label8
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(12, 250);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(33, 15);
            label8.TabIndex = 15;
            label8.Text = "MDP";
            // tb_passe
            tb_passe.AcceptBlank = true;
            tb_passe.Dvalue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            tb_passe.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tb_passe.GenreBox = NumericBox.typebox.alphanumeric;
            tb_passe.Location = new System.Drawing.Point(66, 250);
            tb_passe.MaxLength = 30;
            tb_passe.MaxNumberAfterComa = 6;
            tb_passe.Name = "tb_passe";
            tb_passe.NextcontrolOnEnter = true;
            tb_passe.Size = new System.Drawing.Size(161, 27);
            tb_passe.TabIndex = 11;
            tb_passe.TextEmpty = false;
            // bt_annuler
            bt_annuler.DialogResult = DialogResult.Abort;
            bt_annuler.Location = new System.Drawing.Point(351, 439);
            bt_annuler.Name = "bt_annuler";
            bt_annuler.Size = new System.Drawing.Size(101, 33);
            bt_annuler.TabIndex = 16;
            bt_annuler.Text = "Quitter";
            bt_annuler.UseVisualStyleBackColor = true;
            // rtb_logs
            rtb_logs.Font = new System.Drawing.Font("Candara", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rtb_logs.Location = new System.Drawing.Point(233, 172);
            rtb_logs.Name = "rtb_logs";
            rtb_logs.Size = new System.Drawing.Size(594, 261);
            rtb_logs.TabIndex = 17;
            rtb_logs.Text = "";
            // bt_decoder
            bt_decoder.Location = new System.Drawing.Point(15, 318);
            bt_decoder.Name = "bt_decoder";
            bt_decoder.Size = new System.Drawing.Size(101, 47);
            bt_decoder.TabIndex = 18;
            bt_decoder.Text = "Décoder ID d\'une BDD";
            bt_decoder.UseVisualStyleBackColor = true;
            bt_decoder.Visible = false;
            // FormPlateformeEnvoi
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(839, 487);
            ControlBox = false;
            Controls.Add(bt_decoder);
            Controls.Add(rtb_logs);
            Controls.Add(bt_annuler);
            Controls.Add(label8);
            Controls.Add(tb_passe);
            Controls.Add(label7);
            Controls.Add(tb_prenom);
            Controls.Add(label6);
            Controls.Add(tb_nom);
            Controls.Add(label5);
            Controls.Add(tb_siret);
            Controls.Add(bt_lancertest);
            Controls.Add(label4);
            Controls.Add(bt_valider);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(rbt_serveur_test);
            Controls.Add(rbt_serveur_reel);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FormPlateformeEnvoi";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Fonctions avancées";
            Load += new System.EventHandler(FormPlateformeEnvoi_Load);
            ResumeLayout(false);
            PerformLayout();
        }

    }
}

/*
 * Drives a vending machine over a serial port from a WinForms form. envoyer_commande_vend stores a
 * product code and a count. demande_paquet sends one vend frame per call and is re-armed by a 700
 * ms timer until the count reaches zero. send_vend and send_reset build a framed command ending in
 * an XOR checksum, write it, and read an 8-byte reply whose second byte selects the outcome.
 * Failure replies are shown in the label, ecrire_report appends them to a text report, and the
 * form shows itself.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public class Form_gm_vending : Form
    {
        private byte[] enq = new byte[1];
        private byte[] ack = new byte[1];
        private byte[] nack = new byte[1];
        private byte[] eot = new byte[1];
        private byte[] stx = new byte[1];
        private byte[] etx = new byte[1];
        /// <summary>
        /// Scratch cell for the checksum, shared by send_vend and send_reset, and zeroed by each
        /// before use.
        /// </summary>
        private byte[] lrc = new byte[1];
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Fixed path that ecrire_report appends to. If the folder does not exist, AppendText
        /// throws, and ecrire_report catches and logs that.
        /// </summary>
        private const string fic_report = @"C:\REPORTGM\REPORT.TXT";
        /// <summary>
        /// message and n carry the pending request across timer ticks: the product code, and how
        /// many frames remain. rep receives the last send_vend result code.
        /// </summary>
        private string message = "";
        private string rep = "";
        private int n;
        private ToolStrip toolStrip1;
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel reponse_label;
        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The serial port's 5000 ms ReadTimeout bounds each blocking Read in send_vend and
        /// send_reset. The 700 ms timer interval is the gap between successive vend frames.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.reponse_label = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(663, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 5000;
            // 
            // timer1
            // 
            this.timer1.Interval = 700;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.reponse_label);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(663, 161);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(223, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Réponse de la machine :";
            // 
            // reponse_label
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.reponse_label.Appearance = appearance3;
            this.reponse_label.Location = new System.Drawing.Point(236, 28);
            this.reponse_label.Name = "reponse_label";
            this.reponse_label.Size = new System.Drawing.Size(405, 127);
            this.reponse_label.TabIndex = 0;
            this.reponse_label.Text = "ultraLabel1";
            // 
            // Form_gm_vending
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(667, 190);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_gm_vending";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "GM VENDING";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public Form_gm_vending()
        {

            InitializeComponent();
            // Runs after InitializeComponent, so the form it receives already holds all its
            // controls.
            Utilisateur.Class_var.Appliquer_couleur(this);

        }
        /// <summary>
        /// Returns qte as soon as the first frame has been sent; the remaining frames follow on
        /// timer ticks. Example: qte 3 sends one frame now (n becomes 2), then one on each of the
        /// next two ticks. Returns -1 when an exception reaches the catch here.
        /// </summary>
        public int envoyer_commande_vend(string refer, int qte)
        {
            try
            {
                int q = qte;
                n = qte;
                message = refer;
                demande_paquet();
                return q;
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Global.Version);
                return -1;
            }
        }
        private void demande_paquet()
        {

            try
            {
                // Each call sends at most one frame. With n at 0 or below, nothing is sent. A
                // negative n also leaves the timer as it was.
                if (n > 0)
                {
                    n = n - 1;
                    send_vend(message, out rep);
                    timer1.Enabled = true;

                }
                // After the last frame n is 0, so the timer just armed is stopped again. The loop
                // does not look at rep, so later frames go out whatever the machine answered.
                if (n == 0)
                {
                    timer1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Global.Version);
            }
        }
        /// <summary>
        /// Frame layout: a length byte (code length + 8), six fixed bytes, the code's characters,
        /// then the XOR of all earlier bytes. Example: code "12" gives 10 bytes, with buf[0]=10,
        /// buf[7..8] the two characters, and buf[9] the checksum. A code longer than 247
        /// characters, or one holding a character above 255, makes Convert.ToByte throw, giving rep
        /// "I".
        /// </summary>
        private void send_vend(string code, out string rep)
        {
            try
            {
                rep = "";
                int qte = code.Length + 8;
                byte[] buf = new byte[qte];
                buf[0] = Convert.ToByte(qte);
                buf[1] = 0x30;
                buf[2] = 0x00;
                buf[3] = 0x6e;
                buf[4] = 0x00;
                buf[5] = 0x00;
                buf[6] = 0x01;
                char[] cd = code.ToCharArray();
                int k = 6;
                foreach (char te in cd)
                {
                    k = k + 1;
                    buf[k] = Convert.ToByte(te);
                }
                lrc[0] = 0x00;
                for (int j = 0; j < qte - 1; j++)
                {
                    lrc[0] = (byte)(lrc[0] ^ buf[j]);
                }
                buf[qte - 1] = lrc[0];

                // The port is opened on first use and left open for later frames.
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                serialPort1.Write(buf, 0, buf.Length);
                // The reply is 8 bytes, and b[1] carries the status. Any status other than 255, 0,
                // 1 or 2 is logged as a bracketed dump of all eight bytes.
                byte[] b = new byte[8];
                serialPort1.Read(b, 0, 1);

                // Bytes outside 0x03..0x39 are skipped until a plausible first reply byte arrives;
                // each Read raises TimeoutException when the machine stays silent past ReadTimeout.
                while (Convert.ToInt16(b[0]) < 0x03 || Convert.ToInt16(b[0]) > 0x39)
                {
                    serialPort1.Read(b, 0, 1);
                }
                // Reads the remaining seven bytes after the accepted first byte.
                serialPort1.Read(b, 1, 7);

                // Status 255 (checksum rejected) is shown but, unlike the other failures, is not
                // written to the report.
                if (b[1] == 255)
                {
                    rep = "C";
                    reponse_label.Text = "Mauvais CHECKSUM !";
                    Show();
                }
                else if (b[1] == 0)
                {
                    // Status 0 is success: rep is empty, nothing is reported and the form is not
                    // shown.
                    rep = "";
                }
                else if (b[1] == 1)
                {
                    rep = "S";
                    ecrire_report("Sold out : " + code);
                    reponse_label.Text = "SOLD OUT ! PLUS DE PAQUETS !\nRechargez la machine...";
                    Show();
                }

                else if (b[1] == 2)
                {
                    rep = "E";
                    ecrire_report("Extraction_error : " + code);
                    reponse_label.Text = "EXTRAXTION ERROR ! Problème de moteur...";

                    Show();
                }
                else
                {
                    rep = "[" + b[0].ToString() + "][" + b[1].ToString() + "][" + b[2].ToString() + "][" + b[3].ToString() + "][" + b[4].ToString() + "][" + b[5].ToString() + "][" + b[6].ToString() + "][" + b[7].ToString() + "]";
                    ecrire_report(rep + " : " + code);
                    reponse_label.Text = rep;
                    Show();
                }
            }
            catch (System.TimeoutException)
            {
                // Reached when a Read runs past ReadTimeout.
                rep = "T";
                ecrire_report("Time out : " + code);
                reponse_label.Text = "Time Out ! Pas de réponse de la machine dans le temps imparti ....";
                Show();
            }
            catch (Exception ex)
            {
                // Any other failure, such as the port failing to open or a byte conversion
                // overflowing, is written both to the report and to the error handler.
                rep = "I";
                ecrire_report(ex.ToString());
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Global.Version);
            }
        }
        /// <summary>
        /// Uses the same frame layout with no code: eight bytes, with 0x21 where send_vend puts
        /// 0x30, so buf[0] is 8 and buf[7] is the checksum. Results go to message boxes. Unlike
        /// send_vend, it reads the first reply byte without skipping any leading bytes.
        /// </summary>
        private void send_reset()
        {
            try
            {

                int qte = 8;
                byte[] buf = new byte[qte];
                buf[0] = Convert.ToByte(qte);
                buf[1] = 0x21;
                buf[2] = 0x00;
                buf[3] = 0x6e;
                buf[4] = 0x00;
                buf[5] = 0x00;
                buf[6] = 0x01;
                lrc[0] = 0x00;
                for (int j = 0; j < qte - 1; j++)
                {
                    lrc[0] = (byte)(lrc[0] ^ buf[j]);
                }
                buf[qte - 1] = lrc[0];

                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                serialPort1.Write(buf, 0, buf.Length);
                byte[] b = new byte[8];
                serialPort1.Read(b, 0, 1);
                if (b[1] == 255)
                {
                    MessageBox.Show(" Mauvais checksum !");
                }
                else
                {
                    serialPort1.Read(b, 1, 7);
                    if (b[1] == 0)
                    {
                        MessageBox.Show("RESET OK !");
                    }
                    else
                    {
                        string reponse = "[" + b[0].ToString() + "][" + b[1].ToString() + "][" + b[2].ToString() + "][" + b[3].ToString() + "][" + b[4].ToString() + "][" + b[5].ToString() + "][" + b[6].ToString() + "][" + b[7].ToString() + "]";
                        MessageBox.Show(" REPONSE INATTENDU DE LA MACHINE !");
                        reponse_label.Text = reponse;
                    }
                }
            }
            catch (System.TimeoutException)
            {

                // Here rep is the field, since this method has no out parameter.
                rep = "T";

            }
            catch (Exception ex)
            {
                rep = "I";
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Global.Version);
            }
        }

        /// <summary>
        /// Appends a timestamped three-line block to fic_report. The parameter rep shadows the
        /// field of the same name.
        /// </summary>
        private void ecrire_report(string rep)
        {
            System.IO.StreamWriter objWriter = null;


            try
            {
                objWriter = System.IO.File.AppendText(fic_report);

                objWriter.WriteLine("Réponse innatendue du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToShortTimeString());
                objWriter.WriteLine(rep);
                objWriter.WriteLine("---------------------------------------------------------------");

                objWriter.Flush();
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Global.Version);
            }
            finally
            {
                // Closing in finally releases the file even when a write throws.
                if (objWriter != null)
                {
                    objWriter.Close();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each tick send one frame. demande_paquet re-arms the timer
            // only after its send returns, so the 700 ms gap counts from the end of each send.
            timer1.Enabled = false;
            demande_paquet();
        }
    }
}

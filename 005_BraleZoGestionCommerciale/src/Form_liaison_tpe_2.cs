/*
 * Drives a payment terminal over a serial port using a short enquiry and acknowledge exchange. An
 * enquiry byte goes out first; once it is acknowledged, a fixed 29-byte frame carrying the amount,
 * a payment-type byte and a trailing XOR check is sent, and end-of-transmission follows. The field
 * req names the step that is waiting for a reply, and reponse holds the bytes read back.
 * timer1_Tick reads both after each send to decide whether to move on, resend or stop, while tout
 * runs one enquiry step synchronously. Progress goes to a trace file and two labels, and failures
 * go to an error file and a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Mail;
using System.IO;
using System.Management;

namespace BraleZo.GestionCommerciale
{
    public class Form_liaison_tpe_2 : Form
    {
        /// <summary>
        /// The error log uses an absolute path, while the trace file name is relative, so it
        /// resolves against the process's current working directory.
        /// </summary>
        public static string FILE_ERR = "C:\\gestatio\\report\\rapport_erreur_tpe.txt";
        public static string FILE_trace = "rapport_TRACE_tpe.txt";

        /// <summary>
        /// Owns serialPort1, timer1 and notifyIcon1, which are all disposed through it in Dispose.
        /// </summary>
        private IContainer components;
        private Label label1;
        private TextBox textBox1;
        private SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private NotifyIcon notifyIcon1;
        private Label label2;

        //définitions des caractères
        byte[] enq = new byte[1];
        /// <summary>
        /// Each control character sits in a one-byte array so it can be passed straight to
        /// SerialPort.Write; the constructor fills in the values.
        /// </summary>
        byte[] ack = new byte[1];
        byte[] nack = new byte[1];
        byte[] eot = new byte[1];
        byte[] stx = new byte[1];
        byte[] etx = new byte[1];
        /// <summary>
        /// Holds the XOR check byte that envoie_message computes and copies into message[28].
        /// </summary>
        byte[] lrc = new byte[1];
        /// <summary>
        /// 29 bytes: STX, 26 ASCII field bytes at indexes 1 to 26, ETX at 27 and the check byte at
        /// 28.
        /// </summary>
        byte[] message = new byte[29];
        /// <summary>
        /// Reply buffer that is cleared before each send; only reponse[0] is ever examined.
        /// </summary>
        byte[] reponse = new byte[50];

        /// <summary>
        /// Step marker, one of "enq", "mess", "fin", "fin2" or "fin3"; while it is still empty, a
        /// timer tick matches no branch and does nothing.
        /// </summary>
        string req = "";
        /// <summary>
        /// Base timer period in milliseconds; both retry loops lengthen the period from here and
        /// reset it back to this value.
        /// </summary>
        int intervalle_timer = 300;
        /// <summary>
        /// montant holds the amount as typed text and modp holds the payment-mode code; both are
        /// reused by connexion() and fin3 when the exchange restarts.
        /// </summary>
        string montant = "";
        string modp = "";

        public Form_liaison_tpe_2()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Standard ASCII control codes: ENQ, ACK, NAK, EOT, STX and ETX.
            enq[0] = 0x05;
            ack[0] = 0x06;
            nack[0] = 0x15;
            eot[0] = 0x04;
            stx[0] = 0x02;
            etx[0] = 0x03;
            // A configured, non-blank port name replaces the designer default of COM3; otherwise
            // COM3 is kept.
            if (Class_params.port_TPE != null && Class_params.port_TPE.PortName.Trim() != "")
            {
                serialPort1.PortName = Class_params.port_TPE.PortName;
            }

            // Fixed frame layout: STX at 0, digit fields at 1..27 with ETX at 27 and the LRC at
            // 28. Index 12 is not set here because envoie_message always writes it before sending;
            // indexes 1..10 are reset to zeros by envoie_message and then partly overwritten by
            // the amount.
            message[0] = stx[0];
            message[1] = 0x30;
            message[2] = 0x30; //sequence
            message[3] = 0x30;
            message[4] = 0x30;
            message[5] = 0x30; //pos number
            message[6] = 0x30;
            message[7] = 0x30;
            message[8] = 0x30;
            message[9] = 0x30;
            message[10] = 0x30;
            message[11] = 0x30;
            message[13] = 0x30; ;//donnee supplementaire
            message[14] = 0x39;
            message[15] = 0x37;
            message[16] = 0x38;//{DS}
            message[17] = 0x30;
            message[18] = 0x30;
            message[19] = 0x30;
            message[20] = 0x30;
            message[21] = 0x30;
            message[22] = 0x30;
            message[23] = 0x30;
            message[24] = 0x30;
            message[25] = 0x30;
            message[26] = 0x30;
            message[27] = etx[0];//etx

            this.ActiveControl = textBox1;

            timer1.Interval = intervalle_timer;

            // Each send method opens the port itself when needed, so the port stays closed until
            // the first exchange.
            serialPort1.Close();
        }

        /// <summary>
        /// Rebuilds the same frame as the constructor and restores the base interval; message[12]
        /// and the check byte keep whatever was last written to them. A failure is reported with
        /// the current company name and Program.maj.
        /// </summary>
        public void raz_init()
        {
            try
            {
                message[0] = stx[0];
                message[1] = 0x30;
                message[2] = 0x30; //sequence
                message[3] = 0x30;
                message[4] = 0x30;
                message[5] = 0x30; //pos number
                message[6] = 0x30;
                message[7] = 0x30;
                message[8] = 0x30;
                message[9] = 0x30;
                message[10] = 0x30;
                message[11] = 0x30;
                message[13] = 0x30; ;//donnee supplementaire
                message[14] = 0x39;
                message[15] = 0x37;
                message[16] = 0x38;//{DS}
                message[17] = 0x30;
                message[18] = 0x30;
                message[19] = 0x30;
                message[20] = 0x30;
                message[21] = 0x30;
                message[22] = 0x30;
                message[23] = 0x30;
                message[24] = 0x30;
                message[25] = 0x30;
                message[26] = 0x30;
                message[27] = etx[0];//etx

                timer1.Interval = intervalle_timer;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj );
                
            }
        }
        /// <summary>
        /// Lowers the priority to BelowNormal for each running process whose lower-cased name
        /// contains "ntvdm".
        /// </summary>
        private void reduit_prio()
        {
            foreach (Process process in Process.GetProcesses())
            {

                if (process.ProcessName.ToLower().Contains("ntvdm"))
                {
                    process.PriorityClass = ProcessPriorityClass.BelowNormal;
                }
            }
        }


        /// <summary>
        /// Shows the text first, then appends a timestamp, the text and a separator line to
        /// FILE_ERR. If the write fails, a second box shows that exception, and the finally block
        /// closes whatever writer was opened.
        /// </summary>
        public static void envoyer_erreur(string erreur)
        {
            StreamWriter sw = null;
            try
            {

                MessageBox.Show(erreur);
                sw = System.IO.File.AppendText(FILE_ERR);
                sw.WriteLine("Erreur du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToShortTimeString());
                sw.WriteLine(erreur);
                sw.WriteLine("---------------------------------------------------------------");

                sw.Flush();

            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString(), "Veuillez noter le message d'erreur et le signaler a BraleZo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Same as envoyer_erreur but without the first dialog; it uses the long time format so
        /// seconds are kept, because every step and every tick writes a trace entry.
        /// </summary>
        public static void envoyer_trace(string erreur)
        {
            StreamWriter sw = null;
            try
            {

                sw = System.IO.File.AppendText(FILE_trace);
                sw.WriteLine("Trace du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToLongTimeString());
                sw.WriteLine(erreur);
                sw.WriteLine("---------------------------------------------------------------");
                sw.Flush();

            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString(), "Veuillez noter le message d'erreur et le signaler a BraleZo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Resends the enquiry using the stored montant and modp; the timer uses this to retry.
        /// </summary>
        private void connexion()
        {
            try
            {
                envoyer_trace("connexion");
                label2.Text = "connexion";
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                
                // req is set before writing so the next tick knows an enquiry is pending.
                req = "enq";
                // Clearing first means reponse[0] stays 0 when nothing arrives, and the tick
                // treats 0 as not acknowledged.
                Array.Clear(reponse, 0, reponse.Length);
                serialPort1.Write(enq, 0, enq.Length);
                // The forms timer ticks on the UI thread, so its first tick can only run after the
                // blocking Read below returns, or after the 2000 ms ReadTimeout throws and the
                // error is reported.
                timer1.Enabled = true;
                serialPort1.Read(reponse, 0, reponse.Length);
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Public entry point that records the amount and mode, then starts the exchange the same
        /// way as the private overload.
        /// </summary>
        public void connexion(string mt, string mode)
        {
            try
            {
                montant = mt;
                modp = mode;
                envoyer_trace("connexion");
                label2.Text = "connexion";
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }

                req = "enq";
                Array.Clear(reponse, 0, reponse.Length);
                serialPort1.Write(enq, 0, enq.Length);
                timer1.Enabled = true;
                serialPort1.Read(reponse, 0, reponse.Length);
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Builds the frame from montant and modp, writes it and reads the reply; req becomes
        /// "mess" so the tick checks for an acknowledgement of the frame.
        /// </summary>
        private void envoie_message()
        {
            try
            {
                envoyer_trace("message");

                label2.Text = "envoi message";

                char[] chrarray = montant.ToCharArray();
                req = "mess";

                // Mode "C" gives 'C', mode "M" gives '2', and any other mode, including the "1"
                // passed from the key handler, keeps '1'.
                message[12] = 0x31;//credit
                string mpaye = modp.ToUpper();

                switch (mpaye)
                {
                    case "C"://DEBIT
                        {
                            message[12] = 0x43;
                            break;
                        }
                    case "M"://AUTRE
                        {
                            message[12] = 0x32;
                            break;
                        }
                    default: break;
                }

                // Zero-fills indexes 1 to 10 and right-aligns the amount there: "1250" has length
                // 4, so i starts at 6 and the digits land at 7 to 10, giving "0000001250". An
                // 11-character amount overwrites index 0; a longer one goes below index 0 and
                // throws, which envoyer_erreur reports.
                for (int k = 1; k <= 10; k++)
                {
                    message[k] = 0x30;
                }
                int i = 10 - chrarray.Length;
                foreach (char c in chrarray)
                {
                    i++;
                    message[i] = Convert.ToByte(c);
                }

                // XOR of every byte after STX up to and including ETX (indexes 1 to 27).
                lrc[0] = 0;
                for (int i1 = 1; i1 < 28; i1++)
                {
                    lrc[0] = (byte)(lrc[0] ^ message[i1]);
                }
                message[28] = lrc[0];

                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                Array.Clear(reponse, 0, reponse.Length);
                serialPort1.Write(message, 0, message.Length);
                serialPort1.Read(reponse, 0, reponse.Length);
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Ends the exchange. With recommence false, req "fin" lets the next tick close everything.
        /// With true, ENQ then EOT are written and req "fin2" starts a delayed restart.
        /// </summary>
        private void fin_message(bool recommence)
        {
            try
            {
                envoyer_trace("fin_message");
                label2.Text = "fin message";
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                req = "fin";

                if (recommence)
                {
                    req = "fin2";
                    serialPort1.Write(enq, 0, enq.Length);
                }
                // Writes one byte of eot; enq.Length is also 1.
                serialPort1.Write(eot, 0, enq.Length);
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }
        }
        /// <summary>
        /// Stops the timer, restores the base interval and closes the port, so no further tick
        /// acts.
        /// </summary>
        private void raz()
        {
            try
            {
                envoyer_trace("raz");
                timer1.Interval = intervalle_timer;
                timer1.Enabled = false;
                serialPort1.Close();
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }

        }
        /// <summary>
        /// Runs the enquiry without waiting for a tick: it sends ENQ, reads the reply and decides
        /// at once.
        /// </summary>
        private void tout(string mt, string mode)
        {
            try
            {
               
                montant = mt;
                modp = mode;
                envoyer_trace("connexion");
                label2.Text = "connexion";
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                req = "enq";
                Array.Clear(reponse, 0, reponse.Length);
                serialPort1.Write(enq, 0, enq.Length);
                serialPort1.Read(reponse, 0, reponse.Length);
                // Because req is set to "enq" just above, this check takes the enquiry branch: ACK
                // sends the frame, and anything else resends the enquiry through connexion().
                if (req == "enq")
                {
                    if (reponse[0] == ack[0])
                    {
                        
                        label1.Text = label1.Text + " enq ack;";
                        envoie_message();

                    }
                    else//recommence tout
                    {
                        
                        label1.Text = label1.Text + " enq Nack" + timer1.Interval.ToString() + " ;";
                        connexion();
                    }
                }
                else if (req == "mess")
                {
                    if (reponse[0] == ack[0])
                    {
                      
                        label1.Text = label1.Text + " mess ack;";
                        fin_message(false);

                    }
                    else//recommence tout
                    {
                        label1.Text = label1.Text + " mess Nack;";
                        fin_message(true);


                    }
                }
                else if (req == "fin")
                {
                    raz();
                }
                else if (req == "fin2")
                {
                    timer1.Interval = 2000;
                    req = "fin3";
                }
                else if (req == "fin3")
                {
                    timer1.Interval = intervalle_timer;
                    connexion();
                }
            }
            catch (Exception e)
            {
                envoyer_erreur(e.ToString());
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            envoyer_trace("timer1 tick");
            label2.Text = "timer1 tick";
            // req records which step is awaiting an answer. Each tick reads reponse[0], which Read
            // cleared before each send and then filled by Read; if no reply came it stays zero.
            if (req == "enq")
            {
                if (reponse[0] == ack[0])
                {
                   
                     label1.Text = label1.Text + " enq ack;";
                    envoie_message();
                    
                }
                else//recommence tout
                {
                   
                    label1.Text = label1.Text + " enq Nack" + timer1.Interval.ToString() + " ;";
                    // Each unanswered enquiry lengthens the wait by 50 ms. Starting at 300, once
                    // the interval passes 800 the port is closed and the interval is reset, and
                    // no further enquiry is sent.
                    timer1.Interval += 50;
                    if (timer1.Interval > 800)
                    {
                        timer1.Interval = intervalle_timer;
                        raz();
                    }
                    else
                        connexion();
                }
            }
            else if (req == "mess")
            {
                // Each unacknowledged frame adds 50 ms and is resent while the period stays below
                // 700. Starting from 300, that allows seven resends, at 350 to 650, before
                // fin_message(true) is called at 700.
                if (reponse[0] == ack[0])
                {
                    
                    label1.Text = label1.Text + " mess ack;";
                    fin_message(false);

                }
                else//recommence fin du message
                {
                   
                    label1.Text = label1.Text + " mess Nack;";
                    timer1.Interval += 50;
                    if (timer1.Interval < 700)
                    {
                        envoie_message();
                    }
                    else
                    {
                        fin_message(true);
                    }


                }
            }
            else if (req == "fin")
            {
                // The frame was acknowledged and EOT was sent, so the exchange is finished.
                raz();
            }
            else if (req == "fin2")
            {
                // After the restart enquiry and EOT, the next tick waits 2000 ms, then fin3
                // restores the base period and sends a fresh enquiry with the same amount.
                timer1.Interval = 2000;
                req = "fin3";
            }
            else if (req == "fin3")
            {
                timer1.Interval = intervalle_timer;
                connexion();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Return starts the timer-driven exchange and PageUp runs tout; both pass mode "1", so the
        /// type byte stays '1'.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                montant = textBox1.Text;
                connexion(montant, "1");

            }
            else if (e.KeyCode == Keys.PageUp)
            {
                montant = textBox1.Text;
                 tout(montant, "1");
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            
        }
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
           
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
          
            
        }

        /// <summary>
        /// Releases the components owned by the container, including the serial port and the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The port uses 7 data bits with even parity and a 2000 ms read timeout; the baud rate and
        /// stop bits keep the SerialPort defaults. The timer's interval and its enabling are set in
        /// code, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liaison_tpe_2));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(285, 119);
            this.label1.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(28, 45);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // serialPort1
            // 
            this.serialPort1.DataBits = 7;
            this.serialPort1.Parity = System.IO.Ports.Parity.Even;
            this.serialPort1.PortName = "COM3";
            this.serialPort1.ReadTimeout = 2000;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "LIAISON TPE (v.1)";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(285, 55);
            this.label2.TabIndex = 2;
            // 
            // Form_liaison_tpe_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "Form_liaison_tpe_2";
            this.Text = "LIAISON TPE";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.Form1_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Drives a card payment terminal over a serial line with a control-character handshake.
 * demarrer_liaison_tpe stores the amount and mode, then calls connexion, which sends ENQ and waits
 * for ACK, enquiring again on any other reply. On ACK, envoie_message builds a 29-byte frame,
 * sends it and checks the reply. fin_message then sends EOT, preceded by ENQ when the frame was
 * not acknowledged, and closes the port. Each step appends to a trace file through envoyer_trace,
 * and progress is appended to label1.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public class Form_liaison_tpe : Form
    {
        private IContainer components = null;
        private UltraButton ultraButton1;
        private UltraTextEditor ultraTextEditor1;
        private Button button1;
        /// <summary>
        /// Set up at 1200 baud, 7 data bits and even parity on COM3; the writes and reads of the
        /// exchange go through this port.
        /// </summary>
        private SerialPort serialPort1;
        public Label label1;
        /// <summary>
        /// A relative path, so the file is created in the process's current directory and only ever
        /// appended to.
        /// </summary>
        public static string FILE_trace = "rapport_TRACE_tpe.txt";

        private byte[] enq = new byte[1];
        private byte[] ack = new byte[1];
        private byte[] nack = new byte[1];
        private byte[] eot = new byte[1];
        private byte[] stx = new byte[1];
        private byte[] etx = new byte[1];
        private byte[] lrc = new byte[1];
        /// <summary>
        /// Outgoing frame: index 0 STX, 1 to 11 the amount area, 12 the mode byte, 13 to 26 fixed
        /// digits, 27 ETX and 28 the LRC; only reponse[0] is examined after each read.
        /// </summary>
        private byte[] message = new byte[29];
        private byte[] reponse = new byte[50];
        private string montant = "";
        private string modp = "";
        /// <summary>
        /// Counts enquiries that got no ACK; demarrer_liaison_tpe resets it for each transaction.
        /// </summary>
        private int nb_enq = 0;

        public Form_liaison_tpe()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // The control bytes must be set before raz_init, which copies stx and etx into the
            // frame.
            enq[0] = 0x05;
            ack[0] = 0x06;
            eot[0] = 0x04;
            stx[0] = 0x02;
            etx[0] = 0x03;
            raz_init();
            // Closing a port that was never opened has no effect, so the form starts with the port
            // closed.
            serialPort1.Close();
        }

        /// <summary>
        /// Refills every frame byte except 12 (mode) and 28 (LRC) with its default, which also
        /// wipes the amount digits left by a previous transaction.
        /// </summary>
        public void raz_init()
        {

            try
            {
                message[0] = stx[0];
                message[1] = 0x30;//0
                message[2] = 0x30;
                message[3] = 0x30;
                message[4] = 0x30;
                message[5] = 0x30;
                message[6] = 0x30;
                message[7] = 0x30;
                message[8] = 0x30;
                message[9] = 0x30;
                message[10] = 0x30;
                message[11] = 0x30;
                message[13] = 0x30;//0
                message[14] = 0x39;//9
                message[15] = 0x37;//7
                message[16] = 0x38;//8
                message[17] = 0x30;//0
                message[18] = 0x30;//0
                message[19] = 0x30;//0
                message[20] = 0x30;//0
                message[21] = 0x30;//0
                message[22] = 0x30;//0
                message[23] = 0x30;//0
                message[24] = 0x30;//0
                message[25] = 0x30;//0
                message[26] = 0x30;//0
                message[27] = etx[0];

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }

        }

        public void raz()
        {
            try
            {
                envoyer_trace("raz");
                if (Class_params.port_TPE != null)
                {
                    Class_params.port_TPE.Close();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        /// <summary>
        /// Each call opens the file, writes a date-and-time header, the text and a separator, then
        /// closes it in finally; a failure shows the exception in a message box instead of
        /// throwing.
        /// </summary>
        public static void envoyer_trace(string erreur)
        {
            StreamWriter streamWriter = (StreamWriter)null;

            try
            {
                streamWriter = File.AppendText(Form_liaison_tpe.FILE_trace);
                streamWriter.WriteLine("Trace du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToLongTimeString());
                streamWriter.WriteLine(erreur);
                streamWriter.WriteLine("---------------------------------------------------------------");
                streamWriter.Flush();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Veuillez noter le message d'erreur et le signaler a BraleZo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
            }
        }

        /// <summary>
        /// mt is sent one character per byte as the amount, and modep is the mode letter; resetting
        /// nb_enq gives each transaction its own 10 enquiries.
        /// </summary>
        public void demarrer_liaison_tpe(string mt, string modep)
        {
            try
            {
                montant = mt;
                modp = modep;
                nb_enq = 0;
                connexion();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        private void connexion()
        {

            // Without a configured port_TPE nothing is sent and the call returns silently.
            if (Class_params.port_TPE != null)
            {

                try
                {
                    envoyer_trace("connexion");
                    if (!serialPort1.IsOpen)
                    {
                        serialPort1.Open();
                    }
                    serialPort1.Write(enq, 0, enq.Length);
                    envoyer_trace("write fin");
                    // These message boxes halt the exchange until the user dismisses them, on each
                    // side of the blocking read.
                    MessageBox.Show("read deb");
                    // Read blocks until at least one byte arrives, or throws when the read timeout
                    // expires, so reponse[0] holds the first byte of the latest reply.
                    serialPort1.Read(reponse, 0, reponse.Length);
                    MessageBox.Show("read fin");
                    envoyer_trace("read fin :" + reponse.ToString());
                    if (reponse[0] == ack[0])
                    {
                        label1.Text += " enq ack;";
                        envoie_message();
                    }
                    else if (++nb_enq < 10)
                    {
                        // Each non-ACK reply sends the enquiry again, up to 10 enquiries in all;
                        // then the port is closed and nothing is sent.
                        connexion();
                    }
                    else
                    {
                        serialPort1.Close();
                    }



                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
                }
            }

        }

        private void envoie_message()
        {
            try
            {
                envoyer_trace("message");
                char[] montant_char = montant.ToCharArray();
                // This default is kept for any modep other than C or M, such as the "1" passed by
                // ultraButton1_Click.
                message[12] = 0x31;      // pour debit avec code CB
                string nn =modp.ToUpper();
                switch (nn)
                {
                    case "C":               //credit
                        message[12] = 0x43;
                        break;
                    case "M":              //carte Amex
                        message[12] = 0x32;
                        break;
                }
                // Runs after index 12 is set and leaves that byte alone, so the mode survives
                // while the amount area is reset.
                raz_init();
                // Right-aligns the amount so that its last character lands at index 10. For
                // "1250", jj starts at 6 and is incremented before each write, giving indices 7,
                // 8, 9 and 10, while 1 to 6 and 11 stay '0'. An 11-character amount starts at
                // index 0, and 12 or more throws, caught below.
                int jj = 10 - montant_char.Length;
                foreach (char aa in montant_char)

                {
                    jj += 1;

                    message[jj] = Convert.ToByte(aa);
                }

                lrc[0] = 0x00;
                // The LRC is the XOR of bytes 1 to 27, with STX excluded and ETX included; equal
                // bytes cancel, e.g. 0x30 ^ 0x30 = 0 and 0x30 ^ 0x31 = 0x01.
                for (int cc = 1; cc < 28; cc += 1)
                {
                    lrc[0] ^= message[cc];
                }
                message[28] = lrc[0];

                if (!Class_params.port_TPE.IsOpen)
                {
                    Class_params.port_TPE.Open();
                }
                serialPort1.Write(message, 0, message.Length);
                serialPort1.Read(reponse, 0, reponse.Length);
                if (reponse[0] == ack[0])
                {
                    label1.Text += " mess ack;";
                    fin_message(false);
                }
                else
                {
                    label1.Text += " mess Nack;";
                    fin_message(true);
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
        }

        /// <summary>
        /// recommence is true when the frame was not acknowledged, and ENQ then goes out before
        /// EOT. The finally closes serialPort1 whether or not the writes succeed.
        /// </summary>
        private void fin_message(bool recommence)
        {
            try
            {
                envoyer_trace("fin_message");
                if (!Class_params.port_TPE.IsOpen)
                {
                    Class_params.port_TPE.Open();
                }
                if (recommence)
                {
                    serialPort1.Write(enq, 0, enq.Length);
                }
                serialPort1.Write(eot, 0, enq.Length);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + (object)603);
            }
            finally
            {
                serialPort1.Close();
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Sends the typed text unchanged as the amount, with mode "1".
            demarrer_liaison_tpe(ultraTextEditor1.Text, "1");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label1 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            serialPort1 = new System.IO.Ports.SerialPort(components);
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor1).BeginInit();
            SuspendLayout();
            // 
            // ultraButton1
            // 
            ultraButton1.Location = new System.Drawing.Point(158, 32);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.Size = new System.Drawing.Size(75, 23);
            ultraButton1.TabIndex = 0;
            ultraButton1.Text = "ultraButton1";
            ultraButton1.Click += ultraButton1_Click;
            // 
            // ultraTextEditor1
            // 
            ultraTextEditor1.Location = new System.Drawing.Point(31, 34);
            ultraTextEditor1.Name = "ultraTextEditor1";
            ultraTextEditor1.Size = new System.Drawing.Size(100, 21);
            ultraTextEditor1.TabIndex = 1;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(31, 85);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(229, 172);
            label1.TabIndex = 2;
            label1.Text = "label1";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(421, 12);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 3;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            // 
            // serialPort1
            // 
            serialPort1.BaudRate = 1200;
            serialPort1.DataBits = 7;
            serialPort1.Parity = System.IO.Ports.Parity.Even;
            serialPort1.PortName = "COM3";
            // 
            // Form_liaison_tpe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(508, 266);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(ultraTextEditor1);
            Controls.Add(ultraButton1);
            Name = "Form_liaison_tpe";
            Text = "Form_liaison_tpe";
            ((System.ComponentModel.ISupportInitialize)ultraTextEditor1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }

}

// Stands in for the card payment terminal (TPE) link: a device. The amount and the terminal
// code of the payment mode are written as one frame to the port that the settings name
// (confgestcomm.xml "port_tpe", Class_params.port_TPE); on this machine that port is a file or
// a pseudo-terminal. No answer of a real terminal is awaited.
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    public class Form_tpe : Form
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;

        private string montant;
        private string code_tpe;

        private System.ComponentModel.IContainer components;
        private Label message_label;

        /// <param name="montant">montant en centimes, sans décimales (12,34 : "1234")</param>
        /// <param name="code_tpe">code TPE du mode de règlement (mr_code_tpe)</param>
        public Form_tpe(string montant, string code_tpe)
        {
            this.InitializeComponent();
            this.montant = montant;
            this.code_tpe = code_tpe;
            message_label.Text = "Envoi de " + montant + " centimes au TPE";
        }

        /// <summary>Trame : STX, montant sur 8 chiffres, code TPE, ETX, LRC (ou exclusif des octets après STX).</summary>
        public byte[] Trame()
        {
            string m = montant.Trim();
            if (m.Length < 8) m = m.PadLeft(8, '0');
            byte[] corps = Encoding.ASCII.GetBytes(m + code_tpe.Trim());
            byte[] trame = new byte[corps.Length + 3];
            trame[0] = STX;
            Array.Copy(corps, 0, trame, 1, corps.Length);
            trame[corps.Length + 1] = ETX;
            byte lrc = 0;
            for (int i = 1; i <= corps.Length + 1; i++) lrc ^= trame[i];
            trame[corps.Length + 2] = lrc;
            return trame;
        }

        /// <summary>Envoie le montant au TPE sur le port des paramètres.</summary>
        public void Connexion()
        {
            try
            {
                if (Class_params.port_TPE == null || Class_params.port_TPE.PortName.Trim() == "")
                {
                    MessageBox.Show("Aucun port TPE n'est paramétré sur ce poste.");
                    return;
                }
                using (SerialPort port = new SerialPort(Class_params.port_TPE.PortName))
                {
                    port.WriteTimeout = 3000;
                    port.Open();
                    byte[] trame = Trame();
                    port.Write(trame, 0, trame.Length);
                    port.Close();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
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
            this.message_label = new Label();
            this.SuspendLayout();
            // 
            // message_label
            // 
            this.message_label.Dock = DockStyle.Fill;
            this.message_label.Name = "message_label";
            this.message_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_tpe
            // 
            this.ClientSize = new Size(400, 100);
            this.Controls.Add(this.message_label);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.Name = "Form_tpe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TPE";
            this.ResumeLayout(false);
        }
    }
}

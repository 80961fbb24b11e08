/*
 * Builds a plain-text receipt from the values given to the constructor and shows it in a read-only
 * box. The Imprimer button prints the same text, rebuilt by Texte_recu, with a single DrawString
 * call at the page margins. The short constructor passes no invoice, no detail and no balance, so
 * those sections are left out of the receipt.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Reçu d'un règlement client : client, montant, date, mode, facture réglée, détail des
    /// règlements (regl_mode_montant) et reste dû ; montré puis imprimé à la demande.
    /// </summary>
    public class Form_edit_recu_client : Form
    {
        private int cli_id;
        private string nom;
        private decimal montant;
        private DateTime date;
        private string mode;
        private int facture;
        private ArrayList tab;
        private decimal reste;

        private System.ComponentModel.IContainer components;
        private TextBox recu_textBox;
        private UltraButton imprimer_ultraButton;
        private UltraButton fermer_ultraButton;
        private PrintDocument printDocument1;

        public Form_edit_recu_client(int cli_id, string nom, decimal montant, DateTime date, string mode)
            : this(cli_id, nom, montant, date, mode, 0, null, 0)
        {
        }

        public Form_edit_recu_client(int cli_id, string nom, decimal montant, DateTime date, string mode, int facture, ArrayList tab, decimal reste)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.cli_id = cli_id;
            this.nom = nom;
            this.montant = montant;
            this.date = date;
            this.mode = mode;
            this.facture = facture;
            // A null detail list becomes an empty one, so Texte_recu can loop over it without a
            // check.
            this.tab = tab ?? new ArrayList();
            this.reste = reste;
            // Texte_recu separates lines with "\n". The multiline TextBox needs
            // Environment.NewLine to break them, while DrawString at print time handles "\n" as it
            // is.
            recu_textBox.Text = Texte_recu().Replace("\n", Environment.NewLine);
        }

        private string Texte_recu()
        {
            string t = Class_societe._nom_courant + "\n\nRECU\n\n";
            // The client number is shown only for a positive id, so an id of 0 prints the name
            // alone.
            t += "Reçu de : " + nom + (cli_id > 0 ? " (client n° " + cli_id.ToString() + ")" : "") + "\n";
            t += "Le " + date.ToString("dd/MM/yyyy HH:mm") + "\n";
            t += "La somme de : " + montant.ToString("0.00") + " € (" + mode + ")\n";
            if (facture > 0)
            {
                t += "En règlement de la facture n° " + facture.ToString() + "\n";
            }
            foreach (object o in tab)
            {
                regl_mode_montant r = o as regl_mode_montant;
                // List entries of any other type are skipped silently; the bank name is added only
                // when it is not blank.
                if (r == null) continue;
                t += "   " + r.mode + " : " + r.montant.ToString("0.00") + (r.banque != null && r.banque.Trim() != "" ? "  " + r.banque.Trim() : "") + "\n";
            }
            // Any non-zero balance is printed, negative ones included; a balance of exactly 0
            // leaves the line out.
            if (reste != 0)
            {
                t += "Reste dû : " + reste.ToString("0.00") + " €\n";
            }
            return t;
        }

        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font f = new Font("Courier New", 10F))
            {
                // The whole receipt is drawn once from the top-left margin and no further page is
                // requested, so the text has to fit on one page.
                e.Graphics.DrawString(Texte_recu(), f, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
            }
        }

        private void Imprimer_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Print errors are passed to ClassErreur instead of propagating, and the form
                // stays open.
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.recu_textBox = new TextBox();
            this.imprimer_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            this.printDocument1 = new PrintDocument();
            this.SuspendLayout();
            // 
            // recu_textBox
            // 
            this.recu_textBox.Font = new Font("Courier New", 10F);
            this.recu_textBox.Location = new Point(12, 12);
            this.recu_textBox.Multiline = true;
            this.recu_textBox.Name = "recu_textBox";
            this.recu_textBox.ReadOnly = true;
            this.recu_textBox.ScrollBars = ScrollBars.Vertical;
            this.recu_textBox.Size = new Size(460, 300);
            // 
            // imprimer_ultraButton
            // 
            this.imprimer_ultraButton.Location = new Point(332, 322);
            this.imprimer_ultraButton.Name = "imprimer_ultraButton";
            this.imprimer_ultraButton.Size = new Size(140, 36);
            this.imprimer_ultraButton.TabIndex = 0;
            this.imprimer_ultraButton.Text = "Imprimer";
            this.imprimer_ultraButton.Click += new EventHandler(this.Imprimer_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(184, 322);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(140, 36);
            this.fermer_ultraButton.TabIndex = 1;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // Form_edit_recu_client
            // 
            this.ClientSize = new Size(484, 370);
            this.Controls.Add(this.recu_textBox);
            this.Controls.Add(this.imprimer_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_edit_recu_client";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reçu client";
            this.ResumeLayout(false);
        }
    }
}

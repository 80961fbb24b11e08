/*
 * Fills a printable letter for a bounced cheque from the values passed to the constructor. The
 * print button then sends the form itself to the printer.
 */
using System;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Lettre de relance d'un chèque impayé, à imprimer : le client, le chèque (numéro, banque,
    /// montant), les frais de rejet à régler en plus, et s'il le faut la demande d'appeler avant
    /// de passer.
    /// </summary>
    public partial class FormEditRelanceChequeImp2 : Form
    {
        public FormEditRelanceChequeImp2(string cli, string cheque, string banque, decimal montant, decimal frais, bool appel)
        {
            InitializeComponent();
            try
            {
                societe_label.Text = Class_societe._nom_courant;
                client_label.Text = cli;
                date_label.Text = "Le " + DateTime.Today.ToLongDateString();
                // The amount asked for is cheque plus fees: 120 and 15 give 135.00, with the fee
                // clause saying "dont 15.00 €". With zero fees that clause is left out. N2 formats
                // with the current culture.
                texte_label.Text = "Madame, Monsieur,\n\n"
                    + "Votre chèque n° " + cheque + " tiré sur " + banque + " d'un montant de " + montant.ToString("N2") + " € nous a été retourné impayé.\n\n"
                    + "Nous vous prions de bien vouloir régulariser la somme de " + (montant + frais).ToString("N2") + " €"
                    + (frais != 0 ? ", dont " + frais.ToString("N2") + " € de frais de rejet" : "") + ".\n\n"
                    + (appel ? "Merci de nous appeler avant de passer.\n\n" : "")
                    + "Veuillez agréer, Madame, Monsieur, nos salutations distinguées.";
            }
            catch (Exception ex)
            {
                // Errors are reported under the company name and Program.maj, and the letter stays
                // open with whatever was already filled in.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The toolbar is hidden only while printing, so it does not appear on the printed
                // page.
                toolStrip1.Visible = false;
                PrintForm printForm = new PrintForm(this, true);
                printForm.Print(this, true);
                toolStrip1.Visible = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

/*
 * Builds and prints a bill of exchange for one invoice. The constructor stores the amount, invoice
 * date, invoice number and client number, then Charger fills the labels from the static company
 * data and from a client record loaded by its number. Echeance works out the due date from that
 * client's payment terms. Any exception while loading is reported through ClassErreur instead of
 * being thrown, so the form can open with some labels still empty. Imprimer prints straight to a
 * named printer, and the toolbar button opens a PrintForm preview; both use the window title set
 * at the end of Charger as the job name.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Lettre de change (LCR) d'une facture : tirée par la société sur le client, du montant de la
    /// facture, à l'échéance des conditions de règlement du client. Imprimée par PrintForm.
    /// </summary>
    public partial class FormLettreDeChange : Form
    {
        /// <summary>
        /// These four fields are set once in the constructor and read by Charger and Echeance.
        /// </summary>
        private decimal _montant;
        private DateTime _date_fac;
        private int _num_fac;
        private int _num_cli;

        public FormLettreDeChange(decimal montant, DateTime date_fac, int num_fac, int num_cli)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            try
            {
                _montant = montant;
                _date_fac = date_fac;
                _num_fac = num_fac;
                _num_cli = num_cli;
                // Charger must run after the fields are assigned, because it reads all four of
                // them.
                Charger();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Remplit la lettre : tireur (la société), tiré (le client), montant, dates et référence.
        /// </summary>
        private void Charger()
        {
            // tireur
            tireur_label.Text = Class_societe._raison_sociale.Trim();
            if (Class_societe._adresse1.Trim() != "")
            {
                tireur_label.Text += "\n" + Class_societe._adresse1.Trim();
            }
            if (Class_societe._adresse2.Trim() != "")
            {
                tireur_label.Text += "\n" + Class_societe._adresse2.Trim();
            }
            // A postal code of 0 is left out, so the line then holds only the trimmed city name.
            tireur_label.Text += "\n" + (Class_societe._cpost != 0 ? Class_societe._cpost.ToString() + " " : "") + Class_societe._bdis.Trim();
            if (Class_societe._siret.Trim() != "")
            {
                tireur_label.Text += "\nSIRET : " + Class_societe._siret.Trim();
            }

            // tiré
            Class_client_credit client = new Class_client_credit(_num_cli, null);
            // The outer Trim removes the trailing space when the first name is empty.
            tire_label.Text = (client.nom.Trim() + " " + client.prenom.Trim()).Trim();
            if (client.adr1.Trim() != "")
            {
                tire_label.Text += "\n" + client.adr1.Trim();
            }
            if (client.adr2.Trim() != "")
            {
                tire_label.Text += "\n" + client.adr2.Trim();
            }
            tire_label.Text += "\n" + (client.cpost != 0 ? client.cpost.ToString() + " " : "") + client.ville.Trim();

            // The four bank-detail parts are joined with spaces. When an IBAN is present it
            // replaces this whole string, and the BIC is added only if it is not empty.
            string rib = (client.banq_code_banque.Trim() + " " + client.banq_code_guichet.Trim() + " " + client.banq_compte.Trim() + " " + client.banq_cle_rib.Trim()).Trim();
            if (client.banq_iban.Trim() != "")
            {
                rib = "IBAN " + client.banq_iban.Trim() + (client.banq_bic.Trim() != "" ? "  BIC " + client.banq_bic.Trim() : "");
            }
            banque_label.Text = "Domiciliation du tiré : " + rib;

            // The "N" format uses the current culture's separators and two decimals; for example,
            // 1234.5 shows as 1,234.50 under an English culture.
            montant_label.Text = _montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture) + " €";
            creation_label.Text = "Fait à " + Class_societe._bdis.Trim() + ", le " + _date_fac.ToShortDateString();
            echeance_label.Text = "Échéance : " + Echeance(client).ToShortDateString();
            reference_label.Text = "Facture n° " + _num_fac.ToString() + " du " + _date_fac.ToShortDateString() + " - Client n° " + _num_cli.ToString();
            // The title takes the first line of the drawee label, which is the client's name. Both
            // print paths use this title as the print job name.
            Text = "Lettre de change fac n° " + _num_fac.ToString() + " " + tire_label.Text.Split('\n')[0];
        }

        /// <summary>
        /// Échéance selon le délai de règlement du client, comme sur la facture : « I » délai en
        /// jours nets, « F » délai compté depuis la fin du mois de la facture ; sans délai, la date
        /// de la facture.
        /// </summary>
        private DateTime Echeance(Class_client_credit client)
        {
            int d = client.delai_reglement;
            // A delay of zero or less makes the bill due on the invoice date.
            if (d <= 0)
            {
                return _date_fac;
            }
            if (client.type_delai == "F")
            {
                // Taking the first of the month, adding one month and subtracting one day gives
                // the month's last day. For example, an invoice on the 10th of a 30-day month with
                // d = 15 gives the 30th, then the 15th of the next month.
                DateTime fin_mois = new DateTime(_date_fac.Year, _date_fac.Month, 1).AddMonths(1).AddDays(-1);
                return fin_mois.AddDays(d);
            }
            // Any type other than "F", including an empty one, counts net days from the invoice
            // date.
            return _date_fac.AddDays(d);
        }

        /// <summary>
        /// Imprime la lettre sur l'imprimante nommée, sans aperçu.
        /// </summary>
        public void Imprimer(string printername)
        {
            try
            {
                PrintForm printForm1 = new PrintForm(this, false)
                {
                    Name = Text.Trim()
                };
                printForm1.Print(this, false, 0, 1, printername);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            PrintForm printForm1 = new PrintForm(this, true)
            {
                Name = Text.Trim()
            };
            printForm1.ShowDialog();
            // Brings this form back to the front once the preview dialog closes.
            Activate();
        }
    }
}

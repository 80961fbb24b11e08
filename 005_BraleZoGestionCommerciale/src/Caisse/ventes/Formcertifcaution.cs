/*
 * Builds a printable surety certificate for one sale. The constructor stores the guarantor, the
 * customer, the invoice data and a payments table. On Load, Raz writes the certificate wording
 * into the large multiline text box and fills in the place and date labels. The toolbar buttons
 * and Ctrl+P then print a preview of the whole form, or save it as a PDF and send it by mail. Each
 * step catches its own exceptions and passes them to ClassErreur instead of rethrowing them.
 */
using System;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.ComptaPaye;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Syncfusion.XlsIO;
using BraleZo.Variables;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormCertifCaution : Form
    {
        string nomCli="";
        string adresseCli="";
        DateTime dateFac;
        int numFac;
        decimal montant;
        DataTable dtreglement;
        string nomcaution = "";
        /// <summary>
        /// The values are only stored here, and Raz reads them on Load. The dtregl table is
        /// expected to hold the columns mr_libelle, ch_banque, regl_montant, ch_date_echeance and
        /// ch_num_cheq.
        /// </summary>
        public FormCertifCaution(string nomcaution,string nomCli, string adresseCli, DateTime dateFac, int numFac, decimal montant, DataTable dtregl)
        {
            InitializeComponent();
            this.nomcaution = nomcaution;
            this.nomCli = nomCli;
            this.adresseCli = adresseCli;
            this.dateFac = dateFac;
            this.numFac = numFac;
            this.montant = montant;
            dtreglement = dtregl;
        }

        private void Raz()
        {
            try
            {
                soc();
                // The title is set before the text because Imprimer and mail reuse this.Text as
                // the printer name, which mail also uses as the PDF file name.
                this.Text = "CERTIFICAT CAUTIONNEMENT " + numFac.ToString() + " " + nomcaution;

                #region texte par default certificat caution
                string txt = "Je soussigné(e) Madame/Monsieur " + nomcaution + ",\r\n" +
                "déclare me porter caution de Madame/Monsieur " + nomCli + "\r\n" +
                "demeurant au " + adresseCli + "\r\n\r\n\r\n" +

                "Cet engagement vaut pour le contrat de vente conclu le " + dateFac.ToShortDateString() + " avec la SARL \r\n" +
                BraleZo.ComptaPaye.Class_societe._raison_sociale + ", facture n°" + numFac.ToString()+".\r\n" +
                "Mon engagement porte sur la garantie de paiement des impayés et des éventuels frais de \r\n"+
                "procédure pouvant être dus en vertu de ce contrat de vente.\r\n\r\n\r\n" +

                "En me portant caution de Madame/Monsieur " + nomCli + ",\r\n" +
                "dans la limite de la somme de " + montant.ToString() + " €, répartie comme suit : \r\n\r\n";
                #endregion

                // This running total of the listed payments is compared with montant after the
                // loop to find any unpaid balance.
                decimal mtregl = 0;
                foreach (DataRow dr in dtreglement.Rows)
                {
                    txt += "\r\n-" + dr["mr_libelle"].ToString() + " " + dr["ch_banque"].ToString() + " de " + dr["regl_montant"].ToString() + " €";
                    // Cheque number and due date are appended only when the due date is present. A
                    // DBNull value prints as an empty string, so its trimmed length is 0 and the
                    // row shows only its label, bank and amount.
                    if (dr["ch_date_echeance"].ToString().Trim().Length > 0)
                        txt += " , N° " + dr["ch_num_cheq"].ToString() + " , échéance du " + Convert.ToDateTime(dr["ch_date_echeance"]).ToShortDateString();
                    mtregl += Convert.ToDecimal(dr["regl_montant"]);
                }

                // Example: with montant 1000 and payments of 300 and 500, mtregl is 800, so the
                // line reads "reste à payer de : 200 €". When the payments equal or exceed
                // montant, no balance line is added.
                if (mtregl < montant)
                    txt += "\r\n-Un reste à payer de : " + (montant - mtregl).ToString() + " € à la livraison.";


                #region suite texte par default certificat caution
                txt +=
                "\r\n\r\n\r\n" +
                "Le cas échéant, je m'engage à rembourser au magasin les sommes dues sur mes revenus et\r\n" +
                "mes biens si Madame/Monsieur " + nomCli + " n'y satisfait pas lui-même, à \r\n"+
                "majorer de tous les frais et accessoires. ";
                #endregion

                nomCautiontextBox1.Text = txt;


                // The agency's place name is used when it is set and not blank; otherwise the
                // company's place name is used.
                if (Class_agence.ag_bdis != null && Class_agence.ag_bdis.Trim().Length > 0)
                    faitalabel5.Text = "Fait à " + Class_agence.ag_bdis;
                else
                    faitalabel5.Text = "Fait à " + Class_societe._bdis;

                // The signature date is the invoice date, not today's date.
                datelabel5.Text = "Le " + dateFac.ToShortDateString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Info societé
        /// </summary>
        public void soc()
        {

        }

        /// <summary>
        /// Impression de la fenetre
        /// </summary>
        /// <param name="show">si true affiche l apercu sinon on imprime directement</param>
        public void Imprimer(bool show)
        {
            try{
            // Borders are removed from the text boxes in panel1 so the printed certificate shows
            // no frame around the text.
            foreach (Control ctrl in panel1.Controls)
                if (ctrl.GetType() == typeof(TextBox))
                    ((TextBox)ctrl).BorderStyle = BorderStyle.None;

            // When show is true, the user gets a preview; when it is false, the form goes straight
            // to print.
            PrintForm printer = new PrintForm(this, show);
            printer.Name = this.Text;

            if (show)
            {
                printer.Print(this, true);
            }
            else
            {
                printer.Print(this, false, 0, 1);
            }

            // After printing, the form is brought back to the front and focus returns to the
            // toolbar.
            Activate();
            ActiveControl = toolStrip1;
            }
             catch (Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
             }
        }

        public void mail(string path)
        {
            try{
            string adrmail = "";
            // The PDF is written to this fixed folder under the trimmed form title plus ".pdf".
            // That same path is then given as the attachment below.
            string pathpdf = "c:\\GC\\pdfs\\";
            PrintForm printer = new PrintForm(this, false);
            printer.Name = this.Text.Trim();

            printer.Printpdf(this, pathpdf, Class_params.formPdf, false);
            
            
            string texte = "Cher(e) client,\nVous trouverez en pièce jointe votre certificat de cautionnement.\n\n    Cordialement.\n";
            // A global setting decides the route: when it is on, the mail is sent at once;
            // otherwise a mail form opens prefilled for the user to finish.
            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
            {
                DefautMail.DefaultMailer.EnvoyerMail(adrmail, "Votre certificat de cautionnement ", texte, pathpdf + printer.Name.Trim() + ".pdf", false, ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
            }
            else
            {
                ComptaPaye.DIVERS.mail.Form_mail fm = new ComptaPaye.DIVERS.mail.Form_mail(adrmail, "Votre certificat de cautionnement ", pathpdf + printer.Name.Trim() + ".pdf", texte);
                fm.Show();
            }

            

            ActiveControl = toolStrip1;
            }
             catch (Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
             }
        }

        /// <summary>
        /// Raz runs on Load, after the constructor has set every field it reads.
        /// </summary>
        private void FormEditRelanceChequeImp_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            mail("");
        }

        private void FormEditRelanceChequeImp_KeyDown(object sender, KeyEventArgs e)
        {
             // This shortcut works even when a child control has focus, because KeyPreview is
             // enabled in the designer.
             if (e.KeyCode == Keys.P && e.Control)
                Imprimer(true);
        }
    }
}

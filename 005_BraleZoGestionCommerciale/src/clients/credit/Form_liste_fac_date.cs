/*
 * Lists the invoices of one chosen day in a grid, with their count and total, and lets the user
 * print the grid, export it to an .xlsx file, or mail each invoice as a PDF to its client. Charger
 * fills the grid for _date and reloads the client contacts table that Mail later filters for extra
 * recipients; the date constructor, the OK button and Enter in the date editor each set _date
 * before calling it. Mail works in two passes over the same rows: the first renders each invoice,
 * and optionally a recap and a delivery-note list, to PDF files in a fixed folder, and the second
 * rebuilds their names, waits for them and hands them to a mailer, either directly or through a
 * Form_mail sent by a BackgroundWorker. Rows without an address are collected and can then be
 * printed by ImprimerFacSansMails, and BLsWacom builds and opens delivery-note PDFs for the
 * selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using System.IO;
using System.Diagnostics;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.DefautMail;
using BraleZo.ComptaPaye.DIVERS.mail;
using System.Threading;
using BraleZo.Outils;
using System.Runtime.CompilerServices;
using BraleZo.Data.Modele;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Utilisateur;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class Form_liste_fac_date : Form
    {
        /// <summary>
        /// Default for the day being listed; every shown path that calls Charger (the date
        /// constructor, the OK button, Enter in the date editor) overwrites it first, so Charger
        /// never queries with this default.
        /// </summary>
        DateTime _date = Convert.ToDateTime("01/01/2013");
        /// <summary>
        /// Count reported at the end of Mail when above zero; Mail resets it, and only MailerFac
        /// raises it, after a successful Form_edit_fac mail.
        /// </summary>
        int nbMail = 0;
        /// <summary>
        /// Number of Form_mail sends started on background workers in the current Mail run; reset
        /// at the start of each run, and each worker passes 5 plus the value it reads when it runs
        /// to Form_mail.Envoyer.
        /// </summary>
        int nb_envoi = 0;
        /// <summary>
        /// Every client contact with its label and email, reloaded by each Charger; Mail filters it
        /// per client to add extra recipients, so Mail relies on Charger having run first.
        /// </summary>
        DataTable dt_contact_cli = new DataTable();

        /// <summary>
        /// Holds the info_conso table that Mail refills on each run and that every invoice form
        /// built here receives, including those built by ImprimerFacSansMails and
        /// TitreFacCodeImage, which are only reached from Mail.
        /// </summary>
        datasets.DataSet_2 dataset2 = new datasets.DataSet_2();
        datasets.DataSet_2TableAdapters.info_consoTableAdapter infoconsotableadapter = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();
        /// <summary>
        /// Opens with an empty grid and zero totals; nothing is loaded until the user confirms a
        /// date with OK or Enter.
        /// </summary>
        public Form_liste_fac_date()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Opens already loaded for the given day: the editor and _date are set before Charger, so
        /// the title, the query and later mails all use that day.
        /// </summary>
        public Form_liste_fac_date(DateTime date)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.deb_ultraDateTimeEditor2.DateTime = date;
            this._date = date;
            Charger();
        }


        /// <summary>
        /// Reloads the grid for _date, recomputes the count and total labels, reloads the contact
        /// table and, if automatic mailing is configured, immediately mails the whole list; a
        /// failure at any step stops there and is reported through ClassErreur with the company
        /// name and version.
        /// </summary>
        private void Charger()
        {
            try
            {
                // The delivery-note button is made visible here when the wacom option is on;
                // nothing in this form hides it again.
                if (Class_params.wacom)
                {
                    bl_wacom_toolStripButton1.Visible = true;
                }
                this.Text = "LISTE DES FACTURES DU " + _date.ToShortDateString();
                // The designer sets ClearBeforeFill, so each call replaces the rows instead of
                // appending; only the date part of _date is passed to the query.
                liste_fac_dateTableAdapter.Fill(dataSet_clients.liste_fac_date, _date.Date);

                decimal t_mt = 0;
                foreach (DataRow R in dataSet_clients.liste_fac_date.Rows)
                {
                    // Blank amounts are skipped: a DBNull cell gives an empty string here, so a
                    // row whose mt is null counts in the number of invoices but adds nothing to
                    // the total.
                    if (R["mt"].ToString().Trim().Length > 0)
                    {
                        t_mt += Convert.ToDecimal(R["mt"]);
                    }
                }
                // Example: three rows with mt 10.5, null and 4 give a count of 3 and a total of
                // 14.50 € (14,50 € under a comma-decimal culture, since the "0.00" format uses the
                // current culture's separator).
                this.nb_tot_ultraLabel5.Text = dataSet_clients.liste_fac_date.Rows.Count.ToString();
                this.mt_tot_ultraLabel4.Text = t_mt.ToString("0.00") + " €";

                ClassBD BDD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A new table is created each time so contacts from a previous load do not remain;
                // the query has no filter, so every contact of every client is held in memory.
                dt_contact_cli = new DataTable();
                BDD.Cmd.CommandText = "select contc_cli,contc_libelle,pers_email  from contact_client join personne on contc_pers=pers_id ";
                BDD.DataAdapter.SelectCommand = BDD.Cmd;
                BDD.DataAdapter.Fill(dt_contact_cli);
                // Automatic mailing runs inside the load, so opening the form with a date or
                // confirming a date starts a full Mail(false) run with its prompts and pauses.
                if(BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_envoi_mail_auto)
                {
                    Mail(false);
                }


            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }
        /// <summary>
        /// Prints the grid through the print dialog with a title header and a totals footer;
        /// nothing happens when the grid is empty or the dialog is cancelled.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side; the
                    // designer already fits the grid width to one page.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the edition date and the company name two lines
                    // below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // The footer copies the label texts, so it shows the totals of the last
                    // Charger even if rows have been filtered in the grid since.
                    ultraGridPrintDocument1.Footer.TextCenter = " Nb Factures : " + this.nb_tot_ultraLabel5.Text + "    Montant total = " + mt_tot_ultraLabel4.Text;
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();

                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }
        /// <summary>
        /// Exports the whole grid to an .xlsx file chosen by the user; cancelling the dialog does
        /// nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                // A short date in the title can contain '/', which a file name cannot, so "LISTE
                // DES FACTURES DU dd/MM/yyyy" becomes "LISTE DES FACTURES DU dd_MM_yyyy.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    // With ExportFormulas off, cells are written as values.
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);


                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }

        }

        /// <summary>
        /// Mails the invoices of the listed rows: every row when sel is false, only the selected
        /// ones when true; rows without an address are gathered for optional printing. Apart from
        /// the Form_mail sends it runs on the UI thread: a first pass writes PDFs into a fixed
        /// folder, a fixed sleep follows, and a second pass rebuilds titles to find those files and
        /// sends them. The mail button stays disabled for the whole run and is re-enabled in
        /// finally, even on the early return or an exception.
        /// </summary>
        private void Mail(bool sel)
        {
            try
            {
                toolStripDropDownButton1.Enabled = false;
                toolStripDropDownButton1.BackColor = Color.Red;
                // The run starts only after this dialog is closed.
                MessageBox.Show("L'Envoi des mails va commencer, ce processus peut prendre quelques minutes..");
                BraleZo.ComptaPaye.DIVERS.Form_param_mail.ChargerInfosmail();
                nb_envoi = 0;
                // Always true in this method: it is passed to most invoice forms and to
                // DefaultMailer, and it makes every Form_mail send start on a background worker.
                bool visualisation = true;
                // Left empty for every invoice form built in this run.
                string path_cg_pdf = "";
                ClassBD BDD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                this.dataset2.EnforceConstraints = false;
                // Constraints are turned off before the fill so the table loads without the
                // dataset's keys and relations being checked.
                this.infoconsotableadapter.Fill(this.dataset2.info_conso);

                BDD.Cmd.CommandText = "select * from message_mail_facture order by mmf_id ";
                BDD.DataAdapter.SelectCommand = BDD.Cmd;
                DataTable Message_mail_fac = new DataTable();
                BDD.DataAdapter.Fill(Message_mail_fac);
                string message_mail_fac = "";
                // All configured lines are joined with line breaks in mmf_id order, e.g. rows
                // "Bonjour" and "Merci" give "Bonjour\nMerci"; with no row the string stays empty
                // and the built-in body is used later.
                if (Message_mail_fac.Rows.Count > 0)
                {
                    int k = 0;
                    foreach (DataRow R in Message_mail_fac.Rows)
                    {
                        if (k > 0)
                            message_mail_fac += "\n";
                        message_mail_fac += R["mmf_message"].ToString();
                        k++;
                    }
                }

                // VERIF DES PARAMS MAIL 
                string factures_a_preciser = "";
                // When the mail parameters fail the check, the run stops here before any PDF is
                // made; the finally block still restores the button.
                if (!BraleZo.ComptaPaye.DIVERS.Form_param_mail.VerifierParamsMails(true))
                {
                    MessageBox.Show("Opération annulée");
                    return;
                }


                // CHARGER LES DATASETS LIES EN MEMOIRE 
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                // These fills and the TVA fill just above refresh shared tables in
                // Class_params.data once per run, before any invoice form is built.
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);

                // Reset so the closing message counts only this run.
                nbMail = 0;
                // A static flag on Form_edit_fac; it stays false after Mail ends, and only closing
                // this form sets it back to true.
                Form_edit_fac.chargerData = false;

                //*********WACOM*************
                string m_dossier_destination_gc = "c:\\GC\\pdfs\\";
                // Folder where the first pass writes every PDF and the second pass looks for them
                // by file name, so both passes must derive identical names.
                List<pdfgenerateur.LienPdf> liste = new List<pdfgenerateur.LienPdf>();
                if (Class_params.wacom)
                {
                    DateTime date_dernier_bl;
                    // The editor's current value is used, not _date, so a date typed but not
                    // confirmed with OK or Enter sets the periods, mail subjects and recaps of
                    // this run.
                    date_dernier_bl = deb_ultraDateTimeEditor2.DateTime;
                    var my_date = date_dernier_bl.Date;
                    foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                    {
                        // Same row filter as both later passes: every row when sel is false,
                        // otherwise only the selected ones.
                        if (sel == false || ultraGridRow.Selected)
                        {
                            if (ultraGridRow.Cells["pers_email"].Text.Trim().Length > 0)
                            {
                                int idClient = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                // Only clients whose Class_client_credit reports imprime_bon get a
                                // delivery-note list.
                                bool imprimeBon = new Class_client_credit(idClient, BDD).imprime_bon;
                                if (imprimeBon)
                                {
                                    string nom = ultraGridRow.Cells["pers_nom"].Text + " " + ultraGridRow.Cells["pers_prenom"].Text;
                                    nom = nom.Trim();

                                    // Example: nom "ABC", empty prenom, client 42 and invoice 1001
                                    // give "LISTE BLS ABC 42_1001.pdf"; '/' is replaced because
                                    // the name becomes part of a path.
                                    string m_ndocnumms = "LISTE BLS " + nom + " " + idClient + "_" + ultraGridRow.Cells["fv_fac_num"].Value + ".pdf";
                                    m_ndocnumms = m_ndocnumms.Replace("/", "_");

                                    // The period runs from a date parsed from "01/month/year" up
                                    // to the chosen day; Convert.ToDateTime reads that string with
                                    // the current culture, so it is the first of the month only
                                    // where the culture puts the day first.
                                    liste.Add(new pdfgenerateur.LienPdf
                                    {
                                        num_client = idClient,
                                        periode1 = Convert.ToDateTime("01/" + my_date.Month + "/" + my_date.Year),
                                        periode2 = my_date,
                                        lienpdf = m_dossier_destination_gc + m_ndocnumms
                                    });
                                }
                            }
                        }
                    }
                    // All lists are handed over in one batch; the second pass later looks for each
                    // file under the same name.
                    pdfgenerateur.Impression_Image_BL im_img = new pdfgenerateur.Impression_Image_BL(liste);
                    im_img.StartToPrint(false, "");
                }
                ////*********FIN WACOM*************

                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    // First pass: renders each in-scope invoice that has an address to a PDF,
                    // choosing the form by settings: code-image first, then the remise form when
                    // price or discount display is on, otherwise the plain form.
                    if (sel == false || ultraGridRow.Selected)
                    {
                        if (ultraGridRow.Cells["pers_email"].Text.Trim().Length > 0)
                        {
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_code_image)
                            {
                                Form_edit_fac_remise_Code_image fm = new Form_edit_fac_remise_Code_image(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), visualisation, dataset2.info_conso, path_cg_pdf);
                                fm.Show();
                                // Each form is shown, written to the folder by Printpdf, then
                                // disposed, so only one invoice window is open at a time.
                                new BraleZo.Printings.PrintForm(fm, false) { Name = fm.Text }.Printpdf(fm, m_dossier_destination_gc, Class_params.formPdf, false);
                                fm.Dispose();
                            }
                            else if (Class_params._prix_client_credit || Class_params._affiche_remise)
                            {
                                Form_edit_fac_remise ffa = new Form_edit_fac_remise(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), visualisation, dataset2.info_conso, path_cg_pdf);
                                ffa.Show();
                                new BraleZo.Printings.PrintForm(ffa, false) { Name = ffa.Text }.Printpdf(ffa, m_dossier_destination_gc, Class_params.formPdf, false);
                                ffa.Dispose();
                            }
                            else
                            {
                                Form_edit_fac ffa = new Form_edit_fac(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), visualisation, dataset2.info_conso, path_cg_pdf);
                                ffa.Show();
                                new BraleZo.Printings.PrintForm(ffa, false) { Name = ffa.Text }.Printpdf(ffa, m_dossier_destination_gc, Class_params.formPdf, false);
                                ffa.Dispose();
                            }


                            //.......................pour envoi du recap immat cc_suivi_vehic=o
                            bool envoi_ok = true;
                            bool envoi_immat = false;
                            int num_client = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value.ToString());
                            Class_client_credit cl_credit = new Class_client_credit(num_client, BDD);
                            // A recap is produced only when cc_suivi_vehic is "O" in any letter
                            // case and pas_recap_immat is not set; the second pass repeats this
                            // test to attach the same file.
                            if (cl_credit.pas_recap_immat)
                                envoi_ok = false;
                            if (cl_credit.cc_suivi_vehic.ToUpper() == "O")
                            {
                                envoi_immat = true;
                            }
                            if (envoi_immat && envoi_ok)
                            {
                                int num_fac1 = Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value.ToString());
                                DateTime date_fac = deb_ultraDateTimeEditor2.DateTime;
                                Form_recap_immat recap_imm = new Form_recap_immat(num_fac1, date_fac.Date, num_client);
                                // Form_recap_immat can already be disposed once constructed; that
                                // case is skipped here and in the second pass, so no recap is
                                // written or attached.
                                if (!recap_imm.IsDisposed)
                                {
                                    recap_imm.Show();
                                    // The PDF is named from the title passed through MiseEnForme,
                                    // which the second pass reproduces when attaching it.
                                    new BraleZo.Printings.PrintForm(recap_imm, false) { Name = MiseEnForme(recap_imm.Text) }.Printpdf(recap_imm, m_dossier_destination_gc, Class_params.formPdf, false);
                                    recap_imm.Dispose();
                                }
                            }


                        }
                    }
                }
                // Fixed pause before the files are looked for: 3 s plus 0.1 s per grid row,
                // counted over all rows even when only the selection is mailed, so 20 rows wait
                // 5000 ms with the UI thread blocked.
                Thread.Sleep(3000 + 100 * ultraGrid.Rows.Count);
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    // Second pass over the same rows in the same order; rows with an address are
                    // mailed, the others are listed for the closing prompt.
                    if (sel == false || ultraGridRow.Selected)
                    {
                        if (ultraGridRow.Cells["pers_email"].Text.Trim().Length > 0)
                        {
                        
                            // With the code-image setting, the attachment is named after the
                            // code-image form's title, as the PDF of the first pass is.
                            if (Class_params._prix_client_credit || Class_params._affiche_remise)
                            {
                                Form_edit_fac_remise ffa = new Form_edit_fac_remise(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), visualisation, dataset2.info_conso, path_cg_pdf);
                                ffa.Show();
                                // The remise form is built and shown only to read its title; with
                                // the code-image setting, TitreFacCodeImage builds a second form,
                                // of the code-image kind, for the same purpose.
                                string g = BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_code_image ? TitreFacCodeImage(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), path_cg_pdf) : ffa.Text;

                                ffa.Dispose();
                                // Built-in body, replaced by the configured message whenever that
                                // message has any non-blank text.
                                string t_mail = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
                                if (message_mail_fac.Trim().Length > 0)
                                    t_mail = message_mail_fac;

                                // The title is turned into the file name as PrintForm.Printpdf
                                // did in the first pass.
                                string piece_jointe = m_dossier_destination_gc + g.Replace("/", "_").Replace("\\", "_") + ".pdf";
                                // Blocks the UI thread until the invoice PDF exists, polling once
                                // a second; a file still missing after a minute ends the run with
                                // an error.
                                int attente = 0;
                                while (!File.Exists(piece_jointe))
                                {
                                    if (++attente > 60)
                                        throw new FileNotFoundException("PDF non trouvé", piece_jointe);
                                    Thread.Sleep(1000);
                                }


                                bool envoi_ok = true;
                                bool envoi_immat = false;
                                int num_client = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value.ToString());
                                Class_client_credit cl_credit = new Class_client_credit(num_client, BDD);
                                if (cl_credit.pas_recap_immat)
                                    envoi_ok = false;
                                if (cl_credit.cc_suivi_vehic.ToUpper() == "O")
                                {
                                    envoi_immat = true;
                                }
                                if (envoi_immat && envoi_ok)
                                {
                                    int num_fac1 = Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value.ToString());
                                    DateTime date_fac = deb_ultraDateTimeEditor2.DateTime;
                                    Form_recap_immat recap_imm = new Form_recap_immat(num_fac1, date_fac.Date, Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value.ToString()));
                                    if (!recap_imm.IsDisposed)
                                    {
                                        recap_imm.Show();
                                        string g1 = recap_imm.Text;
                                        string ji = MiseEnForme(g1) + ".pdf";
                                        // Attachments are one string of full paths separated by
                                        // ';'; the recap's path is added without waiting for its
                                        // file.
                                        piece_jointe = piece_jointe + ";" + m_dossier_destination_gc + ji;

                                        recap_imm.Dispose();
                                    }
                                }

                                //*********WACOM*************

                                if (Class_params.wacom)
                                {
                                    int idClient = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                    bool imprimeBon = new Class_client_credit(idClient, BDD).imprime_bon;
                                    if (imprimeBon)
                                    {
                                        string nom = ultraGridRow.Cells["pers_nom"].Text + " " + ultraGridRow.Cells["pers_prenom"].Text;
                                        nom = nom.Trim();

                                        string m_ndocnumms = "LISTE BLS " + nom + " " + idClient + "_" + ultraGridRow.Cells["fv_fac_num"].Value + ".pdf";
                                        m_ndocnumms = m_ndocnumms.Replace("/", "_");
                                        // Same blocking wait as for the invoice, here for the
                                        // delivery-note list PDF produced by the first pass; it
                                        // ends once the file appears, or with an error after a
                                        // minute.
                                        attente = 0;
                                        while (!File.Exists(m_dossier_destination_gc + m_ndocnumms))
                                        {
                                            if (++attente > 60)
                                                throw new FileNotFoundException("PDF non trouvé", m_dossier_destination_gc + m_ndocnumms);
                                            Thread.Sleep(1000);
                                        }
                                        // The joined list is then the invoice PDF, the recap when
                                        // there is one, then the delivery-note list, each
                                        // separated by ';'.
                                        piece_jointe = piece_jointe + ";" + m_dossier_destination_gc + m_ndocnumms;
                                    }
                                }
                                // With the default mailer, only the client's own address is used
                                // here, plus the configured copy address; contacts are added only
                                // in the Form_mail branch below.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                                {
                                    string r = "Votre facture n° " + ultraGridRow.Cells["fv_fac_num"].Text + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();

                                    DefaultMailer.EnvoyerMail(ultraGridRow.Cells["pers_email"].Text.Trim(), r, t_mail, piece_jointe, visualisation, BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                                }
                                else
                                {
                                    //mail aux contacts du client si libelle contient mail
                                    string m_emails = ultraGridRow.Cells["pers_email"].Text.Trim();
                                    int num_cli = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                    // Adds the email of each contact of this client whose label
                                    // contains "mail"; LIKE in DataTable.Select ignores case by
                                    // default, so a label such as "Mail compta" matches too.
                                    foreach (DataRow R in dt_contact_cli.Select("contc_cli=" + num_cli.ToString() + " and contc_libelle like '%mail%' "))
                                    {
                                        m_emails += "," + R["pers_email"].ToString().Trim();
                                    }

                                    BraleZo.ComptaPaye.DIVERS.mail.Form_mail mail;
                                    mail = new Form_mail(m_emails, "Votre facture n° " + ultraGridRow.Cells["fv_fac_num"].Text + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString(), piece_jointe, t_mail);
                                    mail.fac = ultraGridRow.Cells["fv_fac_num"].Text;
                                    mail.Show();

                                    // visualisation is always true here, so each Form_mail is
                                    // shown and then sent by its own BackgroundWorker; the loop
                                    // goes on to the next row without waiting for the send.
                                    if (visualisation)
                                    {
                                        nb_envoi++;
                                        BackgroundWorker worker = new BackgroundWorker();
                                        worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                                        worker.DoWork += Worker_DoWork;
                                        worker.RunWorkerAsync(mail);
                                    }

                                }
                            }
                            else
                            {
                                // Without price or discount display, the plain invoice form is
                                // built only to read its title, with false for the flag the first
                                // pass set to true.
                                Form_edit_fac ffa = new Form_edit_fac(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), false, dataset2.info_conso, path_cg_pdf);
                                ffa.Show();
                                string g = BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_code_image ? TitreFacCodeImage(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), path_cg_pdf) : ffa.Text;

                                ffa.Dispose();

                                string t_mail = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";
                                if (message_mail_fac.Trim().Length > 0)
                                    t_mail = message_mail_fac;
                                // This branch attaches the invoice PDF and, when applicable, the
                                // delivery-note list without waiting for either file, relying on
                                // the fixed pause above; no recap is attached here.
                                string piece_jointe = m_dossier_destination_gc + g.Replace("/", "_").Replace("\\", "_") + ".pdf";

                                //*********WACOM*************

                                if (Class_params.wacom)
                                {
                                    int idClient = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                    bool imprimeBon = new Class_client_credit(idClient, BDD).imprime_bon;
                                    if (imprimeBon)
                                    {
                                        string nom = ultraGridRow.Cells["pers_nom"].Text + " " + ultraGridRow.Cells["pers_prenom"].Text;
                                        nom = nom.Trim();

                                        string m_ndocnumms = "LISTE BLS " + nom + " " + idClient + "_" + ultraGridRow.Cells["fv_fac_num"].Value + ".pdf";
                                        m_ndocnumms = m_ndocnumms.Replace("/", "_");

                                        piece_jointe = piece_jointe + ";" + m_dossier_destination_gc + m_ndocnumms;
                                    }
                                }

                                // In this branch the contacts whose label contains "mail" go to
                                // the default mailer's recipients, while the Form_mail path below
                                // uses the client's address alone.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                                {
                                    string r = "Votre facture n° " + ultraGridRow.Cells["fv_fac_num"].Text + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();
                                    string m_emails = ultraGridRow.Cells["pers_email"].Text.Trim();
                                    int num_cli = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                                    foreach (DataRow R in dt_contact_cli.Select("contc_cli=" + num_cli.ToString() + " and contc_libelle like '%mail%' "))
                                    {
                                        m_emails += "," + R["pers_email"].ToString().Trim();
                                    }
                                    DefaultMailer.EnvoyerMail(m_emails, r, t_mail, piece_jointe, visualisation, BraleZo.ComptaPaye.DIVERS.Form_param_mail._cc.Trim());
                                }
                                else
                                {
                                    string m_emails = ultraGridRow.Cells["pers_email"].Text.Trim();

                                    BraleZo.ComptaPaye.DIVERS.mail.Form_mail mail; ;
                                    mail = new Form_mail(m_emails, "Votre facture n° " + ultraGridRow.Cells["fv_fac_num"].Text + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString(), piece_jointe, t_mail);
                                    mail.fac = ultraGridRow.Cells["fv_fac_num"].Text;
                                    mail.Show();



                                    if (visualisation)
                                    {
                                        nb_envoi++;
                                        BackgroundWorker worker = new BackgroundWorker();
                                        worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                                        worker.DoWork += Worker_DoWork;
                                        worker.RunWorkerAsync(mail);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Rows in scope without an address are listed by name for the closing
                            // prompt; neither pass produced a PDF for them.
                            factures_a_preciser += "\n" + ultraGridRow.Cells["pers_nom"].Text + " " + ultraGridRow.Cells["pers_prenom"].Text;
                        }
                    }
                }

                if (factures_a_preciser.Trim().Length > 0)
                {
                    // Answering yes runs ImprimerFacSansMails, which walks every grid row without
                    // an address, not only the selected ones when sel is true.
                    if (MessageBox.Show("Les clients suivants n'ont pas d'adresse mail configurée ... les mails n'ont donc pas pu être envoyés aux client suivants:" + factures_a_preciser + "\nVoulez vous imprimer les factures pour ces clients ?", "MAILS NON ENVOYES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ImprimerFacSansMails();
                    }
                }
                // nbMail is raised only by MailerFac, so background Form_mail sends do not count
                // toward this message.
                if (this.nbMail > 0)
                    MessageBox.Show(nbMail.ToString() + " mails envoyés.");
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
            finally
            {
                toolStripDropDownButton1.Enabled = true;
                toolStripDropDownButton1.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Runs on a worker thread; the Form_mail is stored as the result first, and any exception
        /// is caught here, so the completed handler always gets the form back.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = e.Argument;

                // The second argument is 5 plus nb_envoi as read when this worker runs; since the
                // loop raises nb_envoi before starting each worker, the third worker passes at
                // least 8.
                if (!((Form_mail)e.Argument).Envoyer(false, 5 + nb_envoi))
                {
                    MessageBox.Show("do work mail " + ((Form_mail)e.Result).fac + " non envoyé ??");
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Virsion._version);
            }
        }

        /// <summary>
        /// Raised on the UI thread that started the worker; a mail that reports envoi_ok is
        /// disposed, while a failed one is not disposed and stays open after the warning.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Guard for a missing result; DoWork sets it from its argument before anything
                // else.
                if (e.Result != null)
                {
                    if (((Form_mail)e.Result).envoi_ok)
                    {
                        ((Form_mail)e.Result).Dispose();
                    }
                    else
                    {
                        MessageBox.Show("run complete mail " + ((Form_mail)e.Result).fac + " non envoyé ??");
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Virsion._version);
            }

        }

        /// <summary>
        /// Opens the form for invoice num_fac, chosen by the same price and discount settings as
        /// Mail, or Form_edit_fac_remise_2 when _facturation_immediate and Program._long_lib are
        /// both on, and asks it to email itself; only the plain Form_edit_fac path reports success,
        /// which raises nbMail.
        /// </summary>
        private void MailerFac( int num_fac)
        {
            try
            {
                if (Class_params._prix_client_credit || Class_params._affiche_remise)
                {
                    if (Class_params._facturation_immediate && Program._long_lib)
                    {
                        Form_edit_fac_remise_2 fffa = new Form_edit_fac_remise_2(num_fac);
                        fffa.Show();


                        fffa.Email("", true);
                    }
                    else
                    {
                        Form_edit_fac_remise fffa = new Form_edit_fac_remise(num_fac, true, null);
                        fffa._nb_pages_cli = 1;
                        fffa.Show();


                        fffa.Email("", true);
                    }
                }
                else
                {
                    if (Class_params._facturation_immediate && Program._long_lib)
                    {
                        Form_edit_fac_remise_2 fffa = new Form_edit_fac_remise_2(num_fac);
                        fffa.Show();


                        fffa.Email("", true);
                    }
                    else
                    {
                        Form_edit_fac fffa = new Form_edit_fac(num_fac, true, null);
                        fffa._nb_pages_cli = 1;
                        fffa.SendToBack();
                        fffa.Show();


                        // Mail returns whether the mail went out; only then is it counted.
                        if (fffa.Mail("", true))
                            nbMail++;
                    }
                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }



        // impression des factures pour les clients n'ayant pas d'email
        private void ImprimerFacSansMails()
        {
            // Prints the invoice of every grid row whose email is blank, with the same form choice
            // as Mail's first pass; the printer is asked for once for the whole batch.
            try
            {
                string path_cg_pdf = "";

                string printerPDFName = "";
                int nbCopiesPDF = 1;

                // Cancelling leaves the printer name empty, and then each form prints through its
                // own Imprimer(false) instead of the chosen printer and copy count.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    printerPDFName = printDialog1.PrinterSettings.PrinterName;
                    nbCopiesPDF = printDialog1.PrinterSettings.Copies;
                }

                // Walks all rows, ignoring any selection, and passes dataset2.info_conso as last
                // filled by Mail.
                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Rows)
                {
                    if (ultraGridRow.Cells["pers_email"].Text.Trim().Length == 0)
                    {
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_code_image)
                        {
                            bool vis = true;
                            Form_edit_fac_remise_Code_image fm = new Form_edit_fac_remise_Code_image(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), vis, dataset2.info_conso, path_cg_pdf);
                            fm.Show();
                            if (printerPDFName.Trim() != "")
                            {
                                fm.Imprimer(nbCopiesPDF, printerPDFName);
                            }
                            else
                            {
                                fm.Imprimer(false);
                            }
                            fm.Dispose();
                        }
                        else
                        {
                            bool vis = true;
                            if (Class_params._prix_client_credit || Class_params._affiche_remise)
                            {
                                Form_edit_fac_remise ff = new Form_edit_fac_remise(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), vis, dataset2.info_conso, path_cg_pdf);
                                ff.Show();
                                if (printerPDFName.Trim() != "")
                                {
                                    ff.Imprimer(nbCopiesPDF, printerPDFName);
                                }
                                else
                                {
                                    ff.Imprimer(false);
                                }
                                ff.Dispose();

                            }
                            else
                            {
                                Form_edit_fac ff = new Form_edit_fac(Convert.ToInt32(ultraGridRow.Cells["fv_fac_num"].Value), vis, dataset2.info_conso, path_cg_pdf);
                                ff.Show();
                                if (printerPDFName.Trim() != "")
                                {
                                    ff.Imprimer(nbCopiesPDF, printerPDFName);
                                }
                                else
                                {
                                    ff.Imprimer(false);
                                }
                                ff.Dispose();

                            }


                        }
                    }
                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }
        /// <summary>
        /// Builds delivery-note list PDFs for the selected rows in one batch, then opens each one
        /// found in the folder. Each list's period runs from the first of the editor's month to the
        /// editor's day, and the user may change it row by row when fewer than three rows are
        /// selected and fv_selection_periode_wacom is on.
        /// </summary>
        private void BLsWacom()
        {
            try
            {
                DateTime debut;
                string m_dossier_destination_gc = "c:\\GC\\pdfs\\";
                List<pdfgenerateur.LienPdf> liste = new List<pdfgenerateur.LienPdf>();

                if (Class_params.wacom)
                {
                    // Only selected rows are visited here, both when building the lists and when
                    // opening them.
                    foreach (UltraGridRow ultraGridRow in this.ultraGrid.Selected.Rows)
                    {
                        if (ultraGridRow.Selected)
                        {

                            debut = deb_ultraDateTimeEditor2.DateTime;

                            int idClient = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                            new Class_client_credit(idClient, null);

                            string nom = ultraGridRow.Cells["pers_nom"].Text;


                            // periode1 uses the same culture-dependent "01/month/year" parsing as
                            // in Mail.
                            pdfgenerateur.LienPdf c = new pdfgenerateur.LienPdf
                            {
                                num_client = idClient,
                                periode1 = Convert.ToDateTime("01/" + debut.Month + "/" + debut.Year),
                                periode2 = debut,
                            };


                            if (ultraGrid.Selected.Rows.Count < 3 && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_selection_periode_wacom)
                            {

                                FormChoixPeriodeWacom fw = new FormChoixPeriodeWacom(nom, Convert.ToInt32(ultraGridRow.Cells["fac"].Value), debut, c.periode1, c.periode2);

                                if (fw.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    c.periode1 = fw.debut;
                                    c.periode2 = fw.fin;
                                }
                                fw.Dispose();
                            }

                            // Here the name uses pers_nom alone and also goes through MiseEnForme,
                            // which removes '*'; e.g. nom "A*B", client 42 and invoice 1001 give
                            // "LISTE BLS AB 42_1001.pdf".
                            string t_pdf = "LISTE BLS " + nom + " " + idClient + "_" + ultraGridRow.Cells["fv_fac_num"].Value + ".pdf";
                            t_pdf = t_pdf.Replace("/", "_");
                            t_pdf = MiseEnForme(t_pdf);
                            c.lienpdf = m_dossier_destination_gc + t_pdf;
                            liste.Add(c);
                        }
                    }
                    pdfgenerateur.Impression_Image_BL im_img = new pdfgenerateur.Impression_Image_BL(liste);
                    im_img.StartToPrint(false, "");
                }
                // Fixed pause of 150 ms per selected row before the files are looked for, e.g. 4
                // rows wait 600 ms; it is taken even when the option is off and no list was
                // requested.
                Thread.Sleep(150 * ultraGrid.Selected.Rows.Count);


                foreach (UltraGridRow ultraGridRow in this.ultraGrid.Selected.Rows)
                {
                    if (ultraGridRow.Selected)
                    {


                        int idClient = Convert.ToInt32(ultraGridRow.Cells["cc_id"].Value);
                        string nom = ultraGridRow.Cells["pers_nom"].Text;


                        string m_ndocnum = "LISTE BLS " + nom + " " + idClient + "_" + ultraGridRow.Cells["fv_fac_num"].Value + ".pdf";
                        string m_ndocnumm = m_ndocnum.Replace("/", "_");
                        m_ndocnumm = MiseEnForme(m_ndocnumm);
                        // The name is rebuilt exactly as above; a file not yet written when the
                        // pause ends is not opened and no message is shown.
                        if (File.Exists(m_dossier_destination_gc + m_ndocnumm))
                        {
                            System.Diagnostics.Process.Start((m_dossier_destination_gc + m_ndocnumm));
                        }
                    }
                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " " + Virsion._version);
            }
        }
        /// <summary>
        /// Removes every '*' and turns '/' into '_', e.g. "A*B/C" gives "AB_C"; used wherever a
        /// title or name becomes a PDF file name in the folder.
        /// </summary>
        private string MiseEnForme(string path)
        {
            path = path.Replace("*", "" ).Replace("/", "_");
            return path;
        }

        /// <summary>
        /// Returns the title of the code-image invoice form for num_fac by building and showing
        /// that form and disposing it straight away; Mail uses the title to find the PDF written
        /// under it.
        /// </summary>
        private string TitreFacCodeImage(int num_fac, string path_cg_pdf)
        {
            Form_edit_fac_remise_Code_image fm = new Form_edit_fac_remise_Code_image(num_fac, true, dataset2.info_conso, path_cg_pdf);
            fm.Show();
            string t = fm.Text;
            fm.Dispose();
            return t;
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date part is kept, so the title and the query do not depend on a time
                // the editor may carry.
                this._date = this.deb_ultraDateTimeEditor2
            .DateTime.Date;
                Charger();

            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }
        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+P prints and Ctrl+X exports whichever control has
        /// focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        this.Imprimer();
                    else
                        if (e.KeyCode == Keys.X)
                        this.Excel();

                }
            }
            catch (Exception ex_erreur)
            {
                ClassErreur.Erreur(ex_erreur.ToString(), Class_societe._nom_courant + " v." + Virsion._version);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void EnvoyerÀTouteLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mail(false);
        }

        private void EnvoyerÀLaSélectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mail(true);
        }

        /// <summary>
        /// Same as sending to the whole list.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Mail(false);
        }

        /// <summary>
        /// Restores the static flag that Mail sets to false, whether or not a mail run took place.
        /// </summary>
        private void Form_liste_fac_date_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form_edit_fac.chargerData = true;
        }

        /// <summary>
        /// Enter reloads exactly as the OK button does, keeping only the date part.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this._date = this.deb_ultraDateTimeEditor2
            .DateTime.Date;

                Charger();
            }
        }

        private void Bl_wacom_toolStripButton1_Click(object sender, EventArgs e)
        {
            BLsWacom();
        }
    }
}

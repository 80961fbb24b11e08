/*
 * Writes PDF copies of the invoices selected in the grid to a fixed folder, then mails each
 * invoice with those files attached. MailsPdf makes up to three passes over
 * ultraGrid1.Selected.Rows. The first pass is optional and prints each eligible client's list of
 * delivery notes for a period. The second prints each invoice, and its vehicle recap where needed,
 * to PDF. The third rebuilds the same file names and gives them to a mailer. The passes share only
 * these file names, so the attachment paths must match the files written earlier under
 * chemin_serveur.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;

using BraleZo.Printings;
using System.Data;

using BraleZo.ComptaPaye.DIVERS;
using BraleZo.FormulairePDF;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_liste_fac_bl_vente_vente : Form
    {
        /// <summary>
        /// Runs on the UI thread and opens one or more forms per row, so its cost grows with the
        /// selection. Every question is asked once at the start, and the answers apply to every row
        /// in all three passes.
        /// </summary>
        private void MailsPdf()
        {
            try
            {
                bool ouvre_lecteur = false;
                // Default button is the second one (No), so pressing Enter leaves the PDFs closed;
                // ouvre_lecteur is passed to the ImprimerPdf calls.
                if (MessageBox.Show("Ouvrir les pdfs pour vérification ?", "OUVERTURE PDFS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ouvre_lecteur = true;
                }


                // Mail settings are loaded before any row is handled. Form_param_mail._cc, used
                // later as the extra copy address for the default mailer, is only read after this
                // call.
                BraleZo.ComptaPaye.DIVERS.Form_param_mail.ChargerInfosmail();

                // nb_envoi is a field of the form; this run starts it at zero.
                nb_envoi = 0;

                bool joindre_bls_numeriques = false;
                // The question is only asked when the wacom parameter is on. Otherwise
                // joindre_bls_numeriques stays false, and both the first pass and every
                // delivery-note attachment are skipped.
                if (BraleZo.GestionCommerciale.Class_params.wacom && MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    joindre_bls_numeriques = true;
                    // This warning about more than 100 rows appears only when notes are joined.
                    // Answering No leaves before any file is written or any mail is prepared.
                    if (ultraGrid1.Selected.Rows.Count > 100)
                    {
                        if (MessageBox.Show("Vous avez sélectionné " + ultraGrid1.Selected.Rows.Count + " mails à envoyer \nVous ne devriez pas envoyer trop de mails d'un coup car cela risque de saturer la mémoire et générer des problemes : manque de pièces jointes, mails non envoyés etc... Voulez vous quand meme continuer ? ", "ENVOI MAILS AUTO", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }


                bool envoi_auto = false;
                // Automatic sending is only offered when more than one row is selected, so a
                // single invoice never takes the automatic path.
                if (ultraGrid1.Selected.Rows.Count > 1 && MessageBox.Show("Voulez vous envoyer les mails automatiquement sans confirmation/modification message etc... ? ", "ENVOI MAILS AUTO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    envoi_auto = true;
                }


                // Every PDF is written under this folder and every attachment path points into it.
                // File names come from form titles or client data passed through MiseEnForme, so
                // writing and attaching must build them the same way.
                string chemin_serveur = @"c:\GC\pdfs\";

                // First pass: for each selected row whose client has imprime_bon set, prints the
                // list of that client's delivery notes for a period, before any invoice is
                // handled.
                if (BraleZo.GestionCommerciale.Class_params.wacom & joindre_bls_numeriques)
                {
                    foreach (UltraGridRow ultra_row in ultraGrid1.Selected.Rows)
                    {
                        if (ultra_row.Selected)
                        {
                            // The invoice date is read from the displayed cell text, and the
                            // client number from the cell value.
                            DateTime date_fac = Convert.ToDateTime(ultra_row.Cells["date"].Text);
                            int _client = Convert.ToInt32(ultra_row.Cells["cli"].Value);

                            Class_client_credit _client_credit = new Class_client_credit(_client, null);
                            if (_client_credit.imprime_bon)
                            {
                                string client = ultra_row.Cells["client"].Text;

                                // The default period runs from the first of the invoice month to
                                // the invoice date itself. An invoice dated the 15th gives the 1st
                                // to the 15th of that month. The "01/month/year" string is parsed
                                // with the current culture, so it means the first of the month
                                // only where dates are read day first.
                                DateTime debut = Convert.ToDateTime("01/" + date_fac.Month.ToString() + "/" + date_fac.Year.ToString());
                                DateTime fin = date_fac;

                                // The period chooser is offered only when fewer than 3 rows are
                                // selected and the setting is on. If the dialog does not return
                                // OK, the default period is kept.
                                if (ultraGrid1.Selected.Rows.Count < 3 && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_selection_periode_wacom)
                                {
                                    using (clients.credit.FormChoixPeriodeWacom form_periode_wacom = new clients.credit.FormChoixPeriodeWacom(client, Convert.ToInt32(ultra_row.Cells["fac"].Value), date_fac, debut, fin))
                                    {
                                        if (form_periode_wacom.ShowDialog() == DialogResult.OK)
                                        {
                                            debut = form_periode_wacom.debut;
                                            fin = form_periode_wacom.fin;
                                        }
                                    }
                                }


                                clients.credit.FormBLWacom form_wacom = new clients.credit.FormBLWacom(client, _client, debut, fin);

                                // The name is "LISTE BLS ", the client name, a space, the client
                                // number, "_" and the invoice number. Slashes are replaced by
                                // underscores, so a client name "A/B" gives "A_B"; the result then
                                // goes through MiseEnForme. The third pass rebuilds this pattern
                                // to attach the file.
                                string nom_fac = "LISTE BLS " + client + " " + _client + "_" + ultra_row.Cells["fac"].Value;
                                nom_fac = nom_fac.Replace("/", "_");

                                nom_fac = MiseEnForme(nom_fac);

                                form_wacom.Show();
                                // The shown form takes the file name as both its Name and its
                                // window title.
                                form_wacom.Name = form_wacom.Text = nom_fac;

                                // Above 324 notes, the list is produced by
                                // PDF_Form.ImprimeBLsWacom straight from the client, the period,
                                // the image catalog data and connection details, not from the
                                // form. That call is not given ouvre_lecteur.
                                if (form_wacom.nb_bl > 324)
                                {
                                    BraleZo.FormulairePDF.PDF_Form.ImprimeBLsWacom(client, _client, debut, fin, Class_params.donnees_image_catalog, Class_var.Get_instance(), Class_var.Get_serveur(), chemin_serveur + nom_fac);
                                }
                                else
                                {
                                    BraleZo.FormulairePDF.PDF_Form.ImprimerPdf(form_wacom, chemin_serveur + nom_fac, ouvre_lecteur, false, true, true);
                                }
                                // The note form is disposed after each client whichever printing
                                // path was used.
                                form_wacom.Dispose();
                            }
                        }
                    }
                }

                // Second pass: writes the invoice PDF and the vehicle recap PDF for each selected
                // invoice row.
                foreach (UltraGridRow ultra_row in ultraGrid1.Selected.Rows)
                {
                    if (ultra_row.Selected)
                    {
                        
                        string reglement = "";
                        if (ultra_row.Cells["date_valid"].Value != null && ultra_row.Cells["date_valid"].Value.ToString().Trim() != "" && ultra_row.Cells["Règlement"].Value != null && ultra_row.Cells["Règlement"].Value.ToString().Trim() != "")
                        {
                            DateTime date_reglement = Convert.ToDateTime(ultra_row.Cells["date_valid"].Value);
                            reglement = "Réglé par " + ultra_row.Cells["Règlement"].Value.ToString();

                            //verif si passé par encaissement
                            if (gestion_comm.cheque_encaiss.Select("ch_client=" + ultra_row.Cells["cli"].Value + " and ch_date>='" + date_reglement + "' and ch_date<'" + date_reglement.AddMinutes(1) + "'").Length > 0)
                            {
                                DataRow dr = gestion_comm.cheque_encaiss.Select("ch_client=" + ultra_row.Cells["cli"].Value + " and ch_date>='" + date_reglement + "' and ch_date<'" + date_reglement.AddMinutes(1) + "'")[0];
                                reglement += " n° " + dr["ch_num_cheq"].ToString() + "  Banque : " + dr["ch_banque"].ToString();
                                if (dr["ch_date_echeance"].ToString().Trim() != "")
                                {
                                    reglement += "  Echéance : " + Convert.ToDateTime(dr["ch_date_echeance"]).ToShortDateString();
                                }
                            }
                        }


                        // The document type is upper-cased and trimmed first, so "fac " matches
                        // "FAC". Rows that are neither FAC nor BL are left out.
                        if (ultra_row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            // Garage invoices ("G") and, in a company of type "vetement", type "V"
                            // invoices are only opened in their own edit forms. No PDF is written
                            // for them here, and the third pass leaves out the same two cases.
                            if (ultra_row.Cells["type1"].Value.ToString() == "G")
                            {
                                BraleZo.GestionCommerciale.garage.Form_fac_garage form = new BraleZo.GestionCommerciale.garage.Form_fac_garage(Convert.ToInt32(ultra_row.Cells["id"].Value.ToString()));
                                form.Show();
                                
                            }
                            else if (ultra_row.Cells["type1"].Value.ToString() == "V" && BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                            {
                                Form_edit_fac_bl_vetement_gros form = new Form_edit_fac_bl_vetement_gros(Convert.ToInt32(ultra_row.Cells["id"].Value), true, "");
                                form.Show();
                                form.Activate();
                                form.BringToFront();
                            }
                            else if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_code_image)
                            {
                                // bl is true when liste_bl_fac holds at least one BL row carrying
                                // this invoice number. It is handed to the invoice form.
                                bool bl = false;
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ultra_row.Cells["fac"].Value).Length > 0) bl = true;

                                // _presentation is passed to the constructor and assigned again
                                // before the form is shown. The PDF is named from the form title
                                // through MiseEnForme.
                                Form_edit_fac_remise_Code_image form = new Form_edit_fac_remise_Code_image(Convert.ToInt32(ultra_row.Cells["fac"].Value), bl, dataset2.info_conso, _presentation);
                                form._presentation = _presentation;
                                form.Show();

                                PDF_Form.ImprimerPdf(form, chemin_serveur + MiseEnForme(form.Text), ouvre_lecteur, false, true, true);
                                form.Dispose();
                            }
                            else
                            {
                                bool bl = false;
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ultra_row.Cells["fac"].Value).Length > 0) bl = true;
                                // Either the credit-client price setting or the discount display
                                // selects the discount invoice form. The third pass applies the
                                // same test to decide which form title names the attachment.
                                if (Class_params._prix_client_credit || Class_params._affiche_remise)
                                {
                                    Form_edit_fac_remise form = new Form_edit_fac_remise(Convert.ToInt32(ultra_row.Cells["fac"].Value), bl, dataset2.info_conso, _presentation);
                                    // The title goes through MiseEnForme here, and the result goes
                                    // through it again when the file path is built.
                                    form.Text = MiseEnForme(form.Text);
                                    form.Show();
                                    
                                    // The form's pages_superposees value is passed on to the PDF
                                    // writer.
                                    PDF_Form.ImprimerPdf(form, chemin_serveur + MiseEnForme(form.Text), ouvre_lecteur, form.pages_superposees, true, true);
                                    form.Dispose();
                                }
                                else
                                {
                                    Form_edit_fac form = new Form_edit_fac(Convert.ToInt32(ultra_row.Cells["fac"].Value), bl, dataset2.info_conso, _presentation);
                                    form.Show();
                                    
                                    PDF_Form.ImprimerPdf(form, chemin_serveur + MiseEnForme(form.Text), ouvre_lecteur, form.pages_superposees, true, true);
                                    form.Dispose();
                                }

                            }
                            
                            // The vehicle recap is printed only when the client's cc_suivi_vehic
                            // is "O" in any case and pas_recap_immat is false. The third pass
                            // repeats this test to decide whether to attach it.
                            bool _recap_immats = true;
                            bool gererVehiculeClient = false;
                            int _client=Convert.ToInt32(ultra_row.Cells["cli"].Value.ToString());

                            Class_client_credit _client_credit = new Class_client_credit(_client, null);
                            if (_client_credit.pas_recap_immat)
                            {
                                _recap_immats = false;
                            }
                            if (_client_credit.cc_suivi_vehic.ToUpper() == "O")
                            {
                                gererVehiculeClient = true;
                            }

                            if (gererVehiculeClient && _recap_immats)
                            {
                                BraleZo.GestionCommerciale.clients.Form_recap_immat form = new BraleZo.GestionCommerciale.clients.Form_recap_immat(Convert.ToInt32(ultra_row.Cells["fac"].Value.ToString()), Convert.ToDateTime(ultra_row.Cells["date"].Value), _client);
                                // The recap constructor can leave the form already disposed. Only
                                // a live form is shown, printed and disposed.
                                if (!form.IsDisposed)
                                {
                                    form.Show();
                                    PDF_Form.ImprimerPdf(form, chemin_serveur + MiseEnForme(form.Text), ouvre_lecteur, form.pages_superposees, true, true);
                                    form.Dispose();
                                }
                            }

                        }
                        else if (ultra_row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            // A BL row only opens Form_edit_fac with its id and true. No PDF is
                            // written, and the third pass ignores BL rows.
                            Form_edit_fac form = new Form_edit_fac(Convert.ToInt32(ultra_row.Cells["id"].Value), true);
                            form.Show();
                        }

                    }
                }
                // Third pass: builds the attachment list and the mail for each invoice printed by
                // the second pass.
                foreach (UltraGridRow ultra_row in ultraGrid1.Selected.Rows)
                {
                    // This filter keeps FAC rows and drops garage and "vetement" V invoices,
                    // matching the rows given a PDF above.
                    if (ultra_row.Selected && ultra_row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC" && !(ultra_row.Cells["type1"].Value.ToString() == "G") && !(ultra_row.Cells["type1"].Value.ToString() == "V" && BraleZo.ComptaPaye.Class_societe._type_societe == "vetement"))
                    {
                        bool bl = false;
                        if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ultra_row.Cells["fac"].Value).Length > 0) bl = true;

                        if (Class_params._prix_client_credit || Class_params._affiche_remise)
                        {
                            // The form is created and shown only to read its title for the file
                            // name, then disposed right away. The PDF itself was written in the
                            // second pass.
                            Form_edit_fac_remise form = new Form_edit_fac_remise(Convert.ToInt32(ultra_row.Cells["fac"].Value), bl, dataset2.info_conso, _presentation);
                            form.Show();

                            string fichier_pj = MiseEnForme(form.Text);
                            form.Dispose();

                            // Default body text. A non-blank message_fac_perso, checked after
                            // trimming, replaces it completely.
                            string message = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";

                            if (message_fac_perso.Trim().Length > 0)
                            {
                                message = message_fac_perso;
                            }

                            // fichier_joint is a list of full paths separated by semicolons. It
                            // starts as chemin_serveur + title + ".pdf", then gets ";" plus the
                            // recap path and ";" plus the notes path where those apply.
                            string fichier_joint = chemin_serveur + fichier_pj + ".pdf";

                            bool _recap_immats = true;
                            bool gererVehiculeClient = false;
                            int _client=Convert.ToInt32(ultra_row.Cells["cli"].Value.ToString());

                            Class_client_credit _client_credit = new Class_client_credit(_client, null);
                            if (_client_credit.pas_recap_immat)
                            {
                                _recap_immats = false;
                            }
                            if (_client_credit.cc_suivi_vehic.ToUpper() == "O")
                            {
                                gererVehiculeClient = true;
                            }


                            if (gererVehiculeClient && _recap_immats)
                            {
                                // Only the recap form's title is needed here, to name the second
                                // attachment.
                                BraleZo.GestionCommerciale.clients.Form_recap_immat form2 = new BraleZo.GestionCommerciale.clients.Form_recap_immat(Convert.ToInt32(ultra_row.Cells["fac"].Value.ToString()), Convert.ToDateTime(ultra_row.Cells["date"].Value), Convert.ToInt32(ultra_row.Cells["cli"].Value.ToString()));
                                if (!form2.IsDisposed)
                                {
                                    form2.Show();
                                    string fichier_pj2 = MiseEnForme(form2.Text) + ".pdf";

                                    fichier_joint = fichier_joint + ";" + chemin_serveur + fichier_pj2;
                                    form2.Dispose();
                                }
                            }


                            // The notes file is attached only for clients with imprime_bon. Its
                            // name follows the first-pass pattern, but ".pdf" is appended before
                            // the slashes are replaced and before MiseEnForme.
                            if (BraleZo.GestionCommerciale.Class_params.wacom & joindre_bls_numeriques)
                            {

                                int client = Convert.ToInt32(ultra_row.Cells["cli"].Value);
                                if (new Class_client_credit(client, null).imprime_bon)
                                {
                                    string client_nom = ultra_row.Cells["client"].Text;

                                    string nom_fichier_bl_wacom = "LISTE BLS " + client_nom + " " + client + "_" + ultra_row.Cells["fac"].Value + ".pdf";
                                    nom_fichier_bl_wacom = MiseEnForme(nom_fichier_bl_wacom.Replace("/", "_"));

                                    fichier_joint = fichier_joint + ";" + chemin_serveur + nom_fichier_bl_wacom;
                                }
                            }


                            // mail_par_defaut chooses DefaultMailer. Otherwise a Form_mail window
                            // is opened for each invoice.
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                            {
                                // The subject is the company name, then the client cell with every
                                // "FAC " removed, then the invoice number and date. A client "FAC
                                // CLIENT A" on invoice 123 gives "<company> / CLIENT A / Votre
                                // facture n° 123 du <date>".
                                string titre = BraleZo.ComptaPaye.Class_societe._raison_sociale + " / " + ultra_row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + ultra_row.Cells["fac"].Text + " du " + ultra_row.Cells["date"].Text;

                                // Recipients are the row's pers_email, then the email of each
                                // contact of this client whose label contains "mail", joined by
                                // commas. An empty pers_email leaves a leading comma.
                                string cc = ultra_row.Cells["pers_email"].Text.Trim();

                                foreach (DataRow dr in dt_contact_cli.Select("contc_cli=" + _client + " and contc_libelle like '%mail%' "))
                                {
                                    cc = cc + "," + dr["pers_email"].ToString().Trim();
                                }

                                // envoi_auto and the trimmed copy address from the mail settings
                                // are passed on with the recipients, subject, body and attachment
                                // list.
                                BraleZo.DefautMail.DefaultMailer.EnvoyerMail(cc, titre, message, fichier_joint, envoi_auto, Form_param_mail._cc.Trim());
                            }
                            else
                            {
                                string cc = ultra_row.Cells["pers_email"].Text.Trim();

                                foreach (DataRow dr in dt_contact_cli.Select("contc_cli=" + _client + " and contc_libelle like '%mail%' "))
                                {
                                    cc = cc + "," + dr["pers_email"].ToString().Trim();
                                }

                                {
                                    string titre = BraleZo.ComptaPaye.Class_societe._raison_sociale + " / " + ultra_row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + ultra_row.Cells["fac"].Text + " du " + ultra_row.Cells["date"].Text;
                                    {
                                        BraleZo.ComptaPaye.DIVERS.mail.Form_mail form_mail = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(cc, titre, fichier_joint, message);
                                        // The invoice number is set on the mail form before it is
                                        // shown.
                                        form_mail.fac = ultra_row.Cells["fac"].Text;

                                        form_mail.Show();

                                        // With envoi_auto, a BackgroundWorker is started with the
                                        // mail form as its argument and handled by Worker_DoWork
                                        // and Worker_RunWorkerCompleted. The loop does not wait
                                        // for it, so several mails can be in progress at once.
                                        if (envoi_auto)
                                        {
                                            BackgroundWorker bgw = new BackgroundWorker();
                                            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
                                            bgw.DoWork += new DoWorkEventHandler(Worker_DoWork);
                                            bgw.RunWorkerAsync(form_mail);
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Without the discount settings, the title comes from Form_edit_fac
                            // built with bl set to false. As above, the form is used only for its
                            // title and is disposed at once.
                            Form_edit_fac form = new Form_edit_fac(Convert.ToInt32(ultra_row.Cells["fac"].Value), false, dataset2.info_conso, _presentation);
                            form.Show();
                            string fichier_pj = MiseEnForme(form.Text);
                            form.Dispose();

                            string message = "Cher(e) client,\nVous trouverez en pièce jointe votre facture.\n\n    Cordialement.\n";

                            if (message_fac_perso.Trim().Length > 0)
                            {
                                message = message_fac_perso;
                            }

                            string fichier_joint = chemin_serveur + fichier_pj + ".pdf";

                            int _client = Convert.ToInt32(ultra_row.Cells["cli"].Value.ToString());
                            Class_client_credit _client_credit = new Class_client_credit(_client, null);
                            // The recap test of the other branch is written here as one condition:
                            // vehicle tracking "O" and no pas_recap_immat.
                            if (_client_credit.cc_suivi_vehic.ToUpper() == "O" && !_client_credit.pas_recap_immat)
                            {
                                BraleZo.GestionCommerciale.clients.Form_recap_immat form2 = new BraleZo.GestionCommerciale.clients.Form_recap_immat(Convert.ToInt32(ultra_row.Cells["fac"].Value.ToString()), Convert.ToDateTime(ultra_row.Cells["date"].Value), _client);
                                if (!form2.IsDisposed)
                                {
                                    form2.Show();
                                    fichier_joint = fichier_joint + ";" + chemin_serveur + MiseEnForme(form2.Text) + ".pdf";
                                    form2.Dispose();
                                }
                            }

                            if (BraleZo.GestionCommerciale.Class_params.wacom & joindre_bls_numeriques)
                            {

                                int client = Convert.ToInt32(ultra_row.Cells["cli"].Value);
                                if (new Class_client_credit(client, null).imprime_bon)
                                {
                                    string client_nom = ultra_row.Cells["client"].Text;

                                    string nom_fichier_bl_wacom = "LISTE BLS " + client_nom + " " + client + "_" + ultra_row.Cells["fac"].Value + ".pdf";
                                    nom_fichier_bl_wacom = MiseEnForme(nom_fichier_bl_wacom.Replace("/", "_"));

                                    fichier_joint = fichier_joint + ";" + chemin_serveur + nom_fichier_bl_wacom;
                                }

                            }

                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.mail_par_defaut)
                            {
                                string titre = BraleZo.ComptaPaye.Class_societe._raison_sociale + " / " + ultra_row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + ultra_row.Cells["fac"].Text + " du " + ultra_row.Cells["date"].Text;

                                // In this branch the default mailer gets only the row's
                                // pers_email, without the client's mail contacts.
                                BraleZo.DefautMail.DefaultMailer.EnvoyerMail(ultra_row.Cells["pers_email"].Text.Trim(), titre, message, fichier_joint, envoi_auto, Form_param_mail._cc.Trim());
                            }
                            else
                            {

                                string titre = BraleZo.ComptaPaye.Class_societe._raison_sociale + " / " + ultra_row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + ultra_row.Cells["fac"].Text + " du " + ultra_row.Cells["date"].Text;

                                string cc = ultra_row.Cells["pers_email"].Text.Trim();

                                // Contacts are matched on the text of the cli cell, not on the
                                // parsed client number.
                                foreach (DataRow dr in dt_contact_cli.Select("contc_cli=" + ultra_row.Cells["cli"].Text + " and contc_libelle like '%mail%' "))
                                {
                                    cc = cc + "," + dr["pers_email"].ToString().Trim();
                                }

                                BraleZo.ComptaPaye.DIVERS.mail.Form_mail form_mail = new BraleZo.ComptaPaye.DIVERS.mail.Form_mail(cc, titre, fichier_joint, message);
                                form_mail.fac = ultra_row.Cells["fac"].Text;
                                form_mail.Show();
                                if (envoi_auto)
                                {
                                    BackgroundWorker bgw = new BackgroundWorker();
                                    bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
                                    bgw.DoWork += new DoWorkEventHandler(Worker_DoWork);
                                    // The automatic send works as in the other branch: the worker
                                    // gets the mail form, and the loop moves on to the next row at
                                    // once.
                                    bgw.RunWorkerAsync(form_mail);
                                }


                            }

                        }
                    }
                }


            }
            catch (Exception ee)
            {
                // The full exception text is logged with the current company name and Program.maj.
                // Rows not yet handled in the current and later passes are skipped, but files
                // already written and mails already sent remain.
                ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

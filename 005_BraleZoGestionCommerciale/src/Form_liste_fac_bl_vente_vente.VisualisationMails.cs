/*
 * Shows, prints or mails the sales invoices and delivery notes selected in ultraGrid1, one layout
 * form per row. Visualiser picks a form for each row from the company type, the document kind, the
 * row's type columns and global settings, shows it and, when printing, prints and disposes it,
 * optionally followed by a digital delivery-note summary. Mails works in passes: it optionally
 * writes delivery-note summary PDFs, renders each invoice and vehicle recap to PDF files in a
 * fixed folder, waits, then rebuilds the same file names as attachments and sends them. Both
 * methods read shared static settings (Class_params, Class_societe, FormParamsDivers) and the
 * shared tables in gestion_comm. Mails also relies on the file names matching between its passes.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using pdfgenerateur;
using BraleZo.Printings;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.garage;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.ComptaPaye.DIVERS;
using Form = System.Windows.Forms.Form;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.DefautMail;
namespace BraleZo.GestionCommerciale
{
		public partial class Form_liste_fac_bl_vente_vente : Form
	{
		/// <summary>
		/// With imprimer false, every chosen form is only shown and left open. With true, most
		/// forms are printed and then disposed, so only the clothing layouts stay on screen.
		/// </summary>
		void Visualiser(bool imprimer)
		{
			// One try wraps the whole loop, so an exception on one row leaves every later row
			// untouched.
			try
			{

                // An empty printerName means no printer was picked. Several branches below test
                // printerName.Trim() for exactly this.
                string printerName = "";
                // copies is read only together with a non-empty printerName. Otherwise it is never
                // used.
                int copies = 0;
                // Stays false when viewing, when Wacom is off, or when the user answers anything
                // but Yes.
                bool joindre_bls = false;
                // The question about attaching digital delivery notes is asked only when printing
                // with the Wacom option on. Viewing never attaches them.
                if (imprimer && Class_params.wacom)
                {

                    // The question is asked once for the whole selection, before the print dialog,
                    // and its answer applies to every row.
                    if (System.Windows.Forms.MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        joindre_bls = true;
                    }

                }

                // Cancelling the dialog leaves printerName empty and copies at 0. The forms below
                // then fall back to their own Imprimer(false) path.
                if (imprimer && printDialog1.ShowDialog() == DialogResult.OK)
                {

                    // The printer and copy count are taken once and reused for every selected row.
                    printerName = printDialog1.PrinterSettings.PrinterName;
                    copies = printDialog1.PrinterSettings.Copies;

                }
                // Each selected row picks a layout in order: furniture, wine (outside
                // cash-register mode), and habitat trades first, then the generic invoice and
                // delivery-note layouts.
                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
				{
					// Rows in Selected.Rows are checked again with Selected before being handled.
					if (row.Selected)
					{
                        // Document kind is compared after ToUpper and Trim, so "fac" or "FAC "
                        // also match, while the company type must match exactly, including case.
                        if (Class_societe._type_societe == "meuble" &&  row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {

                            // A furniture invoice that groups delivery notes uses the remise_2
                            // layout. Otherwise it uses the furniture layout.
                            if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                            {


                                // The "fac" cell must hold an integer. Convert.ToInt32 throws
                                // otherwise, and the catch at the end then stops the loop.
                                BraleZo.GestionCommerciale.Form_edit_fac_remise_2 ff = new BraleZo.GestionCommerciale.Form_edit_fac_remise_2(Convert.ToInt32(row.Cells["fac"].Value));
                                // The form is shown in both modes. When printing, it is printed
                                // and disposed at once, so it stays open only when viewing.
                                ff.Show();

                                if (imprimer)
                                {

                                    ff.Imprimer(false);
                                    ff.Dispose();

                                }

                            }
                            else
                            {

                                // Same pattern as the remise_2 case, with the furniture layout
                                // opened by invoice number.
                                BraleZo.GestionCommerciale.Form_edit_fac_meuble ff = new BraleZo.GestionCommerciale.Form_edit_fac_meuble(Convert.ToInt32(row.Cells["fac"].Value));
                                ff.Show();

                                if (imprimer)
                                {

                                    ff.Imprimer(false);
                                    ff.Dispose();

                                }
                            }

                        }
                        else
                            if (Class_societe._type_societe == "VIN"  && !Class_params.caisse && row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {



                            // Opened by invoice number, like the furniture layouts. This branch is
                            // skipped in cash-register mode, so such invoices fall through to the
                            // generic layouts below.
                            FormEditDocCommercialVin form = new FormEditDocCommercialVin(Convert.ToInt32(row.Cells["fac"].Value), "F", true);
                            form.Show();
                            if (imprimer)
                            {

                                form.Imprimer(false);
                                form.Dispose();

                            }
                         }
                        else
                            if (Class_societe._type_societe == "habitat" && row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {



                           // Habitat invoices are opened by row id, not by invoice number as the
                           // other trades are.
                           FormEditDocCommercialHabitat form = new FormEditDocCommercialHabitat(Convert.ToInt32(row.Cells["id"].Value),"F");
                            // Shown first, then printed and disposed only in print mode.
                            form.Show();
                            if (imprimer)
                            {

                                form.Imprimer(false);
                                form.Dispose();

                            }
                        }
                        else
                        {
                            // Starts empty and stays empty unless both the validation date and the
                            // payment mode are filled. For example, a cheque row ends as "Réglé
                            // par <mode> n° <number>  Banque : <bank>".
                            string ligne_reglement = "";
                            // A DBNull cell is not null, but its ToString is empty, so the blank
                            // test also rejects database nulls.
                            if (row.Cells["date_valid"].Value != null && row.Cells["date_valid"].Value.ToString().Trim() != ""
                                && row.Cells["Règlement"].Value != null && row.Cells["Règlement"].Value.ToString().Trim() != "")
                            {

                                // searchDate is both bounds of the filter: from date_valid
                                // inclusive to one minute later exclusive.
                                DateTime searchDate = Convert.ToDateTime(row.Cells["date_valid"].Value);
                                ligne_reglement = "Réglé par " + row.Cells["Règlement"].Value.ToString();
                                // The same one-minute window is used as in Mails. ligne_reglement
                                // is computed here but not passed to any form.
                                if (gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + searchDate.ToString() +
                                     "' and ch_date<'" + searchDate.AddMinutes(1).ToString() + "'").Length != 0)
                                {

                                    // The same filter is evaluated a second time here and its
                                    // first row is taken. The Length check above guarantees that
                                    // index 0 exists.
                                    DataRow r = gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + searchDate.ToString() +
                                     "' and ch_date<'" + searchDate.AddMinutes(1).ToString() + "'")[0];

                                    ligne_reglement += " n° " + r["ch_num_cheq"].ToString() + "  Banque : " + r["ch_banque"].ToString();

                                    // The due date is appended in short date format only when the
                                    // cell is not blank.
                                    if (r["ch_date_echeance"].ToString().Trim() != "")

                                        ligne_reglement += "  Echéance : " + Convert.ToDateTime(r["ch_date_echeance"]).ToShortDateString();



                                }
                            }
                            // Rows whose doc is neither FAC nor BL open nothing, but the digital
                            // delivery-note step below can still run for them.
                            if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
							{


                                // Garage invoices are recognised by "G" in either type column, and
                                // they take priority over every setting below.
                                if (row.Cells["type1"].Value.ToString() == "G" || row.Cells["type"].Value.ToString() == "G")
                                {
                                    // Garage invoices are opened by row id. The id cell goes
                                    // through ToString before the integer conversion.
                                    Form_fac_garage frm_edit_garage = new Form_fac_garage(Convert.ToInt32((row.Cells["id"].Value).ToString()));
                                    frm_edit_garage.Show();
                                    if (imprimer)
                                    {

                                        frm_edit_garage.Imprimer(false);
                                        frm_edit_garage.Dispose();

                                    }

                                }
                                else if ((row.Cells["type1"].Value.ToString() == "V" || row.Cells["type"].Value.ToString() == "V"
                                            || row.Cells["type1"].Value.ToString() == "v" || row.Cells["type"].Value.ToString() == "v")
                                    && Class_societe._type_societe == "vetement")
                                {

                                    // Clothing invoices are only displayed, even when printing was
                                    // asked for.
                                    Form_edit_fac_bl_vetement_gros form = new Form_edit_fac_bl_vetement_gros(Convert.ToInt32(row.Cells["id"].Value), true, "");
                                    // Activate and BringToFront put the window in front of the
                                    // grid, since this form is never printed or disposed here.
                                    form.Show();
                                    form.Activate();
                                    form.BringToFront();

                                }
                                else
                                {

                                // Only the code-image, remise and plain invoice layouts receive
                                // this flag. The remise_2 and furniture layouts do not take it.
                                bool impression_bls_sep = false;

                                // The invoice lists its delivery notes separately when at least
                                // one BL row references this invoice number.
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                                {

                                    // Set from the same liste_bl_fac lookup the furniture branch
                                    // uses above.
                                    impression_bls_sep = true;
                                }

                                // _long_lib overrides every other invoice layout choice.
                                if (Program._long_lib)
                                {



                                    // Opened by invoice number. In print mode it always uses its
                                    // own Imprimer(false) path, even if a printer was chosen in
                                    // the dialog.
                                    BraleZo.GestionCommerciale.Form_edit_fac_remise_2 ff = new BraleZo.GestionCommerciale.Form_edit_fac_remise_2(Convert.ToInt32(row.Cells["fac"].Value));
                                    ff.Show();

                                    if (imprimer)
                                    {

                                        ff.Imprimer(false);
                                        ff.Dispose();

                                    }

                                }
                              
                                else
                                {
                                    if (Class_societe._type_societe == "meuble")
                                    {
                                        // Built with an extra true argument and not shown yet.
                                        // With a chosen printer it prints without ever being
                                        // displayed.
                                        Form_edit_fac_meuble fac_meuble = new Form_edit_fac_meuble(Convert.ToInt32(row.Cells["fac"].Value), true);
                                        if (imprimer)
                                        {
                                            // With a printer chosen in the dialog, the form prints
                                            // directly to it with the chosen copies. Otherwise it
                                            // is shown and prints through its own path.
                                            if (printerName.Trim() != "")

                                                fac_meuble.Imprimer(copies, printerName);

                                            else
                                            {

                                                fac_meuble.Show();
                                                fac_meuble.Imprimer(false);
                                                
                                            }

                                            // Disposed after printing on both paths, so the form
                                            // does not outlive the print.
                                            fac_meuble.Dispose();
                                        }
                                        else
                                            fac_meuble.Show();
                                    }
                                    else
                                        if (societe_parametres.FormParamsDivers.fv_affich_code_image)
                                    {

                                        // Layout priority is: code-image setting, then credit
                                        // prices or discount display, then the plain invoice.
                                        BraleZo.GestionCommerciale.Form_edit_fac_remise_Code_image fac_remise_code_image = new Form_edit_fac_remise_Code_image(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso,_presentation);
                                        // _presentation is passed to the constructor and also
                                        // assigned to the field after construction.
                                        fac_remise_code_image._presentation = _presentation;
                                        // Shown before the print decision. When viewing, Show is
                                        // called again further down on the already visible form.
                                        fac_remise_code_image.Show();

                                        if (imprimer)
                                        {

                                            // With a chosen printer, prints the requested copies
                                            // to it. Otherwise it uses the form's own print path.
                                            if (printerName.Trim() != "")
                                                fac_remise_code_image.Imprimer(copies, printerName);
                                            else
                                            fac_remise_code_image.Imprimer(false);
                                            fac_remise_code_image.Dispose();

                                        }
                                        else
                                            fac_remise_code_image.Show();

                                    }

                                    else if (Class_params._prix_client_credit || Class_params._affiche_remise)//prix clients en prix credit
                                {
                                    // Chosen when either credit prices for clients or discount
                                    // display is on. The code-image setting is tested first and
                                    // wins over both.
                                    BraleZo.GestionCommerciale.Form_edit_fac_remise fac_remise = new Form_edit_fac_remise(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso, _presentation);
                                        fac_remise._presentation = _presentation;

                                    // Shown right after construction, before any printing, as in
                                    // the code-image branch.
                                    fac_remise.Show();

                                        if (imprimer)
                                        {

                                            if (printerName.Trim()!="")
                                                fac_remise.Imprimer(copies, printerName);
                                            else
                                            fac_remise.Imprimer(false);
                                            // Disposed after either print path, so in print mode
                                            // no remise form stays open.
                                            fac_remise.Dispose();

                                        }
                                        else
                                            fac_remise.Show();



                                    }
                                    else
                                    {
                                        // The plain invoice is the fallback when no other setting
                                        // applies. It is not shown until the mode is known.
                                        BraleZo.GestionCommerciale.Form_edit_fac fac = new Form_edit_fac(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso, _presentation);

                                        if (imprimer)
                                        {
                                            if (printerName.Trim() != "")
                                            {
                                                // Unlike the furniture layout, the plain invoice is
                                                // shown even when printing straight to a chosen
                                                // printer.
                                                fac.Show();
                                                fac.Imprimer(copies, printerName);
                                            }

                                            else
                                            {
                                                fac.Show();
                                                fac.Imprimer(false);
                                                
                                            }
                                            // Disposed after printing on both paths.
                                            fac.Dispose();

                                        }
                                        else
                                        {
                                            // In view mode the form stays open and the user closes
                                            // it.
                                            fac.Show();

                                        }

                                    }

                                }
                                }
                            }
							else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
							{


                                // A delivery note is opened by its row id. Clothing delivery notes
                                // keep their own layout.
                                if ((row.Cells["type1"].Value.ToString() == "V" || row.Cells["type"].Value.ToString() == "V")
                                    && Class_societe._type_societe == "vetement")
                                    {

                                        // The false argument distinguishes this delivery note from
                                        // the clothing invoice opened with true above. Only
                                        // uppercase "V" is matched here, while the invoice test
                                        // also accepts "v".
                                        Form_edit_fac_bl_vetement_gros form = new Form_edit_fac_bl_vetement_gros(Convert.ToInt32(row.Cells["id"].Value), false, "");
                                        form.Show();
                                        form.Activate();
                                        form.BringToFront();

                                    }





                            else if (Program._long_lib)
                                {


                                    // For delivery notes, remise_2 is opened by row id with a
                                    // second true argument, unlike the invoice case, which passes
                                    // the invoice number alone.
                                    BraleZo.GestionCommerciale.Form_edit_fac_remise_2 ff = new BraleZo.GestionCommerciale.Form_edit_fac_remise_2(Convert.ToInt32(row.Cells["id"].Value),true);
                                    ff.Show();

                                    if (imprimer)
                                    {

                                        ff.Imprimer(false);
                                        ff.Dispose();

                                    }

                                }
                             
                                else
                                {

                                    // The two-argument overload with true is the delivery-note
                                    // form, keyed by row id.
                                    BraleZo.GestionCommerciale.Form_edit_fac fac = new Form_edit_fac(Convert.ToInt32(row.Cells["id"].Value), true);
                                    if (imprimer)
                                    {
                                        if (printerName.Trim() != "")
                                        {
                                            // With a chosen printer, the delivery note prints
                                            // without being shown.
                                            fac.Imprimer(copies, printerName);
                                        }
                                        else
                                        {
                                            fac.Show();
                                            fac.Imprimer(false);

                                        }
                                        // Disposed after printing on both paths. In view mode it
                                        // stays open.
                                        fac.Dispose();

                                    }
                                    else
                                    {

                                        fac.Show();

                                    }


                                }
							}

                        }
                        // Digital delivery notes are printed right after each invoice, to the same
                        // printer. An empty printerName is passed through unchanged.
                        if (imprimer && joindre_bls)
                        {

                            // The list is rebuilt for every row, so each invoice gets its own
                            // print run. If the client is not flagged, an empty list is still
                            // handed to Impression_Image_BL.
                            List<LienPdf> listBons = new List<LienPdf>();

                            // The same folder is used as path_directory in Mails, and the file
                            // name below is appended to it directly.
                            string dossier_pdf = @"c:\GC\pdfs\";

                            // This is inside the outer row.Selected check, so it is always true
                            // here.
                            if (row.Selected)
                            {

                                // The date comes from the cell's displayed Text, not its Value, so
                                // the grid's display format has to be readable by
                                // Convert.ToDateTime in the current culture.
                                DateTime searchDate = Convert.ToDateTime(row.Cells["date"].Text);
                                // The client number keys both the credit-client lookup and the
                                // file name.
                                int client = Convert.ToInt32((row.Cells["cli"].Value));


                                // A summary is built only for clients flagged to have their
                                // delivery notes printed.
                                if (new Class_client_credit(client).imprime_bon)
                                {

                                    // The displayed client name goes into the PDF file name.
                                    string client_Name = row.Cells["client"].Text;
                                    LienPdf fi = new LienPdf();





                                    // The four LienPdf fields (client, period start, period end,
                                    // file path) are what Impression_Image_BL receives for each
                                    // summary.
                                    fi.num_client = client;
                                    // The summary covers the first of the invoice's month up to
                                    // the invoice date, parsed in the current culture.
                                    fi.periode1 = Convert.ToDateTime("01/" + searchDate.Month.ToString() + "/" + searchDate.Year.ToString());
                                    fi.periode2 = searchDate;

                                    // A slash in the client name would add a folder level to the
                                    // path, so it is replaced by "_". This name is not passed
                                    // through MiseEnForme, unlike in Mails.
                                    string filenamePdf = "LISTE BLS " + client_Name + " " + ((client).ToString()) + "_" + row.Cells["fac"].Value.ToString() + ".pdf";
                                    // For example, client "ABC" number 42 on invoice 1001 gives
                                    // "LISTE BLS ABC 42_1001.pdf".
                                    filenamePdf = filenamePdf.Replace("/", "_");

                                    // With the folder, that becomes c:\GC\pdfs\LISTE BLS ABC
                                    // 42_1001.pdf.
                                    fi.lienpdf = dossier_pdf + filenamePdf;

                                    listBons.Add(fi);



                                }

                            }

                            // Built for one row at a time, so each invoice prints its own summary
                            // right after it.
                            Impression_Image_BL impression_bl2 = new Impression_Image_BL(listBons);


                            // true and the printerName from the dialog are passed. Mails calls the
                            // same method with false and an empty name.
                            impression_bl2.StartToPrint(true, printerName);


                        }

                    }

                }


			}
			catch (Exception ex)
			{
				// Any failure stops the remaining rows. The error is reported with code 603.
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

       

        /// <summary>
        /// Mails only FAC rows. BL rows are opened but never mailed. Each invoice PDF and its
        /// optional vehicle recap are written first, then attached by rebuilding the same file
        /// names, and each mail is sent through DefaultMailer or a Form_mail window.
        /// </summary>
        void Mails()
        {

            // A failure anywhere after this point, including inside the PDF passes, skips the
            // remaining rows and every mail not yet sent.
            try
            {
                // Loads the mail settings, including the CC address used by every send below.
                Form_param_mail.ChargerInfosmail();

                // Reset before any worker starts, so the count covers only this batch.
                nb_envoi = 0;

                // Asked only when Wacom is on. It then drives both the summary-writing pass and
                // the attachment step in the mailing pass.
                bool join_bls = false;
                if (Class_params.wacom)
                {

                    // The large-selection warning is reached only after a Yes here, so a large
                    // batch without delivery notes is never warned about.
                    if (System.Windows.Forms.MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Set before the size check. If the user then cancels, the method returns
                        // before anything is generated.
                        join_bls = true;

                        // Above 100 selected rows, the user is warned and can cancel before any
                        // PDF is generated.
                        if (this.ultraGrid1.Selected.Rows.Count > 100)

                            if (System.Windows.Forms.MessageBox.Show("Vous avez sélectionné " + this.ultraGrid1.Selected.Rows.Count + " mails à envoyer \n"
                                + "Vous ne devriez pas envoyer trop de mails d'un coup car cela risque de saturer la mémoire et générer des problemes : manque de pièces jointes, mails non envoyés etc... "
                                + "Voulez vous quand meme continuer ? ", "ENVOI MAILS AUTO", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                return;
                    }

                }

                // A single selected row never offers automatic sending, so its mail always goes
                // through the confirmation path.
                bool mail_auto = false;
                // Automatic sending is offered only for multi-row selections. A single row always
                // opens the mail form, unless the default mailer is used.
                if (this.ultraGrid1.Selected.Rows.Count > 1)
                    if (System.Windows.Forms.MessageBox.Show("Voulez vous envoyer les mails automatiquement sans confirmation/modification message etc... ? ", "ENVOI MAILS AUTO", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        mail_auto = true;



                    }
                // Every PDF written in the first passes and every attachment path in the mailing
                // pass is built by appending a bare file name to this folder.
                string path_directory = @"c:\GC\pdfs\";

                // One list collects every flagged client's summary, and it is printed in a single
                // call after the loop, unlike Visualiser's per-row lists.
                List<LienPdf> listBons = new List<LienPdf>();
                // All delivery-note summaries are built and written as PDFs in one batch, before
                // any invoice, so they exist when the mails are assembled.
                if (Class_params.wacom && join_bls)
                {


                    // Runs over the whole selection before any invoice is rendered.
                    foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                    {
                        if (row.Selected)
                        {



                            // The date is parsed from the cell's displayed Text in the current
                            // culture, as in Visualiser.
                            DateTime searchDate = Convert.ToDateTime(row.Cells["date"].Text);
                            // The "cli" cell must convert to an integer, or the whole batch stops
                            // in the catch.
                            int client = Convert.ToInt32((row.Cells["cli"].Value));


                            // Unflagged clients get no summary here, and the mailing pass applies
                            // the same test, so they get no such attachment.
                            if (new Class_client_credit(client).imprime_bon)
                            {

                                // The displayed client name must be identical here and in the
                                // mailing pass, because both build the same file name from it.
                                string client_Name = row.Cells["client"].Text;
                                // Each LienPdf carries one client's period and target file to
                                // Impression_Image_BL.
                                LienPdf fi = new LienPdf();





                                // The client number feeds both the summary contents and the file
                                // name.
                                fi.num_client = client;                                    
                                // The period runs from the first of the invoice's month to the
                                // invoice date. For example, an invoice dated 17/03 gives 01/03 to
                                // 17/03. The string is parsed in the current culture, which is
                                // expected to read day first.
                                fi.periode1 = Convert.ToDateTime("01/" + searchDate.Month.ToString() + "/" + searchDate.Year.ToString());
                                // Default end of the period, used unless the user changes it in
                                // the period dialog.
                                fi.periode2 = searchDate;

                                // The period can be chosen by hand only when fewer than 3 rows are
                                // selected, so large batches never raise one dialog per row.
                                // Cancelling keeps the default period.
                                if (this.ultraGrid1.Selected.Rows.Count < 3 && societe_parametres.FormParamsDivers.fv_selection_periode_wacom)

                                using (FormChoixPeriodeWacom form_wacom=new FormChoixPeriodeWacom(client_Name, Convert.ToInt32(row.Cells["fac"].Value),searchDate, fi.periode1,fi.periode2))
                                {

                                        // Modal. Each dialog blocks the loop until the user
                                        // answers, which is why it is limited to very small
                                        // selections.
                                        if (form_wacom.ShowDialog()==DialogResult.OK)
                                        {

                                            // The chosen start and end replace both defaults
                                            // together.
                                            fi.periode1 = form_wacom.debut;
                                            fi.periode2 = form_wacom.fin;

                                        }
                                    }



                                // This name must stay identical to the one rebuilt in the mailing
                                // pass, because it is the attachment path.
                                string filenamePdf = "LISTE BLS " + client_Name + " " + ((client).ToString()) + "_" + row.Cells["fac"].Value.ToString() + ".pdf";
                                // Slashes are replaced before MiseEnForme, the same order the
                                // mailing pass uses.
                                filenamePdf = filenamePdf.Replace("/", "_");
                                // Any change to MiseEnForme changes both this name and the
                                // attachment name built later, so the two stay in step.
                                filenamePdf = MiseEnForme(filenamePdf);

                                // With path_directory this gives, for example, c:\GC\pdfs\
                                // followed by the formatted "LISTE BLS ABC 42_1001.pdf".
                                fi.lienpdf = path_directory + filenamePdf;
                                listBons.Add(fi);



                            }
                        }
                    }

                    // Receives every summary gathered above, possibly an empty list when no
                    // selected client is flagged.
                    Impression_Image_BL impression_bl2 = new Impression_Image_BL(listBons);


                    // Called with false and an empty printer name, unlike Visualiser, which prints
                    // to the chosen printer.
                    impression_bl2.StartToPrint(false, "");


                }



                // First pass: render each selected invoice and write it as a PDF into
                // path_directory. The mailing pass below builds attachment paths from the same
                // MiseEnForme(form.Text) names, so a change to either naming breaks the
                // attachments.
                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                {
                    
                    // Rows in Selected.Rows are checked again with Selected, as in the other
                    // loops.
                    if (row.Selected)
                    {

                        // Built with the same one-minute cheque lookup as Visualiser.
                        string ligne_reglement = "";
                        if (row.Cells["date_valid"].Value != null && row.Cells["date_valid"].Value.ToString().Trim() != ""
                            && row.Cells["Règlement"].Value != null && row.Cells["Règlement"].Value.ToString().Trim() != "")
                        {

                            // The validation date must convert with Convert.ToDateTime, or the
                            // batch stops.
                            DateTime searchDate = Convert.ToDateTime(row.Cells["date_valid"].Value);

                            // For example, "Réglé par <mode>", later extended with the cheque
                            // number, bank and due date when a cheque matches.
                            ligne_reglement = "Réglé par " + row.Cells["Règlement"].Value.ToString();

                            // The cheque is matched to the validation time within one minute:
                            // ch_date >= date_valid and ch_date < date_valid + 1 minute. The dates
                            // are formatted with the current culture inside the filter text.
                            if (gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + searchDate.ToString() +
                                 "' and ch_date<'" + searchDate.AddMinutes(1).ToString() + "'").Length != 0)
                            {

                                // When several cheques fall in that minute, only the first match
                                // is used.
                                DataRow r =gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + searchDate.ToString() +
                                     "' and ch_date<'" + searchDate.AddMinutes(1).ToString() + "'")[0];

                                // Number and bank are separated by two spaces, matching the
                                // due-date suffix below.
                                ligne_reglement += " n° " + r["ch_num_cheq"].ToString() + "  Banque : " + r["ch_banque"].ToString();

                                // The due date is added only when the cheque has one.
                                if (r["ch_date_echeance"].ToString().Trim() != "")

                                    ligne_reglement += "  Echéance : " + Convert.ToDateTime(r["ch_date_echeance"]).ToShortDateString();



                            }


                        }
                        // Only invoices get a PDF here. Delivery notes are handled in the branch
                        // at the end of this loop.
                        if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {


                            // Only type1 is tested here and in the mailing pass, while Visualiser
                            // also accepts "G" in the type column.
                            if (row.Cells["type1"].Value.ToString() == "G")
                            {
                                // Garage invoices are shown only. No PDF is written and the form
                                // is not disposed.
                                Form_fac_garage ff = new Form_fac_garage(Convert.ToInt32((row.Cells["id"].Value).ToString()));
                                ff.Show();
                            }
                            else
                                if (row.Cells["type1"].Value.ToString() == "V" && Class_societe._type_societe == "vetement")
                                {

                                    // Only uppercase "V" in type1 is matched here, and the mailing
                                    // pass uses the same test to skip these rows.
                                    Form_edit_fac_bl_vetement_gros form = new Form_edit_fac_bl_vetement_gros(Convert.ToInt32(row.Cells["id"].Value), true, "");
                                    form.Show();
                                    form.Activate();
                                    form.BringToFront();
                                }
                            else

                                if (societe_parametres.FormParamsDivers.fv_affich_code_image)
                            {


                                // True when at least one BL row in liste_bl_fac references this
                                // invoice number.
                                bool impression_bls_sep = false;

                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                                {

                                    impression_bls_sep = true;
                                }

                                // The code-image layout is used only in this pass. The mailing
                                // pass does not test fv_affich_code_image and takes its attachment
                                // name from the remise or plain layout.
                                BraleZo.GestionCommerciale.Form_edit_fac_remise_Code_image fac_remise_code_image = new Form_edit_fac_remise_Code_image(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep,(DataTable)dataset2.info_conso,_presentation);
                                // _presentation is set again after being passed to the
                                // constructor, as in Visualiser.
                                fac_remise_code_image._presentation = _presentation;
                                // Shown before the PDF is written, as in the other branches of
                                // this pass.
                                fac_remise_code_image.Show();

                                // The second argument is false, as for every PdfForm built in this
                                // method.
                                Printings.PrintForm printForm = new PrintForm(fac_remise_code_image, false);
                                // The PrintForm Name becomes the file name that the mailing pass
                                // rebuilds as path_directory + name + ".pdf".
                                printForm.Name = MiseEnForme(fac_remise_code_image.Text);
                                // Written into path_directory using the format in
                                // Class_params.formPdf.
                                printForm.Printpdf(fac_remise_code_image, path_directory, Class_params.formPdf);

                                // Disposed once the PDF is written, so no invoice window stays
                                // open from this pass.
                                fac_remise_code_image.Dispose();

                            }
                            else
                            {

                                // Same BL lookup as the code-image branch.
                                bool impression_bls_sep = false;

                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                                {

                                    impression_bls_sep = true;
                                }

                                // The same setting test chooses the layout in the mailing pass, so
                                // the attachment name is taken from the same kind of form.
                                if (Class_params._prix_client_credit || Class_params._affiche_remise)//prix clients en prix credit
                                {
                                    // Built with the real impression_bls_sep flag, like the
                                    // mailing pass's remise branch.
                                    BraleZo.GestionCommerciale.Form_edit_fac_remise fac_remise = new Form_edit_fac_remise(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso, _presentation);
                                    // The title itself is reformatted here, and Name below applies
                                    // MiseEnForme again. The mailing pass applies it once to the
                                    // raw title, so the names match only if a second application
                                    // changes nothing.
                                    fac_remise.Text = MiseEnForme(fac_remise.Text);
                                    // Shown after the title change, so the window displays the
                                    // formatted title.
                                    fac_remise.Show();
                                    PrintForm printForm = new PrintForm(fac_remise, false);
                                    printForm.Name = MiseEnForme(fac_remise.Text);
                                    // The PDF lands in path_directory under the Name set just
                                    // above.
                                    printForm.Printpdf(fac_remise, path_directory, Class_params.formPdf);
                                    // Disposed after writing, before the next row.
                                    fac_remise.Dispose();
                                }
                                else
                                {
                                    // The plain invoice in this pass gets impression_bls_sep,
                                    // while the mailing pass rebuilds it with false.
                                    BraleZo.GestionCommerciale.Form_edit_fac fac = new Form_edit_fac(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso, _presentation);
                                    // Shown, then written to PDF under MiseEnForme of its title.
                                    fac.Show();
                                    PrintForm printForm = new PrintForm(fac, false);
                                    printForm.Name = MiseEnForme(fac.Text);
                                    // Uses the same folder and format as the other invoice
                                    // layouts.
                                    printForm.Printpdf(fac, path_directory, Class_params.formPdf);

                                    // Disposed after writing.
                                    fac.Dispose();
                                }


                            }
                            // consolide starts true and is cleared only by the client's
                            // pas_recap_immat flag.
                            bool consolide = true;
                            // recap_vehic is set only when cc_suivi_vehic is "O" in any case.
                            bool recap_vehic = false;

                            // The client number is read through ToString, then converted.
                            int clien = Convert.ToInt32((row.Cells["cli"].Value).ToString());


                            // Looked up once per invoice. The mailing pass repeats the same lookup
                            // to decide whether to attach the recap.
                            Class_client_credit c_client = new Class_client_credit(clien);

                            // The vehicle recap is produced only for clients who track vehicles
                            // ("O") and have not opted out of the registration recap.
                            if (c_client.pas_recap_immat)
                            {

                                consolide = false;
                            }

                            if (c_client.cc_suivi_vehic.ToUpper() == "O")
                            {

                                recap_vehic = true;
                            }


                            // Both conditions must hold. The mailing pass checks the same pair so
                            // that it attaches the recap only when it was written here.
                            if (recap_vehic && consolide)
                            {



                                // Built from the invoice number, the invoice date cell's Value and
                                // the client number. The mailing pass rebuilds it with the same
                                // arguments to get the same title.
                                Form_recap_immat fac1 = new Form_recap_immat(Convert.ToInt32(row.Cells["fac"].Value.ToString()), Convert.ToDateTime(row.Cells["date"].Value), clien);
                                // The recap form may dispose itself during construction, for
                                // example when there is nothing to list, so it is used only if it
                                // is still alive.
                                if (!fac1.IsDisposed)
                                {


                                    // Shown before the PDF is written, like the invoice forms.
                                    fac1.Show();


                                    PrintForm fact1 = new PrintForm(fac1, false);
                                    // The recap's file name comes from its title through
                                    // MiseEnForme, matching the attachment built later.
                                    fact1.Name = MiseEnForme(fac1.Text);
                                    // Written to the same folder as the invoice.
                                    fact1.Printpdf(fac1, path_directory, Class_params.formPdf);

                                    // Disposed after writing.
                                    fac1.Dispose();
                                }
                            }

                        }
                        else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            // Delivery notes are opened by row id and shown only. They get no PDF
                            // and are not mailed.
                            Form_edit_fac fac = new Form_edit_fac(Convert.ToInt32(row.Cells["id"].Value), true);
                            // The form stays open, since nothing here disposes it.
                            fac.Show();

                        }
                    }



                }


                // The wait grows with the selection, 150 ms per selected row, so 20 rows pause the
                // UI thread for 3 seconds. This pass attaches PDF files that the loop above
                // writes, so the pause and the order of the two loops both matter.
                Thread.Sleep(150 * this.ultraGrid1.Selected.Rows.Count);

                // Second pass: build and send one mail per invoice. Garage invoices and "vetement"
                // invoices of type "V" are skipped here, so they are shown above but never mailed.
                foreach (UltraGridRow row in this.ultraGrid1.Selected.Rows)
                {
                    // Checked again as in the first pass, so both passes handle the same rows.
                    if (row.Selected)
                    {

                        // Only FAC rows get a mail.
                        if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {

                            // Garage rows were shown in the first pass but are skipped here.
                            if (row.Cells["type1"].Value.ToString() != "G")
                            {
                                // Rows are skipped only when type1 is "V" and the company is
                                // "vetement". A "V" row in any other company type is mailed.
                                if (row.Cells["type1"].Value.ToString() != "V" || Class_societe._type_societe != "vetement")
                                {



                                    // Recomputed here because this pass rebuilds the invoice form
                                    // to read its title.
                                    bool impression_bls_sep = false;

                                    if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                                    {

                                        // Passed to the remise form so that its title matches the
                                        // first pass.
                                        impression_bls_sep = true;
                                    }

                                    // The same test as in the first pass, so the remise layout is
                                    // rebuilt for the remise rows.
                                    if (Class_params._prix_client_credit || Class_params._affiche_remise)
                                    {
                                        // Built only to read its title. It is disposed right
                                        // after.
                                        BraleZo.GestionCommerciale.Form_edit_fac_remise fac_remise = new Form_edit_fac_remise(Convert.ToInt32(row.Cells["fac"].Value), impression_bls_sep, (DataTable)dataset2.info_conso, _presentation);

                                        fac_remise.Show();
                                        // MiseEnForme is applied once to the raw title, giving the
                                        // base of the PDF file name written in the first pass.
                                        string filename = MiseEnForme(fac_remise.Text);
                                        // The form is not needed once the name is taken.
                                        fac_remise.Dispose();
                                        // Default body, replaced by message_fac_perso when that
                                        // text is not blank.
                                        string body = @"Cher(e) client," + '\n' + "Vous trouverez en pièce jointe votre facture." + '\n' + '\n' + "    Cordialement." + '\n';

                                        // Any non-blank custom message replaces the whole default
                                        // body.
                                        if (message_fac_perso.Trim().Length > 0)
                                            body = message_fac_perso;

                                        // For example, a title formatted to "FAC 1001" gives
                                        // c:\GC\pdfs\FAC 1001.pdf.
                                        string pathfile1 = path_directory + filename + ".pdf";




                                        // Same recap rule as the first pass, so a recap is
                                        // attached only when one was written.
                                        bool consolide = true;
                                        bool recap_vehic = false;

                                        int clien = Convert.ToInt32((row.Cells["cli"].Value).ToString());


                                        Class_client_credit c_client = new Class_client_credit(clien);

                                        if (c_client.pas_recap_immat)
                                        {

                                            consolide = false;
                                        }

                                        if (c_client.cc_suivi_vehic.ToUpper() == "O")
                                        {

                                            recap_vehic = true;
                                        }


                                        if (recap_vehic && consolide)
                                        {



                                            // Rebuilt with the same arguments as in the first pass
                                            // so that its title, and so the file name, is the
                                            // same.
                                            Form_recap_immat fac1 = new Form_recap_immat(Convert.ToInt32(row.Cells["fac"].Value.ToString()), Convert.ToDateTime(row.Cells["date"].Value), Convert.ToInt32((row.Cells["cli"].Value).ToString()));
                                            // A recap that disposed itself in the first pass also
                                            // disposes itself here and is not attached.
                                            if (!fac1.IsDisposed)
                                            {


                                                // Shown so that its title is set as in the first
                                                // pass before it is read.
                                                fac1.Show();


                                                // The recap name is formatted once here and once in
                                                // the first pass, so both give the same file name.
                                                string ccont = MiseEnForme(fac1.Text) + ".pdf";
                                                // Several attachments travel in one string,
                                                // separated by ";". The recap file name has to match
                                                // the one Printpdf wrote in the first pass.
                                                pathfile1 += @";" + path_directory + ccont;
                                                // Disposed right after its name is read.
                                                fac1.Dispose();
                                            }
                                        }

                                        // Attached only when the summary pass ran, which needs
                                        // both Wacom and a Yes to the delivery-note question.
                                        if (Class_params.wacom && join_bls)
                                        {
                                            // Converted the same way as in the summary pass, so
                                            // the number in the file name matches.
                                            int client = Convert.ToInt32((row.Cells["cli"].Value));


                                            // The same flag as the summary pass, so only clients
                                            // whose summary exists get the attachment.
                                            if (new Class_client_credit(client).imprime_bon)
                                            {

                                                // Must be the same displayed name used in the
                                                // summary pass.
                                                string client_Name = row.Cells["client"].Text;


                                                // Rebuilt from the same parts as in the summary
                                                // pass.
                                                string filenamePdf = "LISTE BLS " + client_Name + " " + ((client).ToString()) + "_" + row.Cells["fac"].Value.ToString() + ".pdf";
                                                // Slash replacement comes before MiseEnForme, as in
                                                // the summary pass.
                                                filenamePdf = filenamePdf.Replace("/", "_");
                                                // Applied after the slash replacement, in the same
                                                // order as the summary pass.
                                                filenamePdf = MiseEnForme(filenamePdf);
                                                // The name is built exactly as in the delivery-note
                                                // pass above (slash replaced by "_", then
                                                // MiseEnForme), so that it points at the PDF written
                                                // there.
                                                pathfile1 = pathfile1 + @";" + path_directory + filenamePdf;

                                            }
                                        }
                                        // With mail_par_defaut, the mail goes through
                                        // DefaultMailer. Otherwise a Form_mail window is opened.
                                        if (societe_parametres.FormParamsDivers.mail_par_defaut)
                                        {


                                            // Every "FAC " in the client text is removed. For
                                            // example, "FAC ABC" gives "<company> / ABC / Votre
                                            // facture n° 1001 du <date>".
                                            string subject = Class_societe._raison_sociale + " / " + row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + row.Cells["fac"].Text + " du " + row.Cells["date"].Text;
                                            // The row's own address comes first. Contacts are
                                            // appended after it.
                                            string liste_des_mails = row.Cells["pers_email"].Text.Trim();
                                            // Extra recipients are the client's contacts whose
                                            // label contains "mail". They are joined with commas
                                            // after the row's own address. When that address is
                                            // empty, the list starts with a comma.
                                            foreach (DataRow r in dt_contact_cli.Select("contc_cli=" + clien + " and contc_libelle like '%mail%' "))
                                            {
                                                liste_des_mails += "," + r["pers_email"].ToString().Trim();
                                            }


                                            // mail_auto and the CC address are passed to
                                            // DefaultMailer. No worker is started on this path, so
                                            // nb_envoi is not changed.
                                            DefaultMailer.EnvoyerMail(liste_des_mails, subject, body, pathfile1, mail_auto, Form_param_mail._cc.Trim());



                                        }
                                        else
                                        {

                                            // Built as in the default-mailer branch: the row
                                            // address, then each matching contact after a comma.
                                            string liste_des_mails = row.Cells["pers_email"].Text.Trim();
                                            // Contacts are matched by client number and a label
                                            // containing "mail".
                                            foreach (DataRow r in dt_contact_cli.Select("contc_cli=" + clien + " and contc_libelle like '%mail%' "))
                                            {
                                                liste_des_mails += "," + r["pers_email"].ToString().Trim();
                                            }
                                            // The same subject format as the default-mailer
                                            // branch.
                                            string subject = Class_societe._raison_sociale + " / " + row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + row.Cells["fac"].Text + " du " + row.Cells["date"].Text;
                                            // The form receives the recipients, subject, the
                                            // ";"-separated attachments and the body.
                                            Form_mail formulaire_envoi_mail = new Form_mail(liste_des_mails, subject, pathfile1, body);
                                            // The invoice number is stored on the mail form along
                                            // with the message.
                                            formulaire_envoi_mail.fac = row.Cells["fac"].Text;
                                            // Shown in both modes, so every invoice mailed this
                                            // way opens a mail window.
                                            formulaire_envoi_mail.Show();


                                            // Without mail_auto the mail form stays open for the
                                            // user to check and send by hand.
                                            if (mail_auto)
                                            {

                                                // Incremented on the UI thread before the worker
                                                // starts.
                                                this.nb_envoi++;

                                                // Each automatic send runs on its own worker.
                                                // nb_envoi counts the workers started, which lets
                                                // the completion handler tell when all have
                                                // finished.
                                                BackgroundWorker BW = new BackgroundWorker();
                                                // Both handlers are attached before RunWorkerAsync.
                                                // The loop does not wait, so the sends can run while
                                                // later rows are still processed.
                                                BW.RunWorkerCompleted += Worker_RunWorkerCompleted;
                                                BW.DoWork += Worker_DoWork;

                                                // The mail form is passed as the worker argument, so
                                                // Worker_DoWork receives it in its event arguments.
                                                BW.RunWorkerAsync(formulaire_envoi_mail);

                                            }
                                        }



                                    }
                                    else
                                    {
                                        // Unlike the first pass, this form is built with false for
                                        // the delivery-note flag, so the rendered text, and
                                        // therefore the file name taken from it, could differ from
                                        // the PDF written earlier.
                                        BraleZo.GestionCommerciale.Form_edit_fac fac = new Form_edit_fac(Convert.ToInt32(row.Cells["fac"].Value), false, (DataTable)dataset2.info_conso, _presentation);
                                        // Built only to read its title, then disposed.
                                        fac.Show();
                                        // The file name is taken from this form's title, formatted
                                        // once.
                                        string filename = MiseEnForme(fac.Text);
                                        fac.Dispose();
                                        // Same default body and custom-message override as the
                                        // remise branch.
                                        string body = @"Cher(e) client," + '\n' + "Vous trouverez en pièce jointe votre facture." + '\n' + '\n' + "    Cordialement." + '\n';
                                        if (message_fac_perso.Trim().Length > 0)
                                            body = message_fac_perso;
                                        // The invoice PDF comes first in the ";"-separated
                                        // attachment string.
                                        string pathfile1 = path_directory + filename + ".pdf";

                                        // This single lookup replaces the consolide and
                                        // recap_vehic flags used in the other branch. The
                                        // condition is the same.
                                        Class_client_credit c_client = new Class_client_credit(Convert.ToInt32((row.Cells["cli"].Value).ToString()));
                                        // True only when the client tracks vehicles with "O" and
                                        // has not opted out of the recap.
                                        if (!c_client.pas_recap_immat && c_client.cc_suivi_vehic.ToUpper() == "O")
                                        {
                                            // Same arguments as the first pass, so the title
                                            // matches the written recap.
                                            Form_recap_immat fac1 = new Form_recap_immat(Convert.ToInt32(row.Cells["fac"].Value.ToString()), Convert.ToDateTime(row.Cells["date"].Value), Convert.ToInt32((row.Cells["cli"].Value).ToString()));
                                            // A recap that disposed itself is not attached.
                                            if (!fac1.IsDisposed)
                                            {
                                                fac1.Show();
                                                // Appended after a ";", like every extra attachment.
                                                pathfile1 += @";" + path_directory + MiseEnForme(fac1.Text) + ".pdf";
                                                // Disposed once its name is taken.
                                                fac1.Dispose();
                                            }
                                        }

                                        if (Class_params.wacom && join_bls)
                                        {
                                            int client = Convert.ToInt32((row.Cells["cli"].Value));

                                            if (new Class_client_credit(client).imprime_bon)
                                            {

                                                string client_Name = row.Cells["client"].Text;

                                                string filenamePdf = "LISTE BLS " + client_Name + " " + ((client).ToString()) + "_" + row.Cells["fac"].Value.ToString() + ".pdf";
                                                filenamePdf = filenamePdf.Replace("/", "_");
                                                filenamePdf = MiseEnForme(filenamePdf);

                                                pathfile1 = pathfile1 + @";" + path_directory + filenamePdf;




                                            }
                                        }
                                        // Same choice between DefaultMailer and the Form_mail
                                        // window as in the remise branch.
                                        if (societe_parametres.FormParamsDivers.mail_par_defaut)
                                        {


                                            // The same subject format as the other branches.
                                            string subject = Class_societe._raison_sociale + " / " + row.Cells["client"].Text.Replace("FAC ", "") + " / Votre facture n° " + row.Cells["fac"].Text + " du " + row.Cells["date"].Text;


                                            // This branch sends only to the row's own address. It
                                            // does not add the client's extra mail contacts,
                                            // unlike the other branches.
                                            DefaultMailer.EnvoyerMail(row.Cells["pers_email"].Text.Trim(), subject, body, pathfile1, mail_auto, Form_param_mail._cc.Trim());



                                        }
                                        else
                                        {

                                            
                                            
                                            // Built identically to the remise branch's subject.
                                            string subject=Class_societe._raison_sociale +" / " + row.Cells["client"].Text.Replace("FAC ","") + " / Votre facture n° " + row.Cells["fac"].Text + " du " + row.Cells["date"].Text;
                                         // The row's own address comes first.
                                         string   liste_des_mails= row.Cells["pers_email"].Text.Trim();
                                            // The filter uses the "cli" cell's Text, where the
                                            // remise branch uses the converted client number.
                                            foreach (DataRow r in dt_contact_cli.Select ("contc_cli=" + row.Cells["cli"].Text + " and contc_libelle like '%mail%' "))
                                            {
                                                // Each contact is appended after a comma.
                                                liste_des_mails += "," + r["pers_email"].ToString().Trim();
                                            }
                                            // Receives the recipients, subject, attachments and
                                            // body, in the same order as the remise branch.
                                            Form_mail formulaire_envoi_mail = new Form_mail(liste_des_mails,subject, pathfile1, body);
                                            // The invoice number is stored on the form, as in the
                                            // remise branch.
                                            formulaire_envoi_mail.fac =row.Cells["fac"].Text;
                                            // Shown in both modes.
                                            formulaire_envoi_mail.Show();


                                            // Only automatic sending starts a worker. Otherwise
                                            // the form waits for the user.
                                            if (mail_auto)
                                            {

                                                // Counted before the worker starts, as in the remise
                                                // branch.
                                                this.nb_envoi++;

                                            

                                                // One BackgroundWorker per mail, wired to the same
                                                // two handlers as the remise branch.
                                                BackgroundWorker BW = new BackgroundWorker();
                                                BW.RunWorkerCompleted += Worker_RunWorkerCompleted;
                                                BW.DoWork += Worker_DoWork;



                                                
                                                // The mail form is handed to Worker_DoWork as the
                                                // worker argument.
                                                BW.RunWorkerAsync(formulaire_envoi_mail);

                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure stops the remaining rows and mails. Workers already started keep
                // running.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
    }
}

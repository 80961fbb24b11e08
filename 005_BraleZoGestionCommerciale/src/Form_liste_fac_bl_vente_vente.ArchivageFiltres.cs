/*
 * Produces invoice PDFs for the selected grid rows and posts them through
 * LegalySpace.Poster_FACTURE. It also filters the document list, deletes documents that have not
 * been validated, prints the grid and handles the background mail worker. EnvoiLegalySpace makes
 * three passes over the same selection: the first writes the BL-list PDFs, the second writes the
 * invoice and vehicle-recap PDFs, and the third rebuilds the same file names, merges them per
 * invoice and posts the result. The filter methods each set one of the st_type, st_nom, st_fac or
 * st_date fields and then call Filtrer, which joins the non-empty ones into the binding source's
 * row filter.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.GestionCommerciale.clients;
using BraleZo.Cashlogy;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Win;
using BraleZo.LegalySpace.Classes;
using System.Drawing;
using Infragistics.Win.Printing;
using BraleZo.Utilisateur;
using BraleZo.FormulairePDF;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_liste_fac_bl_vente_vente : Form
    {
        /// <summary>
        /// Works in three passes over ultraGrid1.Selected.Rows, and they must run in this order.
        /// The third pass only builds paths under c:\GC\pdfs\ and expects the first two passes to
        /// have written those files already. A change to a file name or to a branch in one pass has
        /// to be matched in the others.
        /// </summary>
        private void EnvoiLegalySpace()
        {
            try
            {
                // One connection object is created up front and passed to every Poster_FACTURE
                // call in the third pass.
                ClassBD bd_ligne = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The counter is reset at the start of each send; Worker_DoWork adds it to the
                // value it passes to Form_mail.Envoyer.
                nb_envoi = 0;

                // Stays false unless Class_params.wacom is on and the user answers Yes. That
                // answer then decides both whether BL-list PDFs are written in the first pass and
                // whether they are attached in the third.
                bool bonsWacom = false;
                if(Class_params.wacom && MessageBox.Show("Voulez vous joindre les bls numériques également ?", "BLS NUMERIQUES", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    bonsWacom = true;
                    // Above 100 selected rows the user must confirm again. Answering No returns
                    // before any PDF is written. This check only runs when BL lists were
                    // requested.
                    if(ultraGrid1.Selected.Rows.Count>100)
                    {
                        if (MessageBox.Show("Vous avez sélectionné " + ultraGrid1.Selected.Rows.Count + " factures à envoyer \n" +
                            "Vous ne devriez pas envoyer trop de factures d'un coup car cela risque de saturer la mémoire "
                            +"et générer des problemes : manque de pièces jointes, pièces non envoyées etc... " +
                            "Voulez vous quand meme continuer ? " , "ENVOI FACTURES LEGALYSPACE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            return;
                    }

                }

                // pdf legalyspace
         


                string repArch = "c:\\GC\\pdfs\\";
                // ENVOI WACOM
                if (Class_params.wacom && bonsWacom)
                {
                    // First pass: writes one BL-list PDF per selected row whose client has
                    // imprime_bon set.
                    foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                    {
                        if (ugr.Selected)
                        {
                            DateTime d = System.Convert.ToDateTime(ugr.Cells["date"].Text);
                            int cli = System.Convert.ToInt32(ugr.Cells["cli"].Value);
                            // Clients without imprime_bon get no BL-list PDF here. The third pass
                            // tests the same flag, so it only attaches files that this pass
                            // produced.
                            if (new Class_client_credit(cli).imprime_bon)
                            {
                                string nom = ugr.Cells["client"].Text;
                                // The default period runs from day 1 of the invoice's month up to
                                // the invoice date itself. For example, an invoice dated the 17th
                                // covers days 1 to 17 of that month.
                                DateTime debut = System.Convert.ToDateTime("01/" + d.Month.ToString() + "/" + d.Year.ToString());
                                DateTime fin = d;
                                //if envoi pas trop de factures on facilite l'envoie wacom !!!
                                if (this.ultraGrid1.Selected.Rows.Count < 3 && FormParamsDivers.fv_selection_periode_wacom)
                                {
                                    // The period dialog is offered only when fewer than 3 rows are
                                    // selected and fv_selection_periode_wacom is set. If the
                                    // dialog is not confirmed with OK, the default period is kept.
                                    using (clients.credit.FormChoixPeriodeWacom frm = new clients.credit.FormChoixPeriodeWacom(nom, Convert.ToInt32(ugr.Cells["fac"].Value), d, debut, fin))
                                    {
                                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            debut = frm.debut;
                                            fin = frm.fin;
                                        }
                                    }
                                }
                                FormBLWacom frmbl = new FormBLWacom(nom, cli, debut, fin);
                                // Builds the name as "LISTE BLS <client> <cli>_<fac>", with "/"
                                // turned into "_". The third pass builds the same text with ".pdf"
                                // on the end.
                                string nom_fichierbl = "LISTE BLS " + nom + " " + cli.ToString() + "_" + ugr.Cells["fac"].Value.ToString();
                                nom_fichierbl = nom_fichierbl.Replace("/", "_");
                                nom_fichierbl = MiseEnForme(nom_fichierbl);
                                // The form is shown before it is printed, and its Name and Text
                                // are set to the file name. It is disposed right after
                                // ImprimerPdf.
                                frmbl.Show();
                                frmbl.Name = frmbl.Text = nom_fichierbl;
                                PDF_Form.ImprimerPdf(frmbl, repArch + nom_fichierbl, false, false, true, true);
                                frmbl.Dispose();
                            }
                        }
                    }
                }
                //ENVOI LEGALYSPACE
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    // Second pass: writes the invoice PDF and, where it applies, the vehicle-recap
                    // PDF for each selected FAC row. BL rows and garage ("G") rows are only opened
                    // on screen.
                    if (ugr.Selected)
                    {
                        string for_bls = "";
                        if (ugr.Cells["date_valid"].Value != null && ugr.Cells["date_valid"].Value.ToString().Trim() != ""
                            && ugr.Cells["Règlement"].Value != null && ugr.Cells["Règlement"].Value.ToString().Trim() != "")
                        {
                            DateTime dt_val = Convert.ToDateTime(ugr.Cells["date_valid"].Value);
                            for_bls = "Réglé par " + ugr.Cells["Règlement"].Value.ToString();
                            // Looks for a cheque from the same client dated within one minute of
                            // date_valid, from date_valid included to date_valid plus 60 seconds
                            // excluded. If several match, the first one returned is used.
                            if (gestion_comm.cheque_encaiss.Select("ch_client=" + ugr.Cells["cli"].Value.ToString() + " and " +
                                "ch_date>='" + dt_val.ToString() + "' and ch_date<'" + dt_val.AddMinutes(1).ToString()+"'").Length > 0)
                            {
                                DataRow dr = gestion_comm.cheque_encaiss.Select("ch_client=" + ugr.Cells["cli"].Value.ToString() + " and " +
                                "ch_date>='" + dt_val.ToString() + "' and ch_date<'" + dt_val.AddMinutes(1).ToString() + "'")[0];
                                for_bls += " n° " + dr["ch_num_cheq"].ToString() + "  Banque : " + dr["ch_banque"].ToString();
                                if (dr["ch_date_echeance"].ToString().Trim() != "") for_bls += "  Echéance : " + Convert.ToDateTime(dr["ch_date_echeance"]).ToShortDateString();
                            }
                        }
                        // The "doc" cell decides the branch. Its text is trimmed and upper-cased,
                        // so "fac " matches as well.
                        if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            // Garage invoices are only shown on screen and no PDF is written. The
                            // third pass skips type1 "G", so nothing is posted for them.
                            if (ugr.Cells["type1"].Value.ToString() == "G")
                            {
                                garage.Form_fac_garage frmf = new garage.Form_fac_garage(
                                    Convert.ToInt32(ugr.Cells["id"].Value.ToString()));
                                frmf.Show();
                            }
                            else if (ugr.Cells["type1"].Value.ToString() == "V" && (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement"))
                            {
                                // Type "V" invoices in a "vetement" company are also only shown.
                                // The condition at the top of the third pass excludes the same
                                // case.
                                Form_edit_fac_bl_vetement_gros frmf = new Form_edit_fac_bl_vetement_gros(
                                    Convert.ToInt32(ugr.Cells["id"].Value), true,"");
                                frmf.Show();
                                frmf.Activate();
                                frmf.BringToFront();
                            }
                            else if (FormParamsDivers.fv_affich_code_image)
                            {
                                // ret_trans is true when liste_bl_fac holds at least one BL row
                                // whose fac equals this invoice number.
                                bool ret_trans = false;
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ugr.Cells["fac"].Value.ToString()).Length > 0) ret_trans = true;
                                Form_edit_fac_remise_Code_image frme = new Form_edit_fac_remise_Code_image(
                                    Convert.ToInt32(ugr.Cells["fac"].Value), ret_trans, dataset2.info_conso, this._presentation);
                                frme._presentation = this._presentation;
                                frme.Show();
                                PDF_Form.ImprimerPdf(frme, repArch + MiseEnForme(frme.Text), false, frme.pages_superposees, true, true);
                                frme.Dispose();
                            }
                            else
                            {
                                bool ret_trans = false;
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ugr.Cells["fac"].Value.ToString()).Length > 0) ret_trans = true;
                                // The remise layout is used when either client-credit pricing or
                                // remise display is enabled. The third pass chooses between the
                                // two invoice forms with the same test.
                                if (Class_params._prix_client_credit || Class_params._affiche_remise)
                                {
                                    Form_edit_fac_remise frme = new Form_edit_fac_remise(
                                        Convert.ToInt32(ugr.Cells["fac"].Value), ret_trans, dataset2.info_conso, this._presentation);
                                    // The title is normalised before printing. The third pass
                                    // applies MiseEnForme to the title of a new form built the
                                    // same way, so both passes arrive at the same file name.
                                    frme.Text = MiseEnForme(frme.Text);
                                    frme.Show();
                                    PDF_Form.ImprimerPdf(frme, repArch + MiseEnForme(frme.Text), false, frme.pages_superposees, true, true);
                                    frme.Dispose();
                                }
                                else
                                {
                                    Form_edit_fac frme = new Form_edit_fac(Convert.ToInt32(ugr.Cells["fac"].Value), ret_trans, dataset2.info_conso, this._presentation);
                                    frme.Show();
                                    PDF_Form.ImprimerPdf(frme, repArch + MiseEnForme(frme.Text), false, false, true, true);
                                    frme.Dispose();
                                }
                            }
                            // A vehicle recap is printed only when the client's cc_suivi_vehic is
                            // "O" (any case) and pas_recap_immat is false.
                            bool affiche_recap_immat = true;
                            bool suivi = false;
                            int cli = System.Convert.ToInt32(ugr.Cells["cli"].Value.ToString());
                            Class_client_credit ccredit = new Class_client_credit(cli);
                            if (ccredit.pas_recap_immat) affiche_recap_immat = false;
                            if (ccredit.cc_suivi_vehic.ToUpper() == "O") suivi = true;
                            if (suivi && affiche_recap_immat)
                            {
                                Form_recap_immat frme = new Form_recap_immat(
                                    Convert.ToInt32(ugr.Cells["fac"].Value.ToString()), Convert.ToDateTime(ugr.Cells["date"].Value), cli);
                                // If the recap form is already disposed once constructed, nothing
                                // is shown or printed.
                                if (!frme.IsDisposed)
                                {
                                    frme.Show();
                                    PDF_Form.ImprimerPdf(frme, repArch + MiseEnForme(frme.Text), false, false, true, true);
                                    frme.Dispose();
                                }
                            }
                        }
                        else if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            {
                                // BL rows open the edit form on the BL id with true as second
                                // argument, and only show it. No PDF is written for them, and the
                                // third pass ignores BL rows.
                                Form_edit_fac frme = new Form_edit_fac(Convert.ToInt32(ugr.Cells["id"].Value), true);
                                frme.Show();
                            }
                        }
                    }
                }
                // Third pass: for each selected FAC row that is neither garage nor "V" in a
                // "vetement" company, it collects the PDF paths into one ';'-separated string and
                // posts them.
                foreach (UltraGridRow ugr in ultraGrid1.Selected.Rows)
                {
                    if (ugr.Selected)
                    {
                        int cli = System.Convert.ToInt32(ugr.Cells["cli"].Value);
                        Class_client_credit cc = new Class_client_credit(cli);
                        // Maps the client-credit record to the fields Poster_FACTURE receives; the
                        // town goes into Pers_BDIS.
                        LegalySpace.Classes.Personne p = new LegalySpace.Classes.Personne()
                        {
                            Pers_id = cli,
                            Pers_adr1 = cc.adr1,
                            Pers_adr2 = cc.adr2,
                            Pers_BDIS = cc.ville,
                            Pers_civ = cc.civ,
                            Pers_cpost = cc.cpost,
                            Pers_date_naiss = cc.date_naiss,
                            Pers_email = cc.email,
                            Pers_fax = cc.fax,
                            Pers_gsm = cc.gsm,
                            Pers_lieu_naiss = cc.lieu_naiss,
                            Pers_nom = cc.nom,
                            Pers_prenom = cc.prenom,
                            Pers_pays = cc.pays,
                            Pers_tel = cc.tel
                        };
                        if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC" && ugr.Cells["type1"].Value.ToString() != "G")
                        {
                            if (ugr.Cells["type1"].Value.ToString() != "V" || BraleZo.ComptaPaye.Class_societe._type_societe != "vetement")
                            {
                                {
                                    bool ret_trans = false;
                                    if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + ugr.Cells["fac"].Value.ToString()).Length > 0) ret_trans = true;
                                    if (Class_params._prix_client_credit || Class_params._affiche_remise)
                                    {
                                        Form_edit_fac_remise frme = new Form_edit_fac_remise(Convert.ToInt32(ugr.Cells["fac"].Value), ret_trans, dataset2.info_conso, this._presentation);
                                        frme.Show();
                                        // The form is created only to read its title. It is
                                        // disposed straight away, and its file name must equal the
                                        // one printed in the second pass.
                                        string nom_fichier = MiseEnForme(frme.Text);
                                        frme.Dispose();
                                        string fichier = repArch + nom_fichier + ".pdf";
                                        bool affiche_recap_immat = true;
                                        bool suivi = false;
                                        // Same recap condition as in the second pass, so the recap
                                        // path is added only where a recap PDF was written.
                                        if (cc.pas_recap_immat) affiche_recap_immat = false;
                                        if (cc.cc_suivi_vehic.ToUpper() == "O") suivi = true;
                                        if (suivi && affiche_recap_immat)
                                        {
                                            Form_recap_immat frm = new Form_recap_immat(
                                                 Convert.ToInt32(ugr.Cells["fac"].Value.ToString()), Convert.ToDateTime(ugr.Cells["date"].Value), Convert.ToInt32(ugr.Cells["cli"].Value.ToString()));
                                            if (!frm.IsDisposed)
                                            {
                                                frm.Show();
                                                string nom_fichierr = MiseEnForme(frm.Text) + ".pdf";
                                                // Paths are chained with ';', and the string is
                                                // split back into an array below.
                                                fichier += ";" + repArch + nom_fichierr;
                                                frm.Dispose();
                                            }
                                        }
                                        //BLS WACOM
                                        if (Class_params.wacom && bonsWacom)
                                        {
                                            // BL-list paths are added only for clients with
                                            // imprime_bon, which mirrors the first pass.
                                            if (cc.imprime_bon)
                                            {
                                                string nom = ugr.Cells["client"].Text;
                                                string nom_fichierbl = "LISTE BLS " + nom + " " + cli.ToString() + "_" + ugr.Cells["fac"].Value.ToString() + ".pdf";
                                                nom_fichierbl = nom_fichierbl.Replace("/", "_");
                                                nom_fichierbl = MiseEnForme(nom_fichierbl);
                                                fichier += ";" + repArch + nom_fichierbl;
                                            }
                                        }
                                        // One entry means the invoice alone, and that file is
                                        // posted as it is. With more, for example invoice plus
                                        // recap plus BL list giving 3 entries, the files are
                                        // merged into "Facture <fac> <client>.pdf" and the merged
                                        // file is posted.
                                        string[] liste_pdfs = fichier.Split(';');
                                        if (liste_pdfs.Length == 1)
                                        {
                                            LegalySpace.Classes.LegalySpace.Poster_FACTURE(bd_ligne, liste_pdfs[0], p, null, true);
                                        }
                                        else
                                        {
                                            string path_Final_pdf = repArch + MiseEnForme("Facture " + ugr.Cells["fac"].Value.ToString() + " " + ugr.Cells["client"].Text) + ".pdf";
                                            PDF_Form.MergerDocuments(liste_pdfs, path_Final_pdf);
                                            LegalySpace.Classes.LegalySpace.Poster_FACTURE(bd_ligne, path_Final_pdf, p, null, true);
                                        }
                                    }
                                    else
                                    {
                                        // In this branch the form is built with false for
                                        // ret_trans, and no recap path is added; only the BL list
                                        // can join the invoice.
                                        Form_edit_fac frme = new Form_edit_fac(Convert.ToInt32(ugr.Cells["fac"].Value), false, dataset2.info_conso, this._presentation);
                                        frme.Show();
                                        string nom_fichier = MiseEnForme(frme.Text);
                                        frme.Dispose();
                                        string fichier = repArch + nom_fichier + ".pdf";
                                        if (Class_params.wacom && bonsWacom)
                                        {
                                            if (cc.imprime_bon)
                                            {
                                                string nom = ugr.Cells["client"].Text;
                                                string nom_fichierbl = "LISTE BLS " + nom + " " + cli.ToString() + "_" + ugr.Cells["fac"].Value.ToString() + ".pdf";
                                                nom_fichierbl = nom_fichierbl.Replace("/", "_");
                                                nom_fichierbl = MiseEnForme(nom_fichierbl);
                                                fichier += ";" + repArch + nom_fichierbl;
                                            }
                                        }
                                        // Same one-file or merge rule as in the remise branch
                                        // above.
                                        string[] liste_pdfs = fichier.Split(';');
                                        if (liste_pdfs.Length == 1)
                                        {
                                            LegalySpace.Classes.LegalySpace.Poster_FACTURE(bd_ligne, liste_pdfs[0], p, null, true);
                                        }
                                        else
                                        {
                                            string path_Final_pdf = repArch + MiseEnForme("Facture " + ugr.Cells["fac"].Value.ToString() + " " + ugr.Cells["client"].Text) + ".pdf";
                                            PDF_Form.MergerDocuments(liste_pdfs, path_Final_pdf);
                                            LegalySpace.Classes.LegalySpace.Poster_FACTURE(bd_ligne, path_Final_pdf, p, null, true);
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
                // Any exception ends the whole send, so rows after the failing one are not
                // processed. The error is reported with the current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Strips "*" and replaces "/" with "_" before Class_var.NormaliserNomFichier; "Facture
        /// 12/3*" becomes "Facture 12_3" before normalisation. Every PDF name in EnvoiLegalySpace
        /// goes through here, so the passes agree only if they all use it.
        /// </summary>
        private string MiseEnForme(string path)
        {
            path = Class_var.NormaliserNomFichier(path.Replace("*", "").Replace("/", "_"));
            return path;
        }
        /// <summary>
        /// Runs on the BackgroundWorker thread; e.Argument must be a Form_mail.
        /// </summary>
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The result is set before sending, so RunWorkerCompleted receives the Form_mail
                // even when Envoyer returns false.
                e.Result = e.Argument;
                // The second argument is 5 plus nb_envoi, so it changes with the counter that
                // EnvoiLegalySpace resets to 0.
                if (!((Form_mail)e.Argument).Envoyer(false, 5 + nb_envoi))
                {
                    MessageBox.Show("do work mail " + ((Form_mail)e.Result).fac + " non envoyé ??");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs when the worker ends. Exceptions in DoWork are caught there, so this handler still
        /// receives the Form_mail through e.Result.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    // The mail form is disposed only when envoi_ok is set; otherwise a message
                    // names the invoice and the form is left undisposed.
                    if (((Form_mail)e.Result).envoi_ok) ((Form_mail)e.Result).Dispose();
                    else MessageBox.Show("run complete mail " + ((Form_mail)e.Result).fac + " non envoyé ??");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Does nothing when the grid has no rows; otherwise it prints the grid after the print
        /// dialog is confirmed with OK.
        /// </summary>
        private void Imprimer_liste()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {


                    // Page margins are set in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int marge = 40;
                    //dans infra 
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // These change the grid's live layout, not a copy, so rows also lose their
                    // back colour on screen after printing.
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.Color.Transparent;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = System.Drawing.Color.Transparent;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date and the company text below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        /// <summary>
        /// Deletes the selected BLs and invoices that have no validation date. It first re-selects
        /// the invoices held in tab_fac, then deselects every validated row with a message, and
        /// finally deletes what is still selected.
        /// </summary>
        private void Supprimer_facturation()
        {
            // Only the first pass over tab_fac clears the Selected flag of other rows, so every FAC
            // row matching a facture in tab_fac stays selected afterwards.
            bool premier = true;
            // If tab_fac is empty this loop does not run and the user's current selection is kept.
            foreach (facture f in tab_fac.Values)
            {
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                {
                    // Rows match on doc "FAC" exactly and on the id column, compared with
                    // facture.id.
                    if (ugr.Cells["doc"].Value.ToString() == "FAC" && Convert.ToInt32(ugr.Cells["id"].Value) == f.id)
                    {
                        ugr.Selected = true;
                    }
                    else if (premier) ugr.Selected = false;
                }
                premier = false;
            }

            ClassBD vente = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                {
                    // A non-empty date_valid means the document was validated. Such rows are
                    // deselected, so the delete loop below never touches them.
                    if (ugr.Selected && ugr.Cells["date_valid"].Value != null && ugr.Cells["date_valid"].Value.ToString().Trim() != "")
                    {
                        // This test is on the Value of the "doc" cell, so the comparison is on
                        // the "doc" text.
                        if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            MessageBox.Show("Le BL N° " + ugr.Cells["id"].Value.ToString() + " du " + Convert.ToDateTime(ugr.Cells["date"].Value).ToShortDateString()
                            + " a déjà été validé le " + Convert.ToDateTime(ugr.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE."
                            + " Cette pièce va être retirée de la liste des éléments à supprimer.");
                        }
                        else if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            MessageBox.Show("La Facture N° " + ugr.Cells["fac"].Value.ToString() + " du " + Convert.ToDateTime(ugr.Cells["date"].Value).ToShortDateString()
                            + " a déjà été validé le " + Convert.ToDateTime(ugr.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE."
                            + " Cette pièce va être retirée de la liste des éléments à supprimer.");
                        }
                        ugr.Selected = false;
                    }
                }

                // The connection is opened once for all deletions and is closed in finally even if
                // one fails.
                vente.Cmd.Connection.Open();
                // The @id parameter is added once; each row only replaces its value before the
                // command runs.
                vente.AjouterParam("@id", DBNull.Value);
                foreach (UltraGridRow ugr in ultraGrid1.Rows)
                {
                    if (ugr.Selected)
                    {
                        vente.Cmd.Parameters["@id"].Value = Convert.ToInt32(ugr.Cells["id"].Value);
                        if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            // A BL row deletes its bon_liv_vente record by blv_id.
                            vente.Cmd.CommandText = "delete from bon_liv_vente where blv_id=@id";
                            vente.Execute(Class_user._id);
                            ugr.Appearance.BackColor = System.Drawing.Color.DarkGray;
                        }
                        else if (ugr.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            // BLs pointing at the invoice are unlinked before the invoice is
                            // deleted, so no bon_liv_vente row keeps the removed fv_id in blv_fac.
                            vente.Cmd.CommandText = "update bon_liv_vente set blv_fac=null where blv_fac=@id";
                            vente.Execute(Class_user._id);
                            // The same @id value is used for both statements: as blv_fac above and
                            // as fv_id here.
                            vente.Cmd.CommandText = "delete from facture_vente where fv_id=@id";
                            vente.Execute(Class_user._id);
                            ugr.Appearance.BackColor = System.Drawing.Color.DarkGray;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                vente.Cmd.Connection.Close();
            }
        }




        /// <summary>
        /// Sets st_type from the combo position and reapplies the filter. With no selected item
        /// nothing changes.
        /// </summary>
        private void Filtrer_type()
        {
            try
            {
                if (type_comboBox1.SelectedItem != null)
                {
                    // Index 0 keeps invoices and index 1 keeps BLs; any other index clears the
                    // type condition and shows both.
                    if (type_comboBox1.SelectedIndex == 0)
                    {
                        st_type = " doc='FAC' ";
                    }
                    else if (type_comboBox1.SelectedIndex == 1)
                    {
                        st_type = " doc='BL' ";
                    }
                    else
                    {
                        st_type = "";
                    }
                    Filtrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Filtrer_nom()
        {
            try
            {
                // Blank or whitespace-only text clears the name condition.
                if (cli_ultraTextEditor1.Text.Trim() != "")
                {
                    // Single quotes are doubled for the filter syntax, so "L'ATELIER" becomes
                    // 'L''ATELIER'. The '%' on both sides matches the text anywhere in the client
                    // name.
                    st_nom = " client like '%" + cli_ultraTextEditor1.Text.Replace("'", "''") + "%' ";
                }
                else st_nom = "";
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Builds a half-open date range: from the start date included to midnight after the end
        /// date excluded, so the whole end day is kept.
        /// </summary>
        private void Valider_date()
        {
            try
            {
                // With a start and an end on the same day, the condition covers that day from
                // 00:00 up to the next 00:00.
                st_date = " date>='" + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "' and date<'" + fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1) + "' ";
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the invoice-number condition from the two masked fields.
        /// </summary>
        private void Valider_fac()
        {
            try
            {
                // Only the start filled gives an exact match on it, and neither field filled
                // clears the condition.
                if (fin_fac_ultraMaskedEdit1.Text.Trim().Length == 0)
                {
                    if (deb_fac_ultraMaskedEdit1.Text.Trim().Length > 0)
                    {
                        st_fac = " fac=" + deb_fac_ultraMaskedEdit1.Text;
                    }
                    else st_fac = "";
                }
                else if (deb_fac_ultraMaskedEdit1.Text.Trim().Length == 0)
                {
                    // Only the end filled gives an exact match on the end value.
                    st_fac = " fac=" + fin_fac_ultraMaskedEdit1.Text;
                }
                else st_fac = " fac >=" + deb_fac_ultraMaskedEdit1.Text + " and fac<= " + fin_fac_ultraMaskedEdit1.Text;
                // With both fields, for example 100 and 120, the condition is " fac >=100 and
                // fac<= 120", both bounds included.
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Joins the non-empty conditions in the order type, name, number, date, with " and "
        /// between them. If all are empty the filter is "", which shows every row.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                // The type condition is used as the starting point; each later part is appended
                // with " and " only when something is already in st.
                string st = st_type;
                if (st_nom.Trim() != "")
                {
                    if (st.Trim() != "") st += " and ";
                    st += st_nom;
                }
                if (st_fac.Trim() != "")
                {
                    if (st.Trim() != "") st += " and ";
                    st += st_fac;
                }
                if (st_date.Trim() != "")
                {
                    if (st.Trim() != "") st += " and ";
                    st += st_date;
                }
                // A malformed expression from any part makes this assignment throw, and the catch
                // only reports it.
                listeblfacBindingSource.Filter = st;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clears only the date condition; the type, name and number conditions stay in force.
        /// </summary>
        private void Annul_date()
        {
            try
            {
                st_date = "";
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clears only the invoice-number condition and reapplies the others.
        /// </summary>
        private void Annul_fac()
        {
            try
            {
                st_fac = "";
                Filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Voir_caisse()
        {
            try
            {
                // Without an active row nothing opens; otherwise the cash view opens for that
                // row's fac value.
                if (ultraGrid1.ActiveRow != null)
                {
                    clients.Form_voir_caisse_fac frm = new Form_voir_caisse_fac(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["fac"].Value));
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void MoisCourant()
        {
            try
            {
                // Subtracting Day minus 1 lands on day 1 of the current month; on the 17th that
                // means going back 16 days.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
                // Adds one month to day 1 and goes back one day, giving the last day of the month,
                // for example the 30th in a 30-day month.
                fin_ultraDateTimeEditor2.DateTime = deb_ultraDateTimeEditor1.DateTime.AddMonths(1).AddDays(-1);
                // Once charge is set, a list not restricted to BL goes through Raz, and a BL list
                // goes through Raz_bl and then the date filter. Before that, ChargerElems runs
                // instead.
                if (charge)
                {
                    if (type_comboBox1.Text != "BL")
                    {
                        Raz();
                    }
                    else
                    {
                        Raz_bl();
                        Valider_date();
                    }
                }
                else ChargerElems();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

/*
 * Event handlers and helper routines for a form that lists sales invoices and delivery notes
 * ("BL") in a grid. Most toolbar, menu and button handlers pass straight to routines such as
 * Visualiser, Raz, Raz_bl, Valider_date, Valider_fac and ChargerElems. The helpers here move the
 * date range by whole months, export the grid to Excel and open WACOM forms. Several fields carry
 * state between handlers: charge picks between refreshing and first loading, _affiche_fac records
 * whether invoices are shown, _presentation holds the chosen mail layout, and quit decides whether
 * closing really closes. Exceptions are caught and passed to ClassErreur.Erreur rather than
 * rethrown.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Management;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.divers;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Cashlogy;
using Infragistics.Win;
using System.Net.Mail;
using System.Net.Mime;
using RecupPdf = BraleZo.FormulairePDF.ClassPdfImage;
using BraleZo.RecupErreur;
using Syncfusion.XlsIO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Norme;
using System.Net.Http;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_liste_fac_bl_vente_vente : Form
    {
        #region FONCTIONS
        /// <summary>
        /// Moves the start date to the first day of the previous month and the end date to the last
        /// day of that month, then reloads the list.
        /// </summary>
        private void MoisPrecedant()
        {
            try
            {
                // From day 1 the code goes back one month directly; from any other day it first
                // snaps to the 1st. Either way the result is the 1st of the previous month, so 15
                // March and 1 March both give 1 February.
                if (deb_ultraDateTimeEditor1.DateTime.Day == 1)
                    deb_ultraDateTimeEditor1.DateTime =
                        deb_ultraDateTimeEditor1.DateTime.AddMonths(-1);
                else
                    deb_ultraDateTimeEditor1.DateTime =
                        new DateTime(deb_ultraDateTimeEditor1.DateTime.Year,
                        deb_ultraDateTimeEditor1.DateTime.Month, 1).AddMonths(-1);
                // The end date is the month after the start, less one day. From 1 February this
                // gives 28 February, or 29 February in a leap year.
                fin_ultraDateTimeEditor2.DateTime =
                    deb_ultraDateTimeEditor1.DateTime.AddMonths(1).AddDays(-1);
                // When charge is set, data is already loaded and only needs resetting for the
                // current type. Otherwise ChargerElems does the first load.
                if (charge)
                {
                    if (type_comboBox1.Text != "BL")
                        Raz();
                    else
                    {
                        // The BL branch resets the BL list and then calls Valider_date to apply
                        // the new range. The other branch relies on Raz alone.
                        this.Raz_bl();
                        this.Valider_date();
                    }
                }
                else
                    ChargerElems();
            }
            catch (Exception excep)
            {
                // The error text is tagged with the current company name and version. The form
                // stays open after the error.
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        /// <summary>
        /// Mirrors MoisPrecedant one month forward. The start becomes the 1st of the next month and
        /// the end becomes that month's last day.
        /// </summary>
        private void MoisSuivant()
        {
            try
            {
                // 20 January snaps to 1 January and then moves to 1 February. From 1 January the
                // code goes straight to 1 February.
                if (deb_ultraDateTimeEditor1.DateTime.Day == 1)
                    deb_ultraDateTimeEditor1.DateTime =
                        deb_ultraDateTimeEditor1.DateTime.AddMonths(1);
                else
                    deb_ultraDateTimeEditor1.DateTime =
                        new DateTime(deb_ultraDateTimeEditor1.DateTime.Year,
                        deb_ultraDateTimeEditor1.DateTime.Month, 1).AddMonths(1);
                fin_ultraDateTimeEditor2.DateTime =
                    deb_ultraDateTimeEditor1.DateTime.AddMonths(1).AddDays(-1);
                if (charge)
                {
                    if (type_comboBox1.Text != "BL")
                        Raz();
                    else
                    {
                        this.Raz_bl();
                        this.Valider_date();
                    }
                }
                else
                    ChargerElems();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        /// <summary>
        /// For each selected grid row, opens a WACOM BL form for that row's client. The form covers
        /// the 1st of the row's month up to the row's own date.
        /// </summary>
        private void BLsWacom()
        {
            try
            {
                foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
                {
                    if (row.Selected)
                    {
                        // The row date comes from the cell's displayed text, while the client
                        // number comes from the cell's value.
                        DateTime date = Convert.ToDateTime(row.Cells["date"].Text);
                        Int32 num_cli = Convert.ToInt32(row.Cells["cli"].Value);
                        // The first of the month is built as the text "01/month/year" and parsed
                        // with the current culture. This only gives the 1st when dates are read
                        // day first.
                        DateTime date_deb = Convert.ToDateTime("01/" + date.Month.ToString() +
                        "/" + date.Year.ToString());
                        // The window ends on the document's own date, not at month end.
                        DateTime date_fin = date;

                        String client = row.Cells["client"].Text;
                        // The form is shown before its title is set, so the name below is applied
                        // after it opens.
                        FormBLWacom form_bl = new FormBLWacom(client, num_cli,
                        date_deb, date_fin);
                        form_bl.Show();

                        //MODIFICATION DU NOM DE LA FORM
                        String form_name = "LISTE BLS " + client + " " + num_cli.ToString() + "_" +
                            row.Cells["fac"].Value.ToString() + ".pdf";
                        // Slashes in the client name or number become underscores before
                        // MiseEnForme runs. The same string becomes both the window title and the
                        // form Name.
                        form_name = form_name.Replace("/", "_");
                        form_name = MiseEnForme(form_name);
                        form_bl.Text = form_bl.Name = form_name;
                    }
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        /// <summary>
        /// Exports the grid as displayed to an .xlsx file chosen by the user. The suggested file
        /// name is the form title with slashes replaced by underscores.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = (this.Text.Replace(@"/", "_")) + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas turned off, the exported cells hold plain values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Nothing is written if the save dialog is cancelled.
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        /// <summary>
        /// Opens the WACOM payment list with the argument "C". When this form is an MDI child, the
        /// new form is attached to the same parent so it opens inside the same container.
        /// </summary>
        private void ListeBLsWacom()
        {
            try
            {
                FormListeRegltWacom form_liste = new FormListeRegltWacom("C");

                if (this.MdiParent != null)
                    form_liste.MdiParent = this.MdiParent;

                form_liste.Show();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }
        #endregion

        #region DIVERS
        /// <summary>
        /// Loads the stock table into the gestion_comm dataset before Raz builds the list.
        /// </summary>
        private void Form_liste_fac_bl_vente_Load(object sender, EventArgs e)
        {
            this.stockTableAdapter.Fill(this.gestion_comm.stock);
            Raz();
        }
        #endregion

        #region EVENEMENTS
        /// <summary>
        /// When the user closes the form and quit is not set, the close is cancelled and the form
        /// is only hidden, so the same instance and its state survive. Other close reasons, or quit
        /// set to true, let the form close.
        /// </summary>
        private void Form_liste_fac_bl_vente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && (!quit))
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void VisualiserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the current selection for viewing. The print item below calls the same routine
            // with true.
            Visualiser(false);
        }

        private void Valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Valider à faire ... prévenir BRALEZO");
        }

        private void SupprtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void Impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Visualiser(true);
        }

        private void UltraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Visualiser(false);
        }

        private void Cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer_nom();
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the type chosen in the combo box. If nothing is selected, nothing happens.
        /// </summary>
        private void Doc_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (type_comboBox1.SelectedItem != null)
                {
                    // When immediate invoicing is on or the company type is "meuble", the list is
                    // only filtered by type and never reloaded.
                    if (Class_params._facturation_immediate
                         || Class_societe._type_societe == "meuble")
                        Filtrer_type();
                    else
                    {
                        // Otherwise _affiche_fac avoids needless reloads. FACTURE reloads only
                        // when invoices are not already shown, and any other type except TOUT
                        // reloads BLs only when invoices are currently shown. TOUT always reloads.
                        if (type_comboBox1.SelectedItem.ToString() == "FACTURE")
                        {
                            if (_affiche_fac == false)
                                Raz();
                        }
                        else if (type_comboBox1.SelectedItem.ToString() == "TOUT")
                            Raz();
                        else
                        {
                            if (_affiche_fac)
                                Raz_bl();
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        /// <summary>
        /// Opens a modal dialog on ultraGrid1 for choosing which columns to show. The dialog
        /// receives the grid itself, so it works on the live grid.
        /// </summary>
        private void Choix_col()
        {
            try
            {
                Form_affichage_colonnes form_col = new Form_affichage_colonnes(ultraGrid1);
                form_col.ShowDialog();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void ListeFac()
        {
            try
            {
                // Opens the list of invoices for today's date.
                Form_liste_fac_date formliste = new Form_liste_fac_date(DateTime.Today);

                // The new form is shown only if it has not already been disposed once construction
                // ends.
                if (!formliste.IsDisposed)
                    formliste.Show();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }
        #endregion

        #region VALIDER DATES
        private void Valid_date_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Valider_date();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }
        #endregion

        #region VALIDER FACS
        private void Valid_fac_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Until the first load has happened, this button loads the data instead of
                // applying the invoice number range.
                if (charge)
                    Valider_fac();
                else
                    ChargerElems();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Enter key moves focus from the start date to the end date and then to the
                // date validate button, so the range can be entered from the keyboard alone.
                if (e.KeyCode == Keys.Return)
                    fin_ultraDateTimeEditor2.Focus();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void Fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    valid_date_ultraButton1.Focus();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void Deb_fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The same Enter chain applies to the invoice number range, ending on the invoice
                // validate button.
                if (e.KeyCode == Keys.Return)
                    fin_fac_ultraMaskedEdit1.Focus();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void Fin_fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    valid_fac_ultraButton1.Focus();
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }
        #endregion

        #region Annuler
        private void Annul_date_ultraButton2_Click(object sender, EventArgs e)
        {
            Annul_date();
        }

        private void Annul_fac_ultraButton1_Click(object sender, EventArgs e)
        {
            Annul_fac();
        }
        #endregion

        #region Choix paramètres mails
        /// <summary>
        /// The four layout menu items work as a radio group: each click checks one item and clears
        /// the other three. The layout code goes in _presentation, and this detailed layout uses
        /// the empty string.
        /// </summary>
        private void DétailléeParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = true;
                totalParBLToolStripMenuItem.Checked = false;
                parPrixParBLToolStripMenuItem.Checked = false;
                parFamilleParBLToolStripMenuItem.Checked = false;

                _presentation = "";
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void TotalParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = false;
                totalParBLToolStripMenuItem.Checked = true;
                parPrixParBLToolStripMenuItem.Checked = false;
                parFamilleParBLToolStripMenuItem.Checked = false;

                // "T" is the code for the per-BL total layout.
                _presentation = "T";
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void ParPrixParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = false;
                totalParBLToolStripMenuItem.Checked = false;
                parPrixParBLToolStripMenuItem.Checked = true;
                parFamilleParBLToolStripMenuItem.Checked = false;

                // "P" is the code for the per-BL by-price layout.
                _presentation = "P";
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        private void ToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        #endregion

        #region Visualisation Caisse
        private void Caisse_toolStripButton1_Click(object sender, EventArgs e)
        {
            Voir_caisse();
        }
        #endregion

        #region Impression Liste
        private void Impr_liste_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer_liste();
        }
        #endregion

        #region Choix colonnes à afficher
        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Choix_col();
        }
        #endregion

        #region Mails
        private void MailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yes makes the PDFs directly through MailsPdf. No uses the older Mails route.
            if (MessageBox.Show("Générer les pdfs directement [OUI] ou via pdfCreator (comme avant) [NON]", "CHOIX GENERATION PDFS", MessageBoxButtons.YesNo) == DialogResult.Yes)
                MailsPdf();
            else
                Mails();
        }
        #endregion

        #region PDF Universel
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            ToutesFacs();
        }
        #endregion

        #region Mois Courant
        private void MoisCourantultraButton1_Click(object sender, EventArgs e)
        {
            MoisCourant();
        }

        private void MoisPrecultraButton2_Click(object sender, EventArgs e)
        {
            MoisPrecedant();
        }

        private void MoisSuivultraButton3_Click(object sender, EventArgs e)
        {
            MoisSuivant();
        }
        #endregion

        #region Liste Factures
        private void Liste_fac_toolStripButton1_Click(object sender, EventArgs e)
        {
            ListeFac();
        }
        #endregion

        /// <summary>
        /// Fourth item of the layout radio group. "F" is the code for the per-BL by-family layout.
        /// </summary>
        private void parFamilleParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = false;
                totalParBLToolStripMenuItem.Checked = false;
                parPrixParBLToolStripMenuItem.Checked = false;
                parFamilleParBLToolStripMenuItem.Checked = true;

                _presentation = "F";
            }
            catch (Exception excep)
            {
                ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant + " " + Class_params._ss_vers.ToString());
            }
        }

        #region WACOM
        private void Bl_wacom_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BLsWacom();
        }
        #endregion

        #region Excel
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        #endregion

        #region LegalySpace
        private void LegalySpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnvoiLegalySpace();
        }
        #endregion

        #region Liste WACOM
        private void Bl_wacom_toolStripButton1_Click(object sender, EventArgs e)
        {
            ListeBLsWacom();
        }
        #endregion

        /// <summary>
        /// Disposes the components container when disposing is true and then always calls the base
        /// Dispose. The base call is needed to release the form's own window resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

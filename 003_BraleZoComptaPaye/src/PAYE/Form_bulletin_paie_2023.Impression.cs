/*
 * Prints the payslip form, either to a printer or as a PDF. When the employment end date falls on
 * or before the end of the month, it also prints three more forms for the same employee, in this
 * order: Form_solde_tout_compte, Form_certif_travail and editions.Form_bordereau_assedic. Each of
 * those forms is created, shown, printed through the Imprimer overload that matches the one used
 * here, and then disposed. Both overloads catch any exception and pass its text, with the current
 * company name and Program.maj, to ClassErreur.Erreur, so a failure part way through skips the
 * remaining prints without reaching the caller.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : System.Windows.Forms.Form
    {
        /// <summary>
        /// When pdf is false, the user picks a printer through printDialog1. When it is true,
        /// output goes through PrintForm with its pdf flag set and no printer name.
        /// </summary>
        public void Imprimer(bool pdf)
        {

            try
            {

                if (!pdf)
                {
                    // If the dialog is cancelled, nothing is printed, including the
                    // end-of-employment forms.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {

                        BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                        myPrint.Name = this.Text;
                        myPrint.Print(this, false, 0, 1, this.printDialog1.PrinterSettings.PrinterName);

                        // For example, an end date on the 15th with fin_mois on the 31st triggers
                        // the extra forms, while an end date in a later month does not. The
                        // printer name chosen in the dialog is reused for all three forms.
                        if (date_fin_emploi <= fin_mois)
                        {
                            Form_solde_tout_compte frm = new Form_solde_tout_compte(num_sala, num_emploi);
                            frm.Show();
                            frm.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            frm.Dispose();

                            Form_certif_travail frm2 = new Form_certif_travail(num_sala, date_fin_emploi, false);
                            frm2.Show();
                            frm2.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            frm2.Dispose();

                            editions.Form_bordereau_assedic frm3 = new editions.Form_bordereau_assedic(num_sala);
                            frm3.Show();
                            frm3.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            frm3.Dispose();
                        }
                    }
                }
                else
                {
                    BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                    myPrint.Name = this.Text;
                    myPrint.pdf = pdf;
                    myPrint.Print(this, false, 0, 1);

                    // In this branch pdf is true, so each extra form is also asked for PDF output.
                    if (date_fin_emploi <= fin_mois)
                    {
                        Form_solde_tout_compte frm = new Form_solde_tout_compte(num_sala, num_emploi);
                        frm.Show();
                        frm.Imprimer(pdf);
                        frm.Dispose();

                        Form_certif_travail frm2 = new Form_certif_travail(num_sala,date_fin_emploi, false);
                        frm2.Show();
                        frm2.Imprimer(pdf);
                        frm2.Dispose();

                        editions.Form_bordereau_assedic frm3 = new editions.Form_bordereau_assedic(num_sala);
                        frm3.Show();
                        frm3.Imprimer(pdf);
                        frm3.Dispose();

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller cannot tell whether
                // printing finished.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints to the named printer without showing a dialog. It follows the same
        /// end-of-employment rule as the printer branch of Imprimer(bool).
        /// </summary>
        public void Imprimer(string nomImp)
        {

            try
            {
                {
                    BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                    myPrint.Name = this.Text;
                    myPrint.Print(this, false, 0, 1, nomImp);

                        if (date_fin_emploi <= fin_mois)
                        {
                            Form_solde_tout_compte frm = new Form_solde_tout_compte(num_sala, num_emploi);
                            frm.Show();
                            frm.Imprimer(nomImp);
                            frm.Dispose();

                            Form_certif_travail frm2 = new Form_certif_travail(num_sala, date_fin_emploi, false);
                            frm2.Show();
                            frm2.Imprimer(nomImp);
                            frm2.Dispose();

                            editions.Form_bordereau_assedic frm3 = new editions.Form_bordereau_assedic(num_sala);
                            frm3.Show();
                            frm3.Imprimer(nomImp);
                            frm3.Dispose();
                        }
                    }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

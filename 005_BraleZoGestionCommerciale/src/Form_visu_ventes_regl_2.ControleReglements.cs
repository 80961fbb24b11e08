/*
 * Private helpers of the sales and payments viewing form. One asks for a cash register through a
 * date-based chooser dialog and builds a Form_visu_mvt for it. One totals the TTC column of the
 * rows a filter leaves visible. One checks each sale row's Total against the sum of its child
 * payment amounts and paints mismatches red. One hides the form. Every helper except Fermer traps
 * any exception and passes its text to ClassErreur.Erreur with the current company name and
 * Program.maj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.FormulairePDF;
using BraleZo.Norme;
using BraleZo.GestionFacture;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.outils;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        private void Choix_caisse()
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date Fcaisse = new Form_choix_caisse_par_date(false);
                if (Fcaisse.ShowDialog() == DialogResult.OK)
                {
                    // caisse and mvts are replaced only on OK, and the new Form_visu_mvt gets the
                    // chosen id together with modifs.
                    this.caisse = Fcaisse._cais_id;

                    mvts = new Form_visu_mvt(this.caisse, modifs);

                }
                else
                {
                    // Cancelling the chooser disposes this form itself.
                    this.Dispose();
                }
            }
            catch (Exception eErreur)
            {
                ClassErreur.Erreur(eErreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CalculerTotal()
        {
            try
            {
                decimal totremises;
                totremises = 0;

                foreach (UltraGridRow uligne in ultraGrid1.Rows)
                {
                    // Rows hidden by a grid filter are skipped, so the label matches what is
                    // shown; visible TTC values 10.50 and 4.25 give 14.75, formatted with two
                    // decimals, and a null value counts as 0.
                    if (!uligne.IsFilteredOut)
                        totremises = totremises + (Convert.ToDecimal(uligne.Cells["TTC"].Value));
                }
                tot_ultraLabel2.Text = totremises.ToString("0.00");
            }
            catch (Exception eErreur)
            {
                ClassErreur.Erreur(eErreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ControleReglements()
        {
            try
            {
                // The whole check and its message are skipped when _facturation_immediate is set.
                if (!Class_params._facturation_immediate)
                {
                    string erreur = "";
                    foreach (UltraGridRow uligne in ultraGrid1.Rows)
                    {
                        // Rows with a blank Total are skipped, and sales with no payment rows are
                        // never compared.
                        if (uligne.Cells["Total"].Text.Trim().Length > 0)
                        {
                            decimal GrandTotal = System.Convert.ToDecimal(uligne.Cells["Total"].Text);

                            if (uligne.ChildBands["visu_vente_visu_regl"].Rows.Count > 0)
                            {
                                decimal totregl;
                                totregl = 0;

                                foreach (UltraGridRow uligne2 in uligne.ChildBands["visu_vente_visu_regl"].Rows)
                                {
                                    totregl = totregl + System.Convert.ToDecimal(uligne2.Cells["regl_montant"].Value);
                                }

                                // The comparison is exact: Total 100.00 against payments 60.00 +
                                // 40.00 passes, while 60.00 + 39.99 appends the row's nb to the
                                // message and paints the sale and each of its payments red,
                                // tagging them with tagprobleme.
                                if (GrandTotal != totregl)
                                {
                                    erreur = erreur + "\nerreur ligne :" + uligne.Cells["nb"].Text;
                                    uligne.Appearance.BackColor = Color.Red;
                                    foreach (UltraGridRow uligne2 in uligne.ChildBands["visu_vente_visu_regl"].Rows)
                                    {
                                        uligne2.Appearance.BackColor = Color.Red;
                                        uligne2.Tag = tagprobleme;
                                    }
                                }
                            }
                        }
                    }

                    // Only mismatches add text, so an empty string means every checked sale
                    // balanced.
                    if (erreur.Trim().Length > 0)
                        MessageBox.Show(erreur);
                    else
                        MessageBox.Show("Controle OK , pas de problème trouvé.");

                }
            }
            catch (Exception eErreur)
            {
                ClassErreur.Erreur(eErreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fermer()
        {
            // Hides rather than disposes, so the form and its state stay available to be shown
            // again.
            this.Hide();
        }
    }
}

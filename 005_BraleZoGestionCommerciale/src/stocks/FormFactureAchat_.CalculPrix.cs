/*
 * Computes and saves article prices during purchase invoice entry, and handles the form's toolbar,
 * grid, supplier and date events. The pricing helpers look up the article's VAT rate in the cached
 * TVA table using art.art_tva. They use the shared fields art, pu_calc, nvo_pump, nvo_pv and
 * taxe_u, so those fields must be set before the coefficients are computed or the prices are
 * saved. Saving a sale price can start backgroundWorker1 to update electronic labels. Every
 * handler catches its own exceptions and reports them through ClassErreur.Erreur, tagged with the
 * current company name and 585.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;
using BraleZo.BD;
using Infragistics.Win.UltraWinEditors;
using BraleZo.RecupErreur;

using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using Excel = Microsoft.Office.Interop.Excel;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
       
    {
        //***************************************************************************************************************//
        decimal Calculer_ancien_coeff()
        {
            // _rep stays 0 when anything below throws, so callers get a coefficient of 0 on
            // failure rather than an exception.
            decimal _rep = 0;
            try
            {
                // Gets the current sale price without VAT from the stored price with VAT, then
                // divides it by the cost price and rounds to 4 places, away from zero. Example:
                // art_puvttc 12, VAT rate 20, art_pruht 5 gives 12 / 1.2 = 10, then 10 / 5 =
                // 2.0000. A cost price of 0 throws DivideByZeroException, and an unknown tva_id
                // throws on [0]; both land in the catch and return 0.
                _rep = Math.Round(art.art_puvttc / (1 + System.Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva)[0]["tva_taux"]) / 100) / art.art_pruht, 4, MidpointRounding.AwayFromZero);

                return _rep;
            }
            catch (Exception ex)
            {
                // The company name plus 585 is the location tag that this file passes with every
                // error report.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return _rep;
            }
        }
        //***************************************************************************************************************//
        decimal Calculer_ancien_coef_puaht()
        {
            decimal _rep = 0;
            try
            {
                // Uses the same formula as Calculer_ancien_coeff but divides by the newly computed
                // purchase price pu_calc. A pu_calc of 0 gives 100 instead of a division. Example:
                // art_puvttc 12, VAT 20 and pu_calc 4 give 10 / 4 = 2.5000.
                if (pu_calc!=0)
                _rep = Math.Round(art.art_puvttc / (1 + System.Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva)[0]["tva_taux"]) / 100) / pu_calc, 4, MidpointRounding.AwayFromZero);
                else
                    _rep=100;
                return _rep;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return _rep;
            }
        }
        //***************************************************************************************************************//
        decimal Calculer_nvo_pv(decimal nvo_pump,decimal coeff)
        {
            decimal _rep = 0;
            try
            {
                // Reverses the coefficient calculation: cost times coefficient gives the price
                // without VAT, and adding VAT gives the sale price, rounded to 2 places away from
                // zero. Example: nvo_pump 5, coeff 2 and VAT 20 give 10 × 1.2 = 12.00. A missing
                // TVA row returns 0.
                _rep = Math.Round((nvo_pump * coeff) * (1 + System.Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                return _rep;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return _rep;
            }
        }
        //***************************************************************************************************************//
        void Enregistrer_prix_achat()
        {
            try
            {
                // Writes pu_calc to the art object, the active grid row and the cached article row
                // before persisting. A false result from EnregistrerPuaht only shows a message, so
                // these in-memory values keep the new prices. A null ActiveRow throws here, and
                // nothing after this line runs.
                art.art_puaht = pu_calc;
                vente_ultraGrid.ActiveRow.Cells["PU"].Value = pu_calc;
                // Select("art_id=…")[0] expects the article to be in the cached table; if it is
                // not, IndexOutOfRangeException goes to the catch.
                Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id)[0]["art_puaht"] = pu_calc;
                // The cached row's art_pruht gets nvo_pump, which is the same value passed as the
                // cost argument to EnregistrerPuaht below.
                Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id)[0]["art_pruht"] = nvo_pump;
              
                // taxe_u is passed through with the two prices; its meaning is set by
                // ClassArticle.
                if (!ClassArticle.EnregistrerPuaht(art.art_id, pu_calc, nvo_pump,taxe_u))
                {
                    MessageBox.Show("Probleme enregistrement nouveau prix d'achat annulé !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }
        //***************************************************************************************************************//
        void Enregistrer_prix_vente()
        {
          
            try
            {
               // The inner and outer catch blocks report in the same way, so any exception from
               // this block is logged once by the inner catch.
               try
                {
                    // Updates the cached row first. If the save then fails, the message is shown
                    // but the cache keeps the new sale price.
                    Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id)[0]["art_puvttc"] = nvo_pv;
                    if (!ClassArticle.EnregistrerPvttc(art.art_id, nvo_pv))
                    {
                        MessageBox.Show("Probleme enregistrement nouveau prix de vente annulé !");
                    }
                    else
                    {
                        // Label refresh runs only when at least one address setting is non-blank:
                        // the electronic-label address or ses_adresse.
                        if (Class_params.adresse_etiquettes_electroniques.ToString().Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                            {
                                // The article id becomes e.Argument in BackgroundWorker1_DoWork.
                                // RunWorkerAsync throws InvalidOperationException if the worker is
                                // still busy, and the inner catch then logs it.
                                backgroundWorker1.RunWorkerAsync(art.art_id);
                            }
                    }

                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                }
                
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                
            }
        }

        //***************************************************************************************************************//
        private void RécupérationFactureExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecupererExcel();
        }
        //***************************************************************************************************************//
        private void Date_ultraDateTimeEditor1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compares dates only, so any time on today's date is accepted.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {

                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture dont la date est supérieure  à la date du jour");
                    // After the warning, the editor is capped at the current time and focus goes
                    // back to it. The value entered is not reset here.
                    date_ultraDateTimeEditor1.MaxDate = DateTime.Now;
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        //***************************************************************************************************************//
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread, not the UI thread. e.Argument holds the art_id from
            // Enregistrer_prix_vente.
            stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Argument));
        }
        //***************************************************************************************************************//
        private void Fourn_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs CreationFourn on every text change of the supplier box, so each keystroke
                // triggers it.
                CreationFourn();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        //***************************************************************************************************************//
      
       
        private void Imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerGrille();
        }

        //***************************************************************************************************************//

        private void Vente_ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // The guard skips disposed or empty grids. A null ActiveCell would still throw and
                // be logged by the catch.
                if ((!vente_ultraGrid.IsDisposed) && (vente_ultraGrid.Rows.Count > 0))
                {
                    // Restores the cell colour saved in coul_cell_prec when editing ends.
                    vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_prec;
                  
                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }


        //***************************************************************************************************************//

        private void Import_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImportProforma();
        }
        //***************************************************************************************************************//
     
        private void RécupérationDeLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RetourDonnées();
        }
        //***************************************************************************************************************//
        private void TraitementDesDonnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TraitementDonnees();
        }

        //***************************************************************************************************************//

   
       
        private void Fourn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs VerifBlsNonRapp for the newly selected supplier before copying its text
                // into the supplier editor.
                VerifBlsNonRapp();
                fourn_ultraTextEditor1.Text = fourn_comboBox.Text;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        //***************************************************************************************************************//
        private void Fourn_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        //***************************************************************************************************************//

        private void Date_ultraDateTimeEditor1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checks run in order: start of fiscal year, then lock date, then an earlier
                // calendar year. The first two reject the date by raising MinDate, resetting the
                // value to today and returning focus. e.Cancel is never set; the value is
                // corrected instead.
                DateTime d = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                if (d.Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au début de l'exercice !");
                    date_ultraDateTimeEditor1.MinDate = Class_societe._date_deb_exo_courant;
                    date_ultraDateTimeEditor1.Value = DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    d = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                    // Reached only when the date is on or after the fiscal-year start.
                    // Class_societe._verrou is the second lower bound checked.
                    if (d.Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au verrouillage !");
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        date_ultraDateTimeEditor1.Value = DateTime.Today;
                        date_ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        //-------------------exercice antecedant------------

                        int _année_courante = DateTime.Today.Year;

                        // Example: if today is in year Y and the date entered is in Y-1, the user
                        // is asked to confirm. Answering No resets the date to today; answering
                        // Yes keeps it.
                        if (_année_courante > d.Date.Year)
                        {
                            if (MessageBox.Show("Voulez vous saisir des écritures pour l'exercice antérieur ?", "EXERCICE PRECEDANT", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            {
                                date_ultraDateTimeEditor1.Value = DateTime.Today;
                                date_ultraDateTimeEditor1.Focus();
                            }

                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        //***************************************************************************************************************//
        private void Fourn_ultraTextEditor1_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus on to the stock combo box; other keys are ignored.
                if (e.KeyCode == Keys.Return)
                    stock_comboBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        //***************************************************************************************************************//
        private void Commande_toolStripButton1_Click(object sender, EventArgs e)
        {
            BonCommande();
        }
        //***************************************************************************************************************//
        private void RécupérationFichierCipherlabToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        //***************************************************************************************************************//
        private void Pourc_remise_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            // Remiser is called on every value change of the discount percentage, including
            // intermediate values while typing.
            Remiser();
        }

        //***************************************************************************************************************//



        private void Form_facture_achat_FormClosed(object sender, FormClosedEventArgs e)
        {
         

        }
        //***************************************************************************************************************//
       
        private void Taxe_exo_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The _taxe_exo flag and the visibility of the ea_ecotaxe column always follow the
                // checkbox together.
                if (taxe_exo_ultraCheckEditor1.Checked)
                {
                    _taxe_exo = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = false;
               
                }
                else 
                {
                    _taxe_exo = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = true;
                   

                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }
        //***************************************************************************************************************//
        private void Calc_stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The _calc_stock flag and the visibility of the Stock column always follow the
                // checkbox together.
                if (calc_stock_ultraCheckEditor1.Checked)
                {
                    _calc_stock = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
               
                }
                else
                {
                    _calc_stock = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
               }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }
        //***************************************************************************************************************//
        private void MultachatultraButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The Hidden state of mult decides the toggle, and QtéFac is set to match it, so
                // the two columns show and hide as a pair.
                if (vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                  
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = true;


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        //***************************************************************************************************************//
        private void DLultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies only while the date editor is visible. It then overwrites the DL cell of
                // every grid row with the chosen date, without the time part.
                if (DLultraDateTimeEditor1.Visible)
                {
                    foreach (UltraGridRow ug in vente_ultraGrid.Rows)
                    {

                        ug.Cells["DL"].Value = DLultraDateTimeEditor1.DateTime.Date;

                    }

                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }

        //***************************************************************************************************************//
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        //***************************************************************************************************************//
        private void MargecoeffultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked hides the Marge and Coeff columns; unchecked shows them. This is the
                // reverse of the other column checkboxes.
                if (margecoeffultraCheckEditor1.Checked)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
               }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = false;

               
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }

        //***************************************************************************************************************//
        private void puvultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked shows the PuvTTC column; unchecked hides it.
                if (puvultraCheckEditor1.Checked)
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = false;
                else
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = true;

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }

        //***************************************************************************************************************//
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit dispose, before the base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    }


    //******************************************************************************************************************//
}

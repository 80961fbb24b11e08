/*
 * Event handlers for an import form that check and complete grid rows, then pass button clicks to
 * load and save routines. Over-long article labels are flagged with a red cell and an "A" in PBM
 * LIB. Rows whose PBM EAN is "O" let the user pick an article from a search dialog, and the sales
 * grid can also record the EAN as an equivalence. Entering a family code fills in its label and
 * posting accounts from dataSet_article.famille. The rech and cpt_soc dialogs are created on first
 * use and reused by later clicks, and caught exceptions are passed to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;


namespace BraleZo.GestionCommerciale.divers.ImportIsis
{
    public partial class FormImportIsis : System.Windows.Forms.Form
    { 
        private void Articles_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Only LIBELLE edits are checked. With long_max_lib_art at 30, a 31-character
                // label turns red and sets PBM LIB to "A", while a 30-character one turns white
                // and clears the flag, so fixing the label removes the mark.
                if (e.Cell.Column.Key == "LIBELLE")
                {
                    if (e.Cell.Text.Length > long_max_lib_art)
                    {
                        e.Cell.Appearance.BackColor = Color.Red;
                        e.Cell.Row.Cells["PBM LIB"].Value = "A";
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Row.Cells["PBM LIB"].Value = "";
                    }
                }
            }
            catch (Exception exp)
            {
                // The exception is logged with the current company name and Program.maj and is not
                // rethrown, so the grid keeps working after a failure.
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Ventes_ultraGrid2_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            
        }

        private void Ventes_ultraGrid2_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "ID ART" || e.Cell.Column.Key == "PBM EAN")
                {
                    // Clicking ID ART or PBM EAN does nothing unless PBM EAN holds exactly "O".
                    if (e.Cell.Row.Cells["PBM EAN"].Text == "O")
                    {
                        // Charger_art runs only when the search form is first built, and the same
                        // rech instance is also used by the expiry grid.
                        if (rech == null)
                        {
                            rech = new Form_rech_art_vente(false);
                            rech.Charger_art();
                        }
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            // On OK the chosen article id and label are copied into the row before
                            // the equivalence question, so the message can show both labels.
                            e.Cell.Row.Cells["ID ART"].Value = rech.art_id;
                            e.Cell.Row.Cells["LIB BRALEZO"].Value = rech.libelle;
                            // Answering Yes passes the article id, converted to int, and the
                            // trimmed EAN to AjouterRef, while No keeps only the row update.
                            if (MessageBox.Show("Libellé  ISIS = " + e.Cell.Row.Cells["LIBELLE"].Text + " Libellé BRALEZO = " + e.Cell.Row.Cells["LIB BRALEZO"].Text + "\nVoulez vous rajouter le code : " + e.Cell.Row.Cells["EAN"].Text + " en equivalence à l'article " + e.Cell.Row.Cells["LIBELLE"].Text + " ?", "AJOUT EQUIVALENCE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                AjouterRef(Convert.ToInt32(e.Cell.Row.Cells["ID ART"].Value), e.Cell.Row.Cells["EAN"].Text.Trim());
                            }

                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Ventes_ultraGrid2_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
           
        }

        private void Perim_ultraGrid3_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {

            try
            {
                if (e.Cell.Column.Key == "IMPUTATION")
                {
                    // The account grid is built once and kept in cpt_soc, and cancelling the
                    // dialog leaves IMPUTATION unchanged.
                    if (cpt_soc == null)
                    {
                        cpt_soc = new BraleZo.GestionCommerciale.caisse.Form_grille_compte_societe(false);
                    }
                    if (cpt_soc.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Row.Cells["IMPUTATION"].Value = cpt_soc._poste_charge;
                    }
                }
                // This check is separate from the IMPUTATION one, but a cell has only one key, so
                // at most one branch runs per click.
                if (e.Cell.Column.Key == "ID ART" || e.Cell.Column.Key == "PBM EAN")
                {
                    if (e.Cell.Row.Cells["PBM EAN"].Text == "O")
                    {
                        if (rech == null)
                        {
                            rech = new Form_rech_art_vente(false);
                            rech.Charger_art();
                        }
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            // Unlike the sales grid, only the article id is set here, with no
                            // label and no equivalence prompt.
                            e.Cell.Row.Cells["ID ART"].Value = rech.art_id;
                          
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Famille_ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {


        }

        private void Famille_ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // This handler has no try/catch, so errors depend on SelectionFamille handling them.
            SelectionFamille(e.Cell.Row);
        }

        private void Famille_ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // A blank or whitespace code leaves the row as it is. For the code "12" the filter
                // becomes fam_id=12, so the text must form a valid filter expression. If no family
                // matches, [0] throws and the catch below logs it.
                if (e.Cell.Column.Key == "CODE BRALEZO" && e.Cell.Text.Trim().Length > 0)
                {
                    // The same filter runs three times, once for each copied column: label, sales
                    // account and charge account.
                    e.Cell.Row.Cells["LIBELLE BRALEZO"].Value = dataSet_article.famille.Select("fam_id=" + e.Cell.Text.Trim())[0]["fam_libelle"];
                    e.Cell.Row.Cells["POSTE VENTE"].Value = dataSet_article.famille.Select("fam_id=" + e.Cell.Text.Trim())[0]["fam_poste_produit"];
                    e.Cell.Row.Cells["POSTE CHARGE"].Value = dataSet_article.famille.Select("fam_id=" + e.Cell.Text.Trim())[0]["fam_poste_charge"];
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Enregistrer_familles_ultraButton1_Click(object sender, EventArgs e)
        {
            EnregistrerFamilles();
        }

        private void Articles_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
         
        }

        private void Articles_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                // Only a double-click on FAMILLE opens the family selection for that article row.
                if (e.Cell.Column.Key == "FAMILLE")
                {
                    SelectionnerFamilleArt(e.Cell.Row);
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Codes_articles_ultraButton2_Click(object sender, EventArgs e)
        {
          ChargerCodesArticles();  
        }

        private void Enr_codes_ultraButton1_Click(object sender, EventArgs e)
        {
            EnregistrerCodesLies();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization, and
            // the base form still disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows, for a chosen date range, a per-document VAT summary in a grid, split into three VAT codes
 * (0, 2 and 8) with their taxable bases, then lets the user print it or save it as an Excel file.
 * On load the range is reset to today; the OK button runs the query for either sales invoices or
 * deposit and payment invoices, depending on the radio buttons, and rebinds the grid to the
 * result. The window title is set by each load and reused as the print heading and the Excel file
 * name, so printing or exporting reflects the last loaded period. Every handler reports exceptions
 * through ClassErreur instead of letting them close the form.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    ///  Résumé factures tva 
    /// </summary>
    public partial class FormResumeTvaFacture : Form
    {
        /// <summary>
        ///  Résumé factures tva 
        /// </summary>
        public FormResumeTvaFacture()
        {
            // The designer controls must exist before the colour scheme is applied, because
            // Appliquer_couleur works on this form and its controls.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Met la date du jour en date de début et en date de fin
        /// </summary>
        private void Raz()
        {
            try
            {


                // The chained assignment gives both editors the same value, so the default range
                // is the current day only.
                this.deb_ultraDateTimeEditor2.DateTime = this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;


            }
            catch (Exception Ex)
            {

                // The error is logged with the current company name and Program.maj; both dates
                // then keep whatever values they already had.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Charger le résumé tva des factures ou des acomptes et règlements de la période
        /// </summary>
        private void Charger()
        {
            try
            {
                // A fresh connection object is built for each load from the shared settings in
                // Class_var, so nothing is kept between two loads.
                ClassBD Bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Bdd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date and the queries test date <
                // @fin, so the whole last day is included whatever its time: from 10/04 to 12/04
                // gives >= 10/04 00:00 and < 13/04 00:00, so a document dated 12/04 at 18:30 is
                // listed.
                Bdd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                if (fac_radioButton1.Checked)
                {
                    // Sales invoices have no payment mode, so that column is hidden in this mode;
                    // the query still returns an empty 'Mode reglt' column.
                    ultraGrid.DisplayLayout.Bands[0].Columns["Mode reglt"].Hidden = true;
                    this.Text = "Résumé factures tva du "+deb_ultraDateTimeEditor2.DateTime.ToShortDateString()+ " au "+ fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    #region selection des données
                    // Each amount is a correlated subquery over the invoice's lines in vente: HT
                    // and TTC take every line, while the TVA and BASE columns take only lines
                    // whose VAT code is 0, 2 or 8. A line with any other code therefore counts in
                    // HT and TTC but in no BASE column. When no line matches a code, SUM returns
                    // NULL and the cell stays empty instead of showing 0.
                    Bdd.Cmd.CommandText = " select fv_date as DATE, fv_fac_num as FACTURE , icf_bon as BC "
                                                   + "  , pers_nom+' '+pers_prenom as CLIENT "
                                                   + " , (select sum(v_ht) from vente where v_fac=fv_fac_num) as HT "
                                                   + " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=0) as TVA0 "
                                                   + " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=2) as TVA2 "
                                                   + " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=8) as TVA8 "
                                                   + " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=0) as BASE0 "
                                                   + " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=2) as BASE2 "
                                                   + " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=8) as BASE8 "
                                                   + " , (select sum(v_tva+v_ht) from vente where v_fac=fv_fac_num ) as TTC "
                                                   + "  , '' "
                                                   + "  as 'Mode reglt' "
                                                   + "  from  facture_vente "
                                                                + " join client_credit on cc_id=fv_cli "
                                                              + " join personne on pers_id=cc_pers "
                                                              + " left join info_compl_facture on icf_fac=fv_id "
                                                           + " where fv_date>=@deb and fv_date<@fin "
                                                             + " order by fv_date ";
                    #endregion
                }
                else
                {
                    // Deposits and payments both come from a payment, so the payment mode column
                    // is shown for them.
                    ultraGrid.DisplayLayout.Bands[0].Columns["Mode reglt"].Hidden = false;
                    this.Text = "Résumé TVA ACOMPTES du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    #region selection des données
                    // UNION ALL stacks deposit invoices (TYPE 'ACOMPTE') and payment invoices
                    // (TYPE 'REGLT'), keeping duplicates; the column names come from the first
                    // SELECT and the final ORDER BY DATE sorts the combined rows. Deposit invoices
                    // take their invoice number through a left join, so it is empty when the order
                    // has no matching row; payment invoices read it from accompte_client.
                    Bdd.Cmd.CommandText = " select fA_date as DATE,icbc_facture as FACTURE, fa_bon_commande as BC "
                                                                             + "  , pers_nom+' '+pers_prenom as CLIENT "
                                                                             + " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id) as HT "
                                                                             + " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as TVA0 "
                                                                             + " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as TVA2 "
                                                                             + " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as TVA8 "
                                                                             + " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as BASE0 "
                                                                             + " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as BASE2 "
                                                                             + " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as BASE8 "
                                                                             + " , (select sum(efa_tva+efa_ht) from elem_facture_acompte where efa_id=fa_id ) as TTC "
                                                                             + "  ,'ACOMPTE' as TYPE "
                                                                             + "  , mr_libelle "
                                                                             + "  as 'Mode reglt' "
                                                                             + "  from  facture_acompte "
                                                    + " join accompte_client on fa_acompte_client =ac_id "
                                                    + " join mode_reglement on mr_id=ac_mode  "
                                                    + " join client_credit on cc_id=ac_client join personne on pers_id=cc_pers "
                                                    + " left join  info_compl_bon_commande_habitat on icbc_bon=fa_bon_commande "
                                                           + " where fa_date>=@deb and fa_date<@fin "
                                           + " union all "
                                         + " select fr_date as DATE,ac_fac as FACTURE,ac_bc as BC "
                                                                             + "  , pers_nom+' '+pers_prenom as CLIENT "
                                                                             + " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id) as HT "
                                                                             + " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as TVA0 "
                                                                             + " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as TVA2 "
                                                                             + " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as TVA8 "
                                                                             + " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as BASE0 "
                                                                             + " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as BASE2 "
                                                                             + " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as BASE8"
                                                                             + " , (select sum(efr_tva+efr_ht) from elem_facture_reglt where efr_id=fr_id ) as TTC "
                                                                             + "  ,'REGLT' as TYPE "
                                                                             + "  , mr_libelle "
                                                                             + "  as 'Mode reglt' "
                                                                             + "  from  facture_reglt "
                                                    + " join accompte_client on fr_acompte_client =ac_id "
                                                    + " join mode_reglement on mr_id=ac_mode  "
                                                    + " join client_credit on cc_id=ac_client join personne on pers_id=cc_pers "
                                                           + " where fr_date>=@deb and fr_date<@fin "
                                                             + " order by DATE";

                    #endregion
                }
                // The result goes into a new DataTable that replaces the designer's data source,
                // so each load discards the previous rows.
                DataTable DR = new DataTable();
                Bdd.DataAdapter.SelectCommand = Bdd.Cmd;
                Bdd.DataAdapter.Fill(DR);
                ultraGrid.DataSource = DR;


            }
            catch (Exception Ex)
            {

                // On failure the grid keeps its previous content, though the title may already
                // name the new period.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        /// <summary>
        /// Imprimer la grille
        /// </summary>
        private void Imprimer()
        {
            try
            {

             
                // The grid is set again before each print so the document always follows the
                // current rows and layout.
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int Marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;
               
                // The title set by Charger names the mode and period; before the first load it is
                // the designer title "Résumé Factures Tva".
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two line breaks push the date and the company name below the centred title
                // line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing is printed if the user cancels the dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();

                }
            }
            catch (Exception Ex)
            {

                // Print errors are logged and the form stays open.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Exporter la grille
        /// </summary>
        private void Excel()
        {
            try
            {

                // The proposed name is the window title plus the extension, passed through
                // NormaliserNomFichier before the dialog opens, so a new load changes the
                // suggested name.
                this.saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are not exported, so the file contains the computed values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    // The export writes only when the user confirms a file name; cancelling leaves
                    // everything unchanged.
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {

                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Affiche les colonnes de la grille 
        /// </summary>
        private void Colonnes()
        {
            try
            {

                // The grid is passed to Form_affichage_colonnes, which is shown modally, so this
                // form waits until it closes.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception Ex)
            {

                // The error is logged with the company name and version, as in the other handlers.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Envoyer la grille dans excel ou l'imprimer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so these shortcuts reach the form whichever
            // control has focus.
            try
            {
                // Only Ctrl combinations are handled; other keys go on to the focused control
                // unchanged.
                if (e.Control)
                {
                    // Ctrl+P and Ctrl+X match the captions of the two toolbar buttons, which call
                    // the same methods.
                    if (e.KeyCode == Keys.P) Imprimer();
                    else if (e.KeyCode == Keys.X) Excel();
                }
            }
            catch (Exception Ex)
            {

                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Imprimer la grille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same path as Ctrl+P.
            Imprimer();
        }
        /// <summary>
        /// Envoyer la grille dans  Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same path as Ctrl+X.
            Excel();
        }

        /// <summary>
        /// Passer au composant suivant sur la touche Entrée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is shared by both date editors.
            try
            {
                // Enter is turned into Tab, moving focus in tab order from the start date to the
                // end date and then on.
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            }
            catch (Exception Ex)
            {

                // Errors from the key handling are logged only.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
       
        /// <summary>
        /// A l'entrée dans le composant, sélectionner la date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Both editors share this handler; selecting the whole text on entry means a typed
            // date replaces the old one instead of being inserted into it.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch
            {
               
            }
        }
       
        /// <summary>
        /// Filtrer la période
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The dates and the radio button choice are read at click time, so changing them has
            // no effect until OK is pressed again.
            Charger();
        }
       
        /// <summary>
        /// A l'affichage de la fenêtre, initialiser la période
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e)
        {
            // The designer's fixed dates are replaced by today; the grid stays empty until the
            // first OK.
            Raz();

        }
    }
}

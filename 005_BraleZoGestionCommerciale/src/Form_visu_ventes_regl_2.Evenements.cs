/*
 * Handles the events of a sales-and-payments viewing form built around an Infragistics grid,
 * `ultraGrid1`. Its top band holds sale rows and its child band holds payment rows. Most handlers
 * read cells of the active row, such as `v_bl`, `v_fac`, `v_date`, `v_poste`, `v_util` and
 * `v_ticket`, and pass them to printing, invoicing or client-change routines. The context menu
 * shows or hides items from that row's band, document numbers and the user's rights, and rows are
 * coloured by their payment mode code. Most handlers catch exceptions and report the full text
 * with the current company name and program version through `ClassErreur.Erreur`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.clients;
using BraleZo.Data.Modele;
using BraleZo.Printings;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.BD;
using BraleZo.Norme;
using Outils=BraleZo.VerifUnSeulProc.Outils;

using Class_societe = BraleZo.ComptaPaye.Class_societe;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        /// <summary>
        /// Runs its guards in a fixed order before opening the client-change dialog: no active row,
        /// then no BL number, then an existing invoice. Each failing guard shows a message and
        /// returns. A row with BL 1203 and an empty invoice cell therefore reaches the dialog,
        /// while the same row with an invoice number stops at the third check.
        /// </summary>
        private void Changer_client()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    MessageBox.Show("Pas de ligne sélectionnée ! Opération annulée");
                    return;
                }
                // `Text` is the cell's displayed text, so a BL shown as blanks trims to length 0
                // and counts as missing.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["v_bl"].Text.Trim().Length == 0)
                {
                    MessageBox.Show("Pas de BL à modifier ! Opération annulée");
                    return;
                }
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["v_fac"].Text.Trim().Length > 0)
                {
                    MessageBox.Show("Changement client facture impossible ! Opération annulée");
                    return;
                }
                // Once the earlier returns have run, this branch is only reached with a non-empty
                // BL and an empty invoice cell.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["v_bl"].Text.Trim().Length > 0)
                {                  
                    // `Convert.ToInt32` and `Convert.ToDateTime` throw on values they cannot
                    // convert, and `Value.ToString()` throws if the `divers` cell holds null. Any
                    // of these ends in the catch below, and no dialog opens.
                    BraleZo.GestionCommerciale.clients.Form_chgt_bl_client frm = new BraleZo.GestionCommerciale.clients.Form_chgt_bl_client(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), ultraGrid1.ActiveRow.Cells["divers"].Value.ToString().Trim());
                    // Calling `ShowDialog` on a form that is already disposed would throw
                    // `ObjectDisposedException`, so the dialog is shown only when the new form is
                    // still usable.
                    if (!frm.IsDisposed)
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // `Raz` runs only after an OK result, so cancelling the dialog leaves
                            // the grid as it was.
                            Raz();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole exception text, with its stack trace, is passed on together with the
                // company name and program version.
                ClassErreur.Erreur("Opération changement de mode de reglement annulée!\n" + ex.ToString(), Class_societe._nom_courant + " " + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        private void Form_visu_ventes_Load(object sender, EventArgs e)
        {
            // `Raz` is called once when the form loads.
            Raz();
        }

        private void Tiket_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow != null)
            {
                // Prints a ticket identified by the active row's date, station (`v_poste`) and
                // user (`v_util`). The other arguments are passed as empty strings and zeros.
                Impr_tiket(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), "", "", "", 0, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                        Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value), "", 0, 0, 0);
            }
        }

        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // `ContextMenuStrip1_Opening` cancels the menu unless the active row is also selected,
            // so selecting the row here keeps right-click usable after any row activation.
            ultraGrid1.ActiveRow.Selected = true;
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // `mvts` is reset with `Raz` before it is shown.
            mvts.Raz();
            mvts.Show();
        }

        /// <summary>
        /// Dispatches keyboard shortcuts in order: F3, Ctrl+P, Ctrl+F, Ctrl+Delete, Backspace, then
        /// Escape. Only the first matching branch runs.
        /// </summary>
        private void Form_visu_ventes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F3 is tested without looking at modifiers, so both F3 and Ctrl+F3 enter this
                // branch.
                if (e.KeyCode == Keys.F3)
                {
                    // Setting `SuppressKeyPress` also sets `Handled`, so the key does not go on to
                    // the grid or other controls.
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow != null)
                    {
                        if (e.Control)
                        {
                            // With Ctrl held, `demandeNom` is set to true before printing. Nothing
                            // in this method sets it back to false.
                            demandeNom = true;
                        }
                        Impr_tiket(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), "", "", "", 0, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                           Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value), "", 0, 0, 0);
                    }
                }
                else if (e.KeyCode == Keys.P && e.Control)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow != null)
                    {
                        // The row is printed by BL number when it has one. Otherwise it falls back
                        // to printing by date, station and user, the same as the toolbar button.
                        if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                        {
                            Impr_note_de_prix(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value), false);
                        }
                        else
                        {
                            Impr_note_de_prix(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), false, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                              Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value));
                        }
                    }
                }
                else if (e.KeyCode == Keys.F && e.Control)
                {
                    e.SuppressKeyPress = true;
                    // Ctrl+F invoices the sale only when the active row has a ticket number that
                    // is neither null nor `DBNull`.
                    if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["v_ticket"].Value != null && ultraGrid1.ActiveRow.Cells["v_ticket"].Value != DBNull.Value)
                    {
                        // The ticket number is converted to `Int64`, unlike the BL and invoice
                        // numbers, which are converted to `Int32`.
                        Class_vente.FacturerVente(Convert.ToInt64(ultraGrid1.ActiveRow.Cells["v_ticket"].Value));
                    }
                }
                else if (e.KeyCode == Keys.Delete && e.Control && Class_user._niveau < 3)
                {
                }
                else if (e.KeyCode == Keys.Back)
                {
                    // Backspace is consumed here and opens `mvts`, so it never reaches the focused
                    // control.
                    e.SuppressKeyPress = true;
                    mvts.Raz();
                    mvts.Show();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes the form through `Fermer`. The key press is not suppressed in
                    // this branch.
                    this.Fermer();
                }                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        /// <summary>
        /// Chooses how to print the active row. For a company of type "VIN", with
        /// `Class_params.caisse` false and an invoiced row, it opens the wine document editor on
        /// the invoice. Otherwise it prints the price note by BL or by date, station and user.
        /// </summary>
        private void Note_prix_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    // `_type_societe` is compared to "VIN" with `==`, which is case-sensitive, so
                    // "vin" takes the other branches.
                    if (Class_societe._type_societe == "VIN" && Class_params.caisse == false && ultraGrid1.ActiveRow.Cells["v_fac"].Text.Trim().Length > 0)
                    {
                        // The arguments are the invoice number, the document type "F" and `true`.
                        FormEditDocCommercialVin frm = new FormEditDocCommercialVin(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_fac"].Value), "F", true);
                        frm.ShowDialog();
                    }
                    else if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                    {
                        Impr_note_de_prix(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value), false);
                    }
                    else
                    {
                        Impr_note_de_prix(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), false, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                           Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        private void SélectionnerToutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Selectionner_tout();
        }

        private void ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Contrepasser();
        }

        private void ChangerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changer_sous_caisse();
        }

        private void ChangerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changer_sous_caisse();
        }

        private void Impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Visu_fac_toolStripButton2_Click(object sender, EventArgs e)
        {
            Visu_fac();
        }

        /// <summary>
        /// Decides whether the right-click menu opens and which items it shows. Top-band sale rows
        /// get client-change, add-payment and reversal items, and child-band payment rows get
        /// mode-change and payment-deletion items. Once `e.Cancel` is set to true, nothing later in
        /// the method sets it back to false.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!(this.modifs))
                {
                    // The menu is cancelled when `modifs` is false, but the visibility updates
                    // below still run.
                    e.Cancel = true;
                }
                // Both conditional items are hidden at each opening, so an item shown for a
                // previous row does not stay visible.
                contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = false;
                supprimerLeReglementToolStripMenuItem.Visible = false;
                // verif sélection pour clic droit
                if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Selected == false)
                {
                    e.Cancel = true;
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    mode_toolStripMenuItem1.Visible = false;
                    change_cli_toolStripMenuItem1.Visible = true;
                    ajouterRèglementToolStripMenuItem.Visible = true;
                    // A sale with neither a BL nor an invoice cannot change client but may be
                    // reversed. Later checks can still hide the reversal item.
                    if (ultraGrid1.ActiveRow.Cells["v_bl"].Value == DBNull.Value &&
                        ultraGrid1.ActiveRow.Cells["v_fac"].Value == DBNull.Value)
                    {
                        change_cli_toolStripMenuItem1.Visible = false;
                        contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = true;
                    }
                    else if (ultraGrid1.ActiveRow.Cells["v_bl"].Text.Trim().Length > 0 &&
                        ultraGrid1.ActiveRow.Cells["v_fac"].Text.Trim().Length == 0)
                    {
                        // A sale with a BL but no invoice may change client, and the reversal item
                        // stays hidden.
                        change_cli_toolStripMenuItem1.Visible = true;
                        contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // An invoiced sale cannot change client. The reversal item keeps the
                        // hidden state set at the start of the method.
                        change_cli_toolStripMenuItem1.Visible = false;
                    }
                    // A sale row with no payment mode text cannot be reversed, whatever the
                    // document checks above decided.
                    if (ultraGrid1.ActiveRow.Cells["v_modp"].Text.Trim().Length == 0)
                    {
                        contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = false;
                    }
                    // The right is cast straight to `bool`. A missing key yields null, the cast
                    // throws, and the catch reports the error.
                    if ((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"] == false)
                    {
                        contrepasserLaLigneSélectionnéeToolStripMenuItem.Visible = false;
                    }
                }
                else if (ultraGrid1.ActiveRow.Band.Index == 1)
                {
                    // Payment rows offer the mode change and never the client change.
                    mode_toolStripMenuItem1.Visible = true;
                    change_cli_toolStripMenuItem1.Visible = false;
                    // Deletion is offered only for a payment row whose `Tag` text equals
                    // `tagprobleme` and whose user level is at most `niveauSupprRegl`. For
                    // example, with a threshold of 2, a level-1 user sees the item and a level-3
                    // user does not.
                    if (ultraGrid1.ActiveRow.Tag != null && ultraGrid1.ActiveRow.Tag.ToString() == this.tagprobleme &&
                        Class_user._niveau <= this.niveauSupprRegl)
                    {
                        supprimerLeReglementToolStripMenuItem.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        private void Change_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Changer_client();
        }

        private void UltraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void ChoixDesColonnesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The column-choice dialog receives the grid itself and is shown modally.
                BraleZo.ComptaPaye.DIVERS.Form_affichage_colonnes frm = new BraleZo.ComptaPaye.DIVERS.Form_affichage_colonnes(this.ultraGrid1);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        private void Tri_toolStripButton2_Click(object sender, EventArgs e)
        {
            Tri_regl();
        }

        private void Mode_reglt_toolStripButton2_Click(object sender, EventArgs e)
        {
            Recap_regl();
        }

        private void Mode_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Change_mode();
        }

        private void UltraGrid1_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            // The totals are recalculated after every filter change, so they follow the rows
            // currently filtered in.
            CalculerTotal();
        }

        private void ControlerLesRèglementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ControleReglements();
        }

        private void AfficherLesRèglementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `ExpandAll(true)` expands rows recursively, which shows every payment row under its
            // sale.
            this.ultraGrid1.Rows.ExpandAll(true);
        }

        private void AfficherRegltoolStripButton2_Click(object sender, EventArgs e)
        {
            this.ultraGrid1.Rows.ExpandAll(true);
        }

        private void SupprimerLeReglementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnnulerReglement();
        }

        private void AjouterRèglementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AjouterReglement();
        }

        private void UltraGrid1_MouseHover(object sender, EventArgs e)
        {
        }

        private void UltraGrid1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void UltraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void Fourn_ultraDropDown1_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cancel is unconditional, so this drop-down never opens.
            e.Cancel = true;
        }

        /// <summary>
        /// Colours each row as the grid initialises it, but only when `initrow` and the
        /// `vente_coul_mode_r` setting are both true. Top-band rows read the mode from `v_modp`,
        /// and child rows read it from `regl_mode`.
        /// </summary>
        private void UltraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if(initrow==true && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_coul_mode_r==true)
                {
                    string nom="";
                    if(e.Row.Band.Index==0)
                    {
                        nom="v_modp";
                    }
                    else
                    {
                        nom="regl_mode";
                    }
                    // `Exists` stops a band without the mode column from throwing on the cell
                    // lookup.
                    if(e.Row.Band.Columns.Exists(nom)==true)
                    {
                        // The cell value is compared as text. A mode value of 6 gives "6" and
                        // LightCoral, while codes outside 2 to 8 keep the default back colour.
                        if(e.Row.Cells[nom].Value.ToString()=="2")
                        {
                            e.Row.Appearance.BackColor=Color.FromArgb (128,255,128);
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="3")
                        {
                            e.Row.Appearance.BackColor=Color.Violet ;
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="4")
                        {
                            e.Row.Appearance.BackColor=Color.MediumSlateBlue ;
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="5")
                        {
                            e.Row.Appearance.BackColor=Color.CornflowerBlue ;
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="6")
                        {
                            e.Row.Appearance.BackColor=Color.LightCoral;
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="7")
                        {
                            e.Row.Appearance.BackColor=Color.GreenYellow;
                        }
                        else if(e.Row.Cells[nom].Value.ToString()=="8")
                        {
                            e.Row.Appearance.BackColor=Color.LightGray ;
                        }                        
                    }
                    // Runs after the mode colouring, so an invoiced sale row with `v_divers` text
                    // ends up GreenYellow whatever its mode colour was.
                    if (e.Row.Band.Index == 0 && e.Row.Cells["v_fac"].Text.Trim().Length > 0 && e.Row.Cells["v_divers"].Text.Trim().Length>0)
                    {                        
                        e.Row.Appearance.BackColor = Color.GreenYellow;  
                    }                    
                }
            }
            catch (Exception ebug)
            {
               ClassErreur.Erreur( ebug.ToString(), Class_societe._nom_courant + " " + BraleZo.VerifUnSeulProc.Outils.VersionProgramme);
            }
        }

        private void NeVisualiserQueLesComptesSociétéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisuCompteSoc();
        }

        private void RecapParModeDeRèglementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Recap_regl();
        }

        private void ContrepasserLaLigneSélectionnéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The active row is passed as it is. The menu item is visible only when
            // `ContextMenuStrip1_Opening` allowed reversal for that row.
            AnnulerLigne(this.ultraGrid1.ActiveRow);
        }

        private void VentesContrePasséesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VentesContrePassees();
        }

        private void LignesAvecVentesNégativesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ventesneg();
        }

        private void Fac_toolStripButton2_Click(object sender, EventArgs e)
        {
            // Uses the same ticket check and invoicing call as the Ctrl+F shortcut.
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["v_ticket"].Value != null && ultraGrid1.ActiveRow.Cells["v_ticket"].Value != DBNull.Value)
            {
                Class_vente.FacturerVente(Convert.ToInt64(ultraGrid1.ActiveRow.Cells["v_ticket"].Value));
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // `Charger` runs when the date confirmation button is clicked.
            Charger();
        }
    }
}

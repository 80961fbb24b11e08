/*
 * Runs a client record screen for blue-fuel customers: a search grid on the left and identity,
 * address and fuel fields on the right, driven by a toolbar and keyboard shortcuts. Activating a
 * grid row copies its cells into the fields through Charger_infos. The modif, nvo_cli and nvo_pers
 * flags track whether an edit or a creation is open. While any of them is set, modify, new, delete
 * and field loading are refused. Raz clears all the fields and flags and restores the toolbar
 * buttons. When the form is opened for selection, selectionner returns the chosen client through
 * num_cli and nom_cli and closes it with DialogResult.OK.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_carbu_bleu : Form
    {
        /// <summary>
        /// Copied from Class_params._tactile when the form is created; the handlers test both this
        /// copy and the live setting, so touch mode applies if either one is true.
        /// </summary>
        private bool _tactile = Class_params._tactile;

        /// <summary>
        /// nvo_pers, nvo_cli and modif mark the open edit state and are cleared only by Raz. select
        /// records that the form was opened to pick a client, not just to browse.
        /// </summary>
        private bool nvo_pers, nvo_cli, modif, select;

        /// <summary>
        /// Outputs read by the caller after a selection: set by selectionner from the pers_nom and
        /// pers_prenom cells and the pers_id cell, and cleared by Raz.
        /// </summary>
        public string nom_cli = "";
        public int num_cli = 0;

        /// <summary>
        /// Search text to restore: Raz copies it into the search box, chercher_nom sets it, and a
        /// successful selection clears it so the next opening starts empty.
        /// </summary>
        public string nom_recherche = "";
        /// <summary>
        /// Set when the caller wants a new record started at once: in selection mode Raz then calls
        /// Nvo, and the visibility handler leaves focus where it is instead of moving it to the
        /// search box.
        /// </summary>
        private bool _nvo;
        public int _pers_id;

        public decimal _montant_achat;

        private DataTable dtcarbubleu = new DataTable();

        /// <summary>
        /// selection sets select, which controls whether Raz starts a new record. nvo is kept in
        /// _nvo for the same decision.
        /// </summary>
        public Form_fiche_client_carbu_bleu(bool selection, bool nvo)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            select = selection;
            _nvo = nvo;
            // In touch mode the form is narrowed to 1000 and the splitter is moved to the full
            // width, so the fixed search panel takes the whole window. Grid columns auto-fit, the
            // larger font suits finger use, and the big cancel button is shown.
            if (Class_params._tactile)
            {
                Width = 1000;
                splitContainer1.SplitterDistance = Width;
                rech_ultraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 16, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, 0);
                annul_ultraButton1.Visible = true;
            }
        }

        /// <summary>
        /// Puts the form back to its idle state. It runs on Load, after a deletion, on cancel and
        /// from Nvo when _nvo is false.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Users with a level above 4 lose delete, print and Excel unless the company type
                // is "vetement". The Ctrl+X and Ctrl+P shortcuts test the same Visible flags, so
                // the shortcuts are blocked too.
                if ((Utilisateur.Class_user._niveau > 4) &&
                    (ComptaPaye.Class_societe._type_societe != "vetement"))
                {
                    SUPPR_toolStripButton1.Visible = false;
                    imprimerctrlPToolStripMenuItem.Visible = false;
                    excelctrlXToolStripMenuItem.Visible = false;
                }

                // Flags are cleared before the Nvo call below, otherwise Nvo's "already editing"
                // guard would refuse to start the new record.
                nvo_cli = false;
                nvo_pers = false;
                num_cli = 0;
                nom_cli = "";
                modif = false;
                _pers_id = 0;
                
                num_navire_ultraTextEditor1.Text = "";
                armateur_ultraTextEditor.Text = "";
                nom_navire_ultraTextEditor.Text = "";
                adr1_ultraTextEditor3.Text = "";
                cpost_ultraMaskedEdit3.Text = "";
                ville_ultraTextEditor7.Text = "";
                tel_ultraMaskedEdit1.Text = "";
                gsm_ultraMaskedEdit2.Text = "";
                fax_ultraMaskedEdit4.Text = "";
                email_ultraTextEditor1.Text = "";
                // Null empties the date editors instead of leaving the design-time date in them.
                deb_ultraDateTimeEditor2.Value = null;
                fin_ultraDateTimeEditor1.Value = null;

                
                carbu_comboBox1.SelectedItem = null;

                // Idle toolbar: Save is hidden, while Modify and New are shown and enabled.
                // modifier and Nvo reverse this.
                enr_toolStripButton.Visible = false;
                enr_toolStripButton.Enabled = false;
                modif_toolStripButton.Visible = true;
                modif_toolStripButton.Enabled = true;
                nvo_toolStripButton.Enabled = true;
                nvo_toolStripButton.Visible = true;

                if (nom_recherche != "")
                {
                    recherche_ultraTextEditor.Text = nom_recherche;
                }
                else
                {
                    recherche_ultraTextEditor.Text = "";
                }
                rech_prenom_ultraTextEditor1.Text = "";
                // Nvo only calls Raz when _nvo is false, so this call cannot loop back into Raz.
                if (select && _nvo)
                {
                    Nvo();
                }
                else
                {
                    recherche_ultraTextEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Stores the name for the next Raz and activates the first grid row when there is one.
        /// Activating it fires AfterRowActivate, which loads that row into the fields.
        /// </summary>
        public void chercher_nom(String nom)
        {
            try
            {
                nom_recherche = nom;
                if (rech_ultraGrid.Rows.Count > 0)
                {
                    rech_ultraGrid.Rows[0].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        private void Rechercher()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }


        }

        /// <summary>
        /// Switches to edit mode for the record already shown. It is refused with a message if
        /// another edit or creation is open, and it does nothing if the Modify button is disabled.
        /// </summary>
        private void modifier()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\n" +
                                    "Vous ne pouvez en modifier une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                if (modif_toolStripButton.Enabled)
                {
                    modif = true;
                    enr_toolStripButton.Visible = true;
                    enr_toolStripButton.Enabled = true;
                    modif_toolStripButton.Visible = false;
                    modif_toolStripButton.Enabled = false;
                    nvo_toolStripButton.Enabled = false;
                    nvo_toolStripButton.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Starts a new record. When _nvo is false the fields are cleared first through Raz. When
        /// it is true, Raz has already run before calling here.
        /// </summary>
        private void Nvo()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\n" +
                                    "Vous ne pouvez en créer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                if (!_nvo)
                {
                    Raz();
                }
                // Both creation flags are set. They block Charger_infos, so moving through the
                // grid no longer overwrites the fields being typed in.
                nvo_cli = true;
                nvo_pers = true;
                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                modif_toolStripButton.Visible = false;
                modif_toolStripButton.Enabled = false;
                nvo_toolStripButton.Enabled = false;
                nvo_toolStripButton.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Copies the active grid row into the detail fields. It returns at once during an edit or
        /// creation so the user's changes are not lost.
        /// </summary>
        private void Charger_infos()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers )
                {
                    return;
                }
                if (rech_ultraGrid.ActiveRow != null)
                {
                    num_navire_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["ccb_numero_navire"].Value.ToString();
                    armateur_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["ccb_nom_personne"].Value.ToString();
                    nom_navire_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["ccb_nom_navire"].Value.ToString();
                    adr1_ultraTextEditor3.Text = rech_ultraGrid.ActiveRow.Cells["ccb_adresse"].Value.ToString();
                    cpost_ultraMaskedEdit3.Text = rech_ultraGrid.ActiveRow.Cells["ccb_code_postale"].Value.ToString();
                    ville_ultraTextEditor7.Text = rech_ultraGrid.ActiveRow.Cells["ccb_localite"].Value.ToString();
                    // The stored cg_conteneur number is 1-based while the combo index is 0-based.
                    // A value of "3" selects item 2, and "0" gives -1, which clears the selection.
                    // A non-numeric or out-of-range value throws and is logged by the catch.
                    carbu_comboBox1.SelectedIndex = Convert.ToInt32( rech_ultraGrid.ActiveRow.Cells["cg_conteneur"].Value.ToString())-1;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        private void Enregistrer()
        {
        }

        /// <summary>
        /// Clears the form, then sets DialogResult to Cancel, which closes the form when it was
        /// shown modally. It is also reached through Escape, because the form previews keys.
        /// </summary>
        private void annuler()
        {
            Raz();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns the active row to the caller. num_cli comes from pers_id, and nom_cli is the
        /// trimmed surname and first name joined by one space, for example "DUPONT" and "Jean "
        /// give "DUPONT Jean". Setting DialogResult to OK closes a modal form.
        /// </summary>
        private void selectionner()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value);
                    nom_cli = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " +
                              rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    DialogResult = DialogResult.OK;
                    nom_recherche = "";
                    return;
                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                    return;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Deletes the selected client after confirmation. It is refused during an edit, and it
        /// needs exactly one selected row. The confirmation text shows the active row's "client"
        /// cell, while the delete uses that row's pers_id.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\n" +
                                    "Vous ne pouvez en supprimer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                if (rech_ultraGrid.Selected.Rows.Count == 1)
                {
                    DialogResult messab =
                        MessageBox.Show(
                            "Êtes vous sur(e) de vouloir supprimer le client : " +
                            rech_ultraGrid.ActiveRow.Cells["client"].Value.ToString(),
                            "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo);
                    if (messab == DialogResult.Yes)
                    {
                        // A fresh connection object is built from the Class_var settings for this
                        // single deletion.
                        BD.ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                            Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            // Both deletes run in one transaction. The client_gnr rows that point
                            // at the person are removed before the personne row, and a DbException
                            // rolls both back, so the client either disappears entirely or not at
                            // all.
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            // Registers the current user id on this connection before any
                            // statement runs.
                            ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                            bd.AjouterParam("@pers_id", Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value));
                            bd.Cmd.CommandText = "delete from client_gnr where cf_pers=@pers_id ";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            // Raz clears the fields that still show the deleted client.
                            Raz();
                        }
                        catch (DbException ex)
                        {
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
                        }
                        finally
                        {
                            // Runs on every path, so the connection is also closed when a
                            // non-database exception skips the rollback branch.
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client a supprimer !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Convert.ToString(Program.maj));
            }
        }




        /// <summary>
        /// Prints the grid only when it has rows. It shows the phone columns for the printout and
        /// hides them again afterwards, whether or not the dialog was accepted.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (rech_ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int i = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    affiche_colonnes();
                    ultraGridPrintDocument1.Header.TextCenter =
                        ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company lines below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" +
                                                              ComptaPaye.Class_societe._nom_courant + " ( " +
                                                              ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                    cacher_colonnes();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Exports the grid, with the phone columns temporarily shown, to an .xlsx file the user
        /// picks. The default name is the window title with "/" replaced by "_", giving "FICHE
        /// CLIENT CARBURANT BLEU.xlsx".
        /// </summary>
        private void Excel()
        {
            try
            {
                affiche_colonnes();
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // ExportFormulas is false, so computed cells are written as their values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(rech_ultraGrid, saveFileDialog1.FileName);
                }
                cacher_colonnes();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Convert.ToString(Program.maj));
            }
        }


        /// <summary>
        /// Reveals the pers_tel and pers_gsm columns of the first band for print and export.
        /// cacher_colonnes hides them again afterwards.
        /// </summary>
        private void affiche_colonnes()
        {
            try
            {
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = false;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = false;
               }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Convert.ToString(Program.maj));
            }
        }

        private void cacher_colonnes()
        {
            try
            {
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = true;
              }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Convert.ToString(Program.maj));
            }
        }





        private void Form_fiche_cliisseur_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Shortcuts work from any control because the form previews keys. Escape cancels. Ctrl+M,
        /// N and S run modify, new and save. Ctrl+X and Ctrl+P only work while their menu items are
        /// visible.
        /// </summary>
        private void Form_fiche_cliisseur_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape))
            {
                annuler();
                return;
            }
            else if (e.Control)
            {
                if (e.KeyCode == Keys.M)
                {
                    modifier();
                    return;
                }
                else if (e.KeyCode == Keys.N)
                {
                    Nvo();
                    return;
                }
                else if (e.KeyCode == Keys.S)
                {
                    Enregistrer();
                    return;
                }
                else if ((e.KeyCode == Keys.X) && (excelctrlXToolStripMenuItem.Visible))
                {
                    Excel();
                    return;
                }
                else if ((e.KeyCode == Keys.P) && (imprimerctrlPToolStripMenuItem.Visible))
                {
                    Imprimer();
                    return;
                }
            }
        }

        /// <summary>
        /// Shared by the detail editors: Enter sends Tab, so pressing Enter moves focus to the next
        /// field in tab order.
        /// </summary>
        private void nom_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void modif_toolStripButton_Click(object sender, EventArgs e)
        {
            modifier();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        /// <summary>
        /// Handles text changes in both search boxes, the armateur box and the navire box, so
        /// either one triggers the search.
        /// </summary>
        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            Rechercher();
        }


        /// <summary>
        /// Selecting the newly active row keeps the highlighted row in step with keyboard and
        /// programmatic activation, and the fields then follow it through Charger_infos.
        /// </summary>
        private void rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (rech_ultraGrid.ActiveRow != null)
            {
                rech_ultraGrid.ActiveRow.Selected = true;
                Charger_infos();
            }
        }



        /// <summary>
        /// Lets the user move through the grid without leaving the search box. Down and Up wrap
        /// around: with 5 rows, Down on row 4 goes to row 0 and Up on row 0 goes to row 4. Enter
        /// selects the row.
        /// </summary>
        private void recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // SuppressKeyPress stops the arrow key from also moving the caret in the text
                    // box.
                    e.SuppressKeyPress = true;
                    // Reads ActiveRow.Index directly. With no active row this throws, and the
                    // catch below logs it.
                    if (rech_ultraGrid.ActiveRow.Index < rech_ultraGrid.Rows.Count - 1)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index + 1];
                    }
                    else
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (rech_ultraGrid.ActiveRow.Index > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index - 1];
                    }
                    else
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.Rows.Count - 1];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Wired to both Activated and VisibleChanged, so it runs each time the form is shown or
        /// regains focus. Focus moves to the search box unless a new record was requested.
        /// </summary>
        private void Form_fiche_client_credit_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                if (!_nvo)
                {
                    ActiveControl = recherche_ultraTextEditor;
                }
                // In touch mode the form is pinned to the top-left corner, and
                // lancer_thread_clavier(false) is called unless
                // FormParamsDivers.tactile_sans_clavier is set.
                if ((_tactile) || (Class_params._tactile))
                {
                    Top = 0;
                    Left = 0;
                    if (societe_parametres.FormParamsDivers.tactile_sans_clavier == false)
                    {
                        BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                    }
                }
            }
        }

        private void rech_ultraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            selectionner();
        }

        private void rech_ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        /// <summary>
        /// Enter in the grid selects only when a row is active. The search-box version has no such
        /// check.
        /// </summary>
        private void rech_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && (rech_ultraGrid.ActiveRow != null))
            {
                selectionner();
            }
        }

        /// <summary>
        /// In touch mode a single tap selects the client. Otherwise a double click or Enter is
        /// needed.
        /// </summary>
        private void rech_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if ((_tactile) || (Class_params._tactile))
                {
                    selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        private void annul_ultraButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        /// <summary>
        /// Enter in this editor calls Enregistrer directly instead of moving to the next field.
        /// </summary>
        private void twit_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }

        private void SUPPR_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

          private void imprimerctrlPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excelctrlXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void ultraLabel21_Click(object sender, EventArgs e)
        {
        }

        private void EditerFicheInfoPersoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Lets a user search, view, create, edit and delete GNR clients, and can also run as a picker that
 * hands the chosen client back to its caller. The grid is bound to a dataset table that raz()
 * fills, and the two search boxes narrow it through the binding source's Filter. Activating a grid
 * row copies that row into the detail editors. The modif, nvo_cli and nvo_pers flags, together
 * with the toolbar buttons' Enabled state, decide which of modifier, Nvo, Enregistrer and
 * Supprimer may run. In picker mode, selectionner and Enregistrer leave num_cli and nom_cli filled
 * and set DialogResult to OK; annuler sets it to Cancel.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using System.Data.Common;
using BraleZo.RecupErreur;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_gnr : Form
    {
        /// <summary>
        /// modif is true while an existing record is being edited; nvo_cli and nvo_pers are true
        /// while a new one is being entered. select means the form is a picker, and _nvo means it
        /// should open straight into new-client entry.
        /// </summary>
        bool nvo_pers, nvo_cli, modif, select, _nvo;
        /// <summary>
        /// num_cli and nom_cli are the form's output: the chosen or just-saved client's id and its
        /// "nom prenom" text, read by the caller once the dialog returns OK.
        /// </summary>
        public int num_cli;
        public string nom_cli = "";
        public int _pers_id;
        public decimal _montant_achat;

        /// <summary>
        /// Captured once at construction; the handlers test both this copy and the live
        /// Class_params._tactile, so either one being true turns on touch behaviour.
        /// </summary>
        bool _tactile = Class_params._tactile;

        /// <summary>
        /// A name prefix to preload into the search box. raz() reapplies it on every reset until
        /// selectionner() clears it.
        /// </summary>
        public string nom_recherche = "";

        /// <summary>
        /// selection turns on picker mode, and nvo makes raz() go straight into Nvo() once the form
        /// loads.
        /// </summary>
        public Form_fiche_client_gnr(bool selection, bool nvo)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = selection;
            _nvo = nvo;

            if (Class_params._tactile)
            {
                Width = 1000;
                // With the first panel fixed, moving the splitter to the form's full width lets
                // the search grid take the whole width in touch mode.
                splitContainer1.SplitterDistance = Width;
                rech_ultraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                annul_ultraButton1.Visible = true;
            }
        }

        

        /// <summary>
        /// Resets the form to browse mode. It reloads the table, applies role restrictions, clears
        /// the edit flags and every detail field, restores the toolbar to Modifier/Nouveau, and
        /// then either starts new-client entry or focuses the search box. Save, delete and cancel
        /// all end by calling it.
        /// </summary>
        void raz()
        {
            try
            {
                client_gnrTableAdapter.Fill_by_client_gnr(dataSet_clients.client_gnr);

                // Users above level 4 lose delete, print and Excel export unless the company type
                // is "vetement". The Ctrl+P and Ctrl+X shortcuts check Visible, so hiding these
                // items blocks them too.
                if (Class_user._niveau > 4 && Class_societe._type_societe!= "vetement")
                {
                    SUPPR_toolStripButton1.Visible = false;
                    imprimerctrlPToolStripMenuItem.Visible = false;
                    excelctrlXToolStripMenuItem.Visible = false;
                }

                nvo_cli = false;
                nvo_pers = false;
                num_cli = 0;
                nom_cli = "";
                modif = false;
                _pers_id = 0;
                id_ultraLabel.Text = "";
                nom_ultraTextEditor.Text = "";
                prenom_ultraTextEditor.Text = "";
                adr1_ultraTextEditor3.Text = "";
                adr2_ultraTextEditor2.Text = "";
                cpost_ultraMaskedEdit3.Text = "";
                ville_ultraTextEditor7.Text = "";
                tel_ultraMaskedEdit1.Text = "";
                gsm_ultraMaskedEdit2.Text = "";
                fax_ultraMaskedEdit4.Text = "";
                email_ultraTextEditor1.Text = "";

                // Index 0 is "Monsieur". Enregistrer saves the index plus one, so a cleared form
                // defaults to civilité 1.
                civ_comboBox1.SelectedIndex = 0;
                naissance_ultraDateTimeEditor1.Value = null;

                // Index 0 is "1 - JERRICAN", which Enregistrer saves as conteneur 1.
                conteneur_comboBox1.SelectedIndex = 0;

                enr_toolStripButton.Visible = false;
                enr_toolStripButton.Enabled = false;

                modif_toolStripButton.Visible = true;
                modif_toolStripButton.Enabled = true;

                nvo_toolStripButton.Enabled = true;
                nvo_toolStripButton.Visible = true;

                // Assigning the search text fires TextChanged, which runs rechercher() and
                // rebuilds the grid filter from the preset name.
                if(nom_recherche != "")
                {
                    recherche_ultraTextEditor.Text = nom_recherche;
                }
                else
                {
                    recherche_ultraTextEditor.Text = "";
                }

                rech_prenom_ultraTextEditor1.Text = "";

                // Nvo() calls raz() only when _nvo is false, and raz() calls Nvo() only when it is
                // true, so the two never loop. Because the edit flags were cleared just above,
                // Nvo()'s guard lets it through.
                if (select && _nvo)
                    Nvo();
                else
                    recherche_ultraTextEditor.Focus();
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows only clients whose surname starts with nom, sorted by surname then first name, and
        /// activates the first match. Activating that row makes AfterRowActivate load it into the
        /// detail fields.
        /// </summary>
        public void chercher_nom(string nom)
        {
            try
            {
                nom_recherche = nom;
                clientgnrBindingSource.Sort = "pers_nom asc, pers_prenom asc";
                // Each single quote is doubled so it stays inside the filter literal; "O'Neil"
                // becomes pers_nom like 'O''Neil%'. A null nom is treated as empty.
                clientgnrBindingSource.Filter = " pers_nom like '" + (nom ?? "").Replace("'", "''") + "%'";
                if (((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).Rows.Count > 0)
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).Rows[0].Activate();
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs on every keystroke in either search box. It replaces any filter set by
        /// chercher_nom.
        /// </summary>
        void rechercher()
        {
            try
            {
                // The name box matches anywhere inside the client column, while the first-name box
                // matches only at the start of pers_prenom. "dup" with "je" keeps rows whose
                // client contains "dup" and whose pers_prenom starts with "je".
                string filtre = " (client like '%" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%' and " +
                "pers_prenom like '" + rech_prenom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%')" ;

                clientgnrBindingSource.Filter = filtre;
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Switches to edit mode for the client currently loaded in the detail fields. It refuses
        /// while another edit or creation is pending, and otherwise swaps Modifier/Nouveau for
        /// Enregistrer.
        /// </summary>
        void modifier()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en modifier une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                // Once modifier() or Nvo() has run, this button is disabled, so a repeated Ctrl+M
                // has no effect until raz() restores it.
                if (modif_toolStripButton.Enabled)
                {
                    modif = true;
                    enr_toolStripButton.Visible = true;
                    enr_toolStripButton.Enabled = true;
                    modif_toolStripButton.Visible = false;
                    modif_toolStripButton.Enabled = false;
                    nvo_toolStripButton.Enabled = false;
                    nvo_toolStripButton.Visible = false;

                    civ_comboBox1.Focus();
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Starts entry of a new client; both the personne record and the client_gnr record count
        /// as new. When the form was not opened in new mode, raz() runs first so no data from the
        /// previously viewed client is left in the fields.
        /// </summary>
        void Nvo()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en créer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }
                if (!_nvo)
                    raz();
                nvo_cli = true;
                nvo_pers = true;
                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                modif_toolStripButton.Visible = false;
                modif_toolStripButton.Enabled = false;
                nvo_toolStripButton.Enabled = false;
                nvo_toolStripButton.Visible = false;
                // ActiveControl is set as well as calling Focus, so the civilité box is the active
                // control even when this runs before the form is visible, as it does from raz()
                // during Load.
                ActiveControl = civ_comboBox1; 
                civ_comboBox1.Focus();
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copies the active grid row into the detail editors. It does nothing while an edit or
        /// creation is pending, so moving through the grid cannot overwrite fields the user is
        /// typing into.
        /// </summary>
        void charger_infos()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers) return;
                if (((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow != null)
                {
                    // pers_civ is stored one-based and the combo list is zero-based; a stored 2
                    // selects index 1, "Madame".
                    civ_comboBox1.SelectedIndex = Convert.ToInt32(((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_civ"].Value) - 1;

                    id_ultraLabel.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_id"].Value.ToString();
                    nom_ultraTextEditor.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_nom"].Value.ToString();
                    prenom_ultraTextEditor.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_prenom"].Value.ToString();
                    adr1_ultraTextEditor3.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_adr1"].Value.ToString();
                    adr2_ultraTextEditor2.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_adr2"].Value.ToString();
                    cpost_ultraMaskedEdit3.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_cpost"].Value.ToString();
                    // The city editor is filled from the pers_bdis cell, the same field that
                    // Enregistrer writes as cli.ville.
                    ville_ultraTextEditor7.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_bdis"].Value.ToString();
                    tel_ultraMaskedEdit1.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_tel"].Value.ToString();
                    gsm_ultraMaskedEdit2.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_gsm"].Value.ToString();
                    fax_ultraMaskedEdit4.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_fax"].Value.ToString();
                    email_ultraTextEditor1.Text = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_email"].Value.ToString();
                    naissance_ultraDateTimeEditor1.Value = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_date_naiss"].Value.ToString();
                    // cg_conteneur is also one-based: a stored 3 selects index 2, "3 - FUT".
                    conteneur_comboBox1.SelectedIndex = Convert.ToInt32(((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["cg_conteneur"].Value.ToString()) -1;
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Validates the detail fields, copies them into a Class_client_gnr, and saves it. This is
        /// allowed only while the Enregistrer button is enabled, that is after modifier() or Nvo().
        /// </summary>
        void Enregistrer()
        {
            try
            {
                if (enr_toolStripButton.Enabled)
                {
                    // The first address line and the city are required before any other check
                    // runs.
                    if (adr1_ultraTextEditor3.Text.Trim() == "" || ville_ultraTextEditor7.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez enregistrer l'adresse complete !");
                        adr1_ultraTextEditor3.Focus();
                        return;
                    }

                    // The two flags tell the client object whether the personne and client_gnr
                    // records are new or already exist.
                    Class_client_gnr cli = new Class_client_gnr(nvo_pers, nvo_cli);

                    // When editing, the existing id shown in id_ultraLabel identifies the record.
                    // For a new person it is left unset.
                    if (modif || !nvo_pers)
                    {
                        cli.pers_id = Convert.ToInt32(id_ultraLabel.Text);
                    }

                    // Apostrophes are turned into spaces in the name, first-name, address and city
                    // fields, but not in the phone or e-mail fields.
                    cli.nom = nom_ultraTextEditor.Text.Replace("'", " ");
                    if (cli.nom.Trim() == "")
                    {
                        MessageBox.Show("Vous devez au moins saisir un nom pour votre client ! Enregistrement annulé...");
                        return;
                    }
                    if (civ_comboBox1.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez saisir la civilité ! Enregistrement annulé...");
                        return;
                    }

                    // Stored one-based to match how charger_infos reads pers_civ back.
                    cli.civ = (civ_comboBox1.SelectedIndex + 1).ToString();

                    cli.prenom = prenom_ultraTextEditor.Text.Replace("'", " ");


                    cli.adr1 = adr1_ultraTextEditor3.Text.Replace("'", " ");
                    cli.adr2 = adr2_ultraTextEditor2.Text.Replace("'", " ");
                    cli.tel = tel_ultraMaskedEdit1.Text;
                    cli.gsm = gsm_ultraMaskedEdit2.Text;
                    cli.fax = fax_ultraMaskedEdit4.Text;
                    // The postal code is left unset when the masked editor's text is empty;
                    // otherwise the five-digit mask text is parsed as an integer.
                    if (cpost_ultraMaskedEdit3.Text != "")
                        cli.cpost = Convert.ToInt32(cpost_ultraMaskedEdit3.Text);
                    cli.ville = ville_ultraTextEditor7.Text.Replace("'", " ");
                    cli.email = email_ultraTextEditor1.Text;

                    cli.conteneur = conteneur_comboBox1.SelectedIndex + 1;

                    // Only the date part is kept, and the birth date stays unset when the editor
                    // is empty.
                    if (naissance_ultraDateTimeEditor1.Value != null) cli.date_naiss = naissance_ultraDateTimeEditor1.DateTime.Date;

                    if (cli.Enregistrer())
                    {
                        // In picker mode a successful save returns the new or edited client
                        // straight to the caller, reading cli.pers_id after the save. Otherwise
                        // the form goes back to browse mode.
                        if (select)
                        {
                            nom_cli = nom_ultraTextEditor.Text + " " + prenom_ultraTextEditor.Text;
                            num_cli = cli.pers_id;
                            DialogResult = DialogResult.OK;
                        }
                        else
                            raz();
                    }
                    else
                        MessageBox.Show("Enregistrement annulé ..");
                }
                else
                    MessageBox.Show("Vous ne pouvez pas enregistrer la fiche sans avoir choisi de modifier ou de créer.");
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Drops any pending edit and, when the form is shown with ShowDialog, closes it with
        /// Cancel. Escape and both cancel buttons call it.
        /// </summary>
        void annuler()
        {
            raz();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns the active row's id and trimmed "nom prenom" to the caller with DialogResult OK.
        /// </summary>
        void selectionner()
        {
            try
            {
                if (((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_id"].Value);
                    nom_cli = ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " +
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();

                    DialogResult = DialogResult.OK;
                    // Cleared so that a later raz() on this instance no longer preloads the
                    // caller's search name.
                    nom_recherche = "";
                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the selected client after a confirmation prompt. Both delete statements run in
        /// one transaction, so either both rows go or, on a database error, the rollback keeps
        /// both.
        /// </summary>
        void Supprimer()
        {
            try
            {
                if (modif || nvo_cli || nvo_pers)
                {
                    MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en supprimer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
                    return;
                }

                // Requires exactly one selected row. AfterRowActivate selects each activated row,
                // and the grid allows single selection only.
                if (rech_ultraGrid.Selected.Rows.Count == 1)
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer le client : " + ((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["client"].Value.ToString(), "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            Bd.Cmd.Connection.Open();
                            Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                            Bd.Cmd.Transaction = Bd.Trans;

                            ClassBD.ChargerUtilCour(Bd, Class_user._id);

                            Bd.AjouterParam("@pers_id", Convert.ToInt32(((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).ActiveRow.Cells["pers_id"].Value));

                            // The client_gnr row, found through cf_pers, is deleted before the
                            // personne row with the same id.
                            Bd.Cmd.CommandText = "delete from client_gnr where cf_pers=@pers_id ";
                            Bd.Cmd.ExecuteNonQuery();
                            
                            Bd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                            Bd.Cmd.ExecuteNonQuery();
                            
                            Bd.Trans.Commit();
                            Bd.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            raz();
                        }
                        catch (DbException ex)
                        {
                            Bd.Trans.Rollback();
                            Bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception x)
                        {
                            ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            // The connection is closed on every path, including after a
                            // non-database exception that is only logged.
                            Bd.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client a supprimer !");
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Prints the currently filtered grid, fitted to one page wide, after the user confirms the
        /// print dialog. It does nothing when no rows are shown.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (((Infragistics.Win.UltraWinGrid.UltraGridBase)rech_ultraGrid).Rows.Count != 0)
                {
                    // Margins on PageSettings are in hundredths of an inch, so 40 gives 0.4 inch
                    // on each side.
                    int nbmarges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = nbmarges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = nbmarges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = nbmarges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = nbmarges;
                    ultraGridPrintDocument1.DocumentName = Text;

                    // Telephone and mobile are hidden in the on-screen grid; they are shown only
                    // for the printout and then hidden again.
                    affiche_colonnes();

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK) ultraGridPrintDocument1.Print();

                    cacher_colonnes();
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Exports the filtered grid, with the two phone columns temporarily shown, to an .xlsx
        /// file named by default after the form title ("FICHE CLIENT GNR.xlsx"), with any "/"
        /// replaced because it cannot appear in a file name.
        /// </summary>
        void Excel()
        {
            try
            {
                affiche_colonnes();

                saveFileDialog1.FileName = (Text.Replace("/", "_") + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(rech_ultraGrid, saveFileDialog1.FileName);
                }

                cacher_colonnes();
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Shows the two phone columns. Imprimer and Excel call it before output and
        /// cacher_colonnes() after.
        /// </summary>
        void affiche_colonnes()
        {
            try
            {
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = false;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = false;
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        void cacher_colonnes()
        {
            try
            {
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = true;
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }



        /// <summary>
        /// raz() also fills the table, so the table is loaded again inside raz() right after this
        /// fill.
        /// </summary>
        private void Form_fiche_cliisseur_Load(object sender, EventArgs e)
        {
            client_gnrTableAdapter.Fill_by_client_gnr(dataSet_clients.client_gnr);
            raz();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control handles
        /// them.
        /// </summary>
        private void Form_fiche_cliisseur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                annuler();
                return;
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.M)
                {
                    modifier();
                    return;
                }
                if (e.KeyCode == Keys.N)
                {
                    Nvo();
                    return;
                }
                if (e.KeyCode == Keys.S)
                {
                    Enregistrer();
                    return;
                }
                if (e.KeyCode == Keys.X)
                {
                    // The shortcuts respect the visibility set by raz(), so a restricted user
                    // cannot export or print from the keyboard either.
                    if (excelctrlXToolStripMenuItem.Visible)
                        Excel();
                    return;
                }
                if (e.KeyCode == Keys.P)
                {
                    if (imprimerctrlPToolStripMenuItem.Visible)
                        Imprimer();
                    return;
                }
            }
        }

        /// <summary>
        /// Shared by all the detail editors: Enter moves focus to the next field in tab order.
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
        /// Wired to both the name and the first-name search boxes.
        /// </summary>
        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            rechercher();
        }

        /// <summary>
        /// Selecting the row on activation keeps Selected.Rows in step with ActiveRow, which
        /// Supprimer relies on.
        /// </summary>
        private void rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (rech_ultraGrid.ActiveRow != null)
            {
                rech_ultraGrid.ActiveRow.Selected = true;
                charger_infos();
            }
        }

        /// <summary>
        /// Up and Down in either search box move through the grid without leaving the text box,
        /// wrapping at both ends. With 3 rows, Down from index 2 goes to 0 and Up from 0 goes to 2.
        /// If no row is active, the exception is caught and logged.
        /// </summary>
        private void recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Suppressing the key keeps the text caret from moving as well.
                    e.SuppressKeyPress = true;
                    if (rech_ultraGrid.ActiveRow.Index < rech_ultraGrid.Rows.Count - 1)
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index + 1];
                    else rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (rech_ultraGrid.ActiveRow.Index > 0)
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index - 1];
                    else rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.Rows.Count - 1];
                }
                else if (e.KeyCode == Keys.Return)
                {
                    selectionner();
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Also wired to Activated, so focus is reset each time the form comes back to the front.
        /// In touch mode the form is pinned to the top-left corner and, unless the keyboard-less
        /// setting is on, the on-screen keyboard thread is started.
        /// </summary>
        private void Form_fiche_client_credit_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                if (!_nvo)
                    ActiveControl = recherche_ultraTextEditor;
                else ActiveControl = civ_comboBox1;

                if (_tactile || Class_params._tactile)
                {
                    Top = 0;
                    Left = 0;

                    if (!BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.tactile_sans_clavier)
                        Variables.Class_constantes.lancer_thread_clavier(false);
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

        private void rech_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (rech_ultraGrid.ActiveRow != null)
                    selectionner();
            }
        }

        /// <summary>
        /// On a touch screen a single tap picks the client; otherwise a double click or Enter is
        /// needed.
        /// </summary>
        private void rech_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if (_tactile || Class_params._tactile)
                {
                    selectionner();
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void annul_ultraButton1_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void twit_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Enregistrer();
                }
            }
            catch (Exception en)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        /// <summary>
        /// Opens the personal-details printout for the client whose id is shown. The id label is
        /// filled only by charger_infos.
        /// </summary>
        private void EditerFicheInfoPersoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.ComptaPaye.DIVERS.FormImpressionPersonne form_fiche_employe = new BraleZo.ComptaPaye.DIVERS.FormImpressionPersonne(Convert.ToInt32(id_ultraLabel.Text.Trim()), "C");
                    form_fiche_employe.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                }
            }
            catch (Exception en)
            {
                ClassErreur.Erreur(en.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

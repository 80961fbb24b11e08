/*
 * Runs a grid of product families ("famille" rows) either as an editor or as a picker dialog that
 * returns one family. The grid is bound through a BindingSource to a typed dataset table, which a
 * table adapter fills in Raz and writes back in Enregistrer. Keyboard shortcuts, toolbar buttons
 * and grid events feed a small set of actions: create, save, print, export, rename accounting
 * labels, and delete families with their articles. Saving also maintains accounting accounts in
 * plan_comptable and the eligible_titre_resto list. The fields dern_fam_id, nvo_fam, selectionner
 * and _choix are the state these actions share.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Norme;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_familles : Form
    {
        /// <summary>
        /// Id of the family being created; AfterRowInsert sets it to the first free id, and
        /// Enregistrer reads it to find the new row after the reload. Raz resets it to the highest
        /// id below 999.
        /// </summary>
        int dern_fam_id;
        /// <summary>
        /// Set by Ctrl+N in KeyDown; the next release of Control in KeyUp then runs Creer_famille,
        /// which clears it again.
        /// </summary>
        bool nvo_fam = false;
        /// <summary>
        /// When true, a save or a double-click ends the dialog with OK and fills select_fam and
        /// _fam_id with the chosen family.
        /// </summary>
        bool selectionner;
        /// <summary>
        /// True only for the compact picker built by the int constructor; enables Return-to-pick
        /// and row-select behaviour.
        /// </summary>
        bool _choix;
        /// <summary>
        /// Row of the chosen family in dataSet_stock_2.famille, read by the caller after
        /// DialogResult.OK; null after Raz.
        /// </summary>
        public System.Data.DataRow select_fam;
        public int _fam_id;

        /// <summary>
        /// Editing constructor. If selection is true, the form also returns a family: after a save
        /// it returns the one just created, and on a double-click it returns the one clicked.
        /// </summary>
        public Form_grille_familles(bool selection)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            selectionner = selection;

            // Without the station option, the two pet columns are hidden and the form is narrowed
            // to 810 to fit the remaining columns.
            if (!Class_params.station)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["fam_commission_pet"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["fam_releve_pet"].Hidden = true;
                Width = 810;
            }

        }

        /// <summary>
        /// Picker constructor: the argument's value is not read; this overload alone switches the
        /// form into the compact search-and-pick mode.
        /// </summary>
        public Form_grille_familles(int choix)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _choix = true;
            // A click selects the whole row instead of editing a cell, so the grid acts as a list.
            ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            Width = 360;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_groupe"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_poste_produit"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_poste_charge"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_stat"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_compte_societe"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_commission_pet"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["fam_releve_pet"].Hidden = true;
            // Sorting by label makes the prefix search in Filtrer show matches in alphabetical
            // order.
            familleBindingSource1.Sort = "fam_libelle asc";
            toolStrip2.Hide();
            rech_ultraGroupBox1.Visible = true;
            // Focus starts in the search box, whose KeyDown handles Return, Escape and the Up/Down
            // row moves.
            ActiveControl = rech_ultraTextEditor1;
        }

        /// <summary>
        /// Resets the form: sets the delete menu and selection mode from the user level, clears
        /// creation state, reloads families, restores the titre_resto flags and shows the remise
        /// column for "habitat" companies. Load, a successful save and a successful delete all call
        /// it.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (!_choix)
                {
                    // Levels above 2 cannot bulk-delete; for levels up to 2 the menu appears and
                    // Extended selection lets several rows be picked for
                    // SupprimerFamillesEtArticles.
                    if (BraleZo.Utilisateur.Class_user._niveau > 2)
                    {
                        supprimerLesFamillesSélectionnéesToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        supprimerLesFamillesSélectionnéesToolStripMenuItem.Visible = true;
                        ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                    }
                }
                else
                {
                    supprimerLesFamillesSélectionnéesToolStripMenuItem.Visible = false;
                }

                nvo_fam = false;
                dern_fam_id = 0;
                select_fam = null;

                // Reloads the table; ClearBeforeFill is set in the designer, so rows are replaced,
                // not appended.
                familleTableAdapter1.Fill(this.dataSet_stock_2.famille);

                if (this.dataSet_stock_2.famille.Rows.Count > 0)
                {
                    // Highest id below 999, sorted descending so r[0] is the maximum; for ids 1,
                    // 2, 5 and 999 it gives 5.
                    System.Data.DataRow[] r = dataSet_stock_2.famille.Select("fam_id<999", "fam_id desc");
                    dern_fam_id = Convert.ToInt32(r[0]["fam_id"]);

                }
                enr_toolStripButton.Visible = false;
                nvo_fam_toolStripButton1.Visible = true;

                // In selection mode the first row is made active and selected so Return or a
                // double-click has a target right away.
                if (this.selectionner && ultraGrid1.Rows.Count > 0)
                {
                    this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[0];
                    this.ultraGrid1.ActiveRow.Selected = true;
                    ultraGrid1.Focus();
                }

                // Without the ua_famille_nvo right the New button stays hidden, and Creer_famille
                // also checks this right itself.
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_famille_nvo"])
                {
                    nvo_fam_toolStripButton1.Visible = false;
                }

                // titre_resto is not loaded by the table adapter; it is rebuilt here from
                // eligible_titre_resto by marking "O" on each grid row whose fam_id appears in
                // that table.
                ClassBD serBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
                serBD.Cmd.CommandText = "select etr_famille from eligible_titre_resto ";
                serBD.DataAdapter.SelectCommand = serBD.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                serBD.DataAdapter.Fill(dt);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Rows)
                {
                    // Builds a DataTable filter expression from the cell text, such as
                    // "etr_famille=12".
                    if (dt.Select("etr_famille=" + ug.Cells["fam_id"].Text).Length > 0)
                    {
                        ug.Cells["titre_resto"].Value = "O";
                    }
                }

                if ("habitat" ==BraleZo.ComptaPaye.Class_societe._type_societe)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["fam_remise_possible"].Hidden = false;
                }
                
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Starts a new family row. It returns at once without the ua_famille_nvo right, and it
        /// does nothing when the New button is hidden, meaning an add is already pending. Otherwise
        /// it swaps the New and Save buttons and calls AddNew, which raises AfterRowInsert to fill
        /// in the id and default accounts.
        /// </summary>
        private void Creer_famille()
        {

            try
            {
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_famille_nvo"])
                {
                    return;
                }
                if (nvo_fam_toolStripButton1.Visible == true)
                {
                    // Clears the Ctrl+N request so that a later Control release in KeyUp does not
                    // add a second row.
                    nvo_fam = false;

                    if (ultraGrid1.ActiveRow != null)
                    {
                        ultraGrid1.ActiveRow.Selected = false;
                    }

                    enr_toolStripButton.Visible = true;
                    nvo_fam_toolStripButton1.Visible = false;

                    ultraGrid1.DisplayLayout.Bands[0].AddNew();

                }

            }
            catch (System.Data.NoNullAllowedException)
            {
                // AddNew commits the previous add row first; if its label is still empty the
                // dataset column rejects the null and this message is shown.
                MessageBox.Show("Vous devez absolument remplir le libellé de la famille précédemment créée avant d'en créer une nouvelle !");
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Only reveals the Save button when the user has ua_famille_nvo; edits themselves happen
        /// directly in the grid.
        /// </summary>
        private void Modifier()
        {
            try
            {
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_famille_nvo"])
                {
                    return;
                }

                enr_toolStripButton.Visible = true;
            }
            catch (System.Data.NoNullAllowedException)
            {
                MessageBox.Show("Vous devez absolument remplir le libellé de la famille précédemment créée avant d'en créer une nouvelle !");
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves the grid. It needs the ua_famille_modif right and the Save button being visible,
        /// and the rows must pass Verifier. One transaction then creates any missing accounting
        /// accounts and rewrites eligible_titre_resto. After commit the table adapter writes the
        /// family rows, and Raz reloads the grid. In selection mode the new family is then
        /// returned.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_famille_modif"])
                {
                    MessageBox.Show("Vous n'avez pas la possibilité d'enregistrement !");
                    return;
                }
                // Commits the cell being edited to the data source so the checks and loops below
                // see its value.
                ultraGrid1.UpdateData();
                // The Save button is visible only after an edit, an add or Modifier, so this is
                // the "pending changes" gate.
                if (enr_toolStripButton.Visible)
                {
                    if (Verifier())
                    {
                        ClassBD serBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            
                            // Inserts the account only when no row has that pc_poste yet, so
                            // saving twice creates no duplicate; the family label becomes the
                            // account title.
                            string sel_poste = "If not exists (select pc_poste from  plan_comptable where pc_poste=@poste) insert into plan_comptable " +
                            " (pc_poste,pc_intitule) values(@poste,@intitule)";

                            // Both parameters are added once with DBNull and then reassigned for
                            // each row, so the same command text is reused.
                            serBD.AjouterParam("@poste", DBNull.Value);
                            serBD.AjouterParam("@intitule", DBNull.Value);

                            serBD.Cmd.Connection.Open();
                            serBD.Trans = serBD.Cmd.Connection.BeginTransaction();
                            serBD.Cmd.Transaction = serBD.Trans;

                            // Runs in the open transaction so the current user id is recorded on
                            // the same connection before any write.
                            BraleZo.BD.ClassBD.ChargerUtilCour(serBD, BraleZo.Utilisateur.Class_user._id);

                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Rows)
                            {
                                // Rows that leave fam_actif empty are saved as active ("O").
                                if (ug.Cells["fam_actif"].Value == null || ug.Cells["fam_actif"].Value == DBNull.Value)
                                {
                                    ug.Cells["fam_actif"].Value = "O";
                                }
                                    
                                serBD.Cmd.Parameters["@intitule"].Value = ug.Cells["fam_libelle"].Text;
                                serBD.Cmd.CommandText = sel_poste;

                                // Empty, null or blank accounts are skipped, and only values above
                                // 0 create an account; Verifier has already limited non-empty
                                // values to 8 characters.
                                if (ug.Cells["fam_poste_charge"].Value != null && ug.Cells["fam_poste_charge"].Value != DBNull.Value && ug.Cells["fam_poste_charge"].Text.Trim() != "")
                                {
                                    int poste = Convert.ToInt32(ug.Cells["fam_poste_charge"].Value);
                                    if (poste > 0)
                                    {
                                        serBD.Cmd.Parameters["@poste"].Value = poste;
                                        serBD.Cmd.ExecuteNonQuery();
                                    }
                                }

                                if (ug.Cells["fam_poste_produit"].Value != null && ug.Cells["fam_poste_produit"].Value != DBNull.Value && ug.Cells["fam_poste_produit"].Text.Trim() != "")
                                {
                                    int poste = Convert.ToInt32(ug.Cells["fam_poste_produit"].Value);
                                    if (poste > 0)
                                    {
                                        serBD.Cmd.Parameters["@poste"].Value = poste;
                                        serBD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }

                            // Tiltre Restaurants

                            serBD.Cmd.CommandText = "delete from eligible_titre_resto where etr_famille is not null ";
                            serBD.Cmd.ExecuteNonQuery();

                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Rows)
                            {
                                if (ug.Cells["titre_resto"].Text.ToUpper()=="O")
                                {
                                    serBD.Cmd.CommandText = "insert into  eligible_titre_resto (etr_famille) values (@famid)";
                                    serBD.AjouterParam("@famid", ug.Cells["fam_id"].Value);
                                    serBD.Cmd.ExecuteNonQuery();
                                }
                            }

                            serBD.Trans.Commit();
                            serBD.Cmd.Connection.Close();
                        }
                        catch (Exception exp)
                        {
                            serBD.Trans.Rollback();
                            serBD.Cmd.Connection.Close();
                            BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                            return;
                        }
                        finally
                        {
                            serBD.Cmd.Connection.Close();
                        }

                        // The family rows go to the database through the table adapter after the
                        // transaction has committed, not inside it.
                        ultraGrid1.UpdateData();
                        familleTableAdapter1.Update(dataSet_stock_2.famille);
                        // Kept before Raz, because Raz sets dern_fam_id back to the highest id
                        // below 999.
                        int fam_creee = dern_fam_id;
                        Raz();
                        if (selectionner)
                        {
                            _fam_id = fam_creee;
                            // Looks up the freshly reloaded row by id; for example, after creating
                            // family 3 this returns the row with fam_id=3 and closes the dialog
                            // with OK.
                            select_fam = dataSet_stock_2.famille.Select("fam_id=" + fam_creee.ToString())[0];
                            DialogResult = DialogResult.OK;
                        }
                    }

                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Checks every grid row and stops at the first failure, showing which family failed.
        /// Non-empty product and charge accounts must be exactly 8 characters. A family with a
        /// product account cannot be marked as a company account ("O"). Product accounts starting
        /// with 7 must end in "00": 70700300 passes and 70700320 fails. Any exception also returns
        /// false, which blocks the save.
        /// </summary>
        private bool Verifier()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Rows)
                {
                    if (ug.Cells["fam_poste_produit"].Text.Length > 0 && ug.Cells["fam_poste_produit"].Text.Length != 8)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez entrer un nombre à 8 chiffres ! Poste produit de la famille : " + ug.Cells["fam_libelle"].Value.ToString());
                        return false;
                    }
                    if (ug.Cells["fam_poste_charge"].Text.Length > 0 && ug.Cells["fam_poste_charge"].Text.Length != 8)
                    {

                        System.Windows.Forms.MessageBox.Show("Vous devez entrer un nombre à 8 chiffres ! Poste charge de la famille : " + ug.Cells["fam_libelle"].Value.ToString());
                        return false;
                    }

                    if (ug.Cells["fam_poste_produit"].Value != null && ug.Cells["fam_poste_produit"].Value != DBNull.Value)
                    {
                        if (ug.Cells["fam_compte_societe"].Value != DBNull.Value && ug.Cells["fam_compte_societe"].Value.ToString().ToUpper() == "O")
                        {

                            System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas entrer en compte société une famille qui a un poste de produit !\n" +
                                "Famille : " + ug.Cells["fam_libelle"].Value.ToString());
                            return false;
                        }
                        // Substring(6, 2) reads characters 7 and 8; the length check above has
                        // already limited text accounts to 8 characters.
                        if (ug.Cells["fam_poste_produit"].Value.ToString().Substring(6, 2) != "00" && ug.Cells["fam_poste_produit"].Value.ToString().Substring(0, 1) == "7")
                        {

                            System.Windows.Forms.MessageBox.Show("Les postes de produits doivent se terminer par 00 !\n" +
                                "Famille :" + ug.Cells["fam_libelle"].Value.ToString());
                            return false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the active row only in the two selection modes; in plain editing a double-click
        /// or Return does nothing here.
        /// </summary>
        private void Selectionner_fam()
        {
            try
            {
                if (selectionner || _choix)
                {
                    // The DataRow is looked up in the dataset by id rather than taken from the
                    // grid row, so callers get the table row itself.
                    select_fam = dataSet_stock_2.famille.Select("fam_id=" +
                        ultraGrid1.ActiveRow.Cells["fam_id"].Value.ToString())[0];
                    _fam_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["fam_id"].Value);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Turns the search text into a BindingSource filter that matches labels starting with it.
        /// Quotes are doubled and *, %, [ and ] are wrapped in brackets so they match as literal
        /// characters. For example, typing 50% gives fam_libelle like '50[%]%'.
        /// </summary>
        private void Filtrer()
        {
            System.Text.StringBuilder texte = new System.Text.StringBuilder();
            foreach (char c in rech_ultraTextEditor1.Text.Replace("'", "''"))
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { texte.Append('[').Append(c).Append(']'); }
                else { texte.Append(c); }
            }
            familleBindingSource1.Filter = "fam_libelle like '" + texte.ToString() + "%'";
        }

        /// <summary>
        /// Prints the grid with 40-unit margins on every side (PageSettings margins are in
        /// hundredths of an inch). The form title is centred in the header, the print date is on
        /// the right and the company name with its legal name is on the left. Nothing happens on an
        /// empty grid or if the print dialog is cancelled.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (this.ultraGrid1.Rows.Count != 0)
                {
                    int MarginWidth = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MarginWidth;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MarginWidth;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MarginWidth;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MarginWidth;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines move the side texts below the centred title line.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();

                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant +
                        " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    this.printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Exports the visible grid to the chosen .xlsx file; the default name is the form title
        /// with "/" replaced by "_", giving "LISTE DES FAMILLES.xlsx".
        /// </summary>
        void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values, not as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);

                }

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// After a confirmation, renames plan_comptable accounts from each family label in a single
        /// transaction. A set account gets the label, cut to 30 characters. Its two variants get
        /// the first 24 characters plus a rate suffix. For account 70700300 the variants are
        /// 70700320 with " 2.10%" and 70700380 with " 8.50%". A database error rolls back and
        /// returns false. Cancelling returns false with a message.
        /// </summary>
        private bool Renommer()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir renommer les comptes dans le plan comptable sleon les libellés des fammilles ?",
        "CONFIRMATION",
        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                ClassBD serBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {
                    serBD.Cmd.Connection.Open();
                    serBD.Trans = serBD.Cmd.Connection.BeginTransaction();
                    serBD.Cmd.Transaction = serBD.Trans;

                    // The user id is recorded on the transaction's connection before the updates
                    // run.
                    BraleZo.BD.ClassBD.ChargerUtilCour(serBD, BraleZo.Utilisateur.Class_user._id);
                    serBD.Cmd.CommandText = "update plan_comptable set pc_intitule=@lib where pc_poste=@poste";
                    serBD.AjouterParam("@lib", DBNull.Value);
                    serBD.AjouterParam("@poste", DBNull.Value);
                    
                    string poste;
                    string lib_poste;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Rows)
                    {
                        string poste_charge = "";
                        if (ug.Cells["fam_poste_charge"].Value != null && ug.Cells["fam_poste_charge"].Value != System.DBNull.Value)
                        { poste_charge = ug.Cells["fam_poste_charge"].Value.ToString(); }
                            string poste_produit = "";
                        if (ug.Cells["fam_poste_produit"].Value != null && ug.Cells["fam_poste_produit"].Value != System.DBNull.Value)
                        { poste_produit = ug.Cells["fam_poste_produit"].Value.ToString(); }
                    string lib_fam = ug.Cells["fam_libelle"].Value.ToString();

                        if (poste_produit.Trim() != "" )
                        {
                            // Truncating to 30 characters keeps the label within the account title
                            // length this code writes; 24 characters plus the 6-character suffix
                            // also comes to 30.
                            if (lib_fam.Length > 30) { lib_fam = lib_fam.Substring(0, 30); }
                            serBD.Cmd.Parameters["@lib"].Value = lib_fam;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste_produit);
                            serBD.Cmd.ExecuteNonQuery();
                            // The variant account keeps the first 6 digits and replaces the last
                            // two with 20; this assumes at least 6 characters, which Verifier
                            // ensures for saved 8-character accounts.
                            poste = poste_produit.Substring(0, 6) + "20";
                            lib_poste = ug.Cells["fam_libelle"].Value.ToString();
                            if (lib_poste.Length > 24) { lib_poste = lib_poste.Substring(0, 24); }
                            lib_poste += " 2.10%";
                            serBD.Cmd.Parameters["@lib"].Value = lib_poste;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste);
                            serBD.Cmd.ExecuteNonQuery();

                            poste = poste_produit.Substring(0, 6) + "80";
                            lib_poste = ug.Cells["fam_libelle"].Value.ToString() ;
                            if (lib_poste.Length>24) { lib_poste = lib_poste.Substring(0, 24); }
                            lib_poste += " 8.50%";
                            serBD.Cmd.Parameters["@lib"].Value = lib_poste;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste);
                            serBD.Cmd.ExecuteNonQuery();
                        }

                        // The charge account is handled the same way as the product account: the
                        // base label, then the 20 and 80 variants with their rate suffixes.
                        if (poste_charge.Trim() != "" )
                        {
                            lib_poste = ug.Cells["fam_libelle"].Value.ToString() ;
                            if (lib_poste.Length > 30) { lib_poste = lib_poste.Substring(0, 30); }
                            serBD.Cmd.Parameters["@lib"].Value = lib_poste;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste_charge);
                            serBD.Cmd.ExecuteNonQuery();
                            poste = poste_charge.Substring(0, 6) + "20";
                            lib_poste = ug.Cells["fam_libelle"].Value.ToString() ;
                            if (lib_poste.Length > 24) { lib_poste = lib_poste.Substring(0, 24); }
                            lib_poste += " 2.10%";
                            serBD.Cmd.Parameters["@lib"].Value = lib_poste;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste);
                            serBD.Cmd.ExecuteNonQuery();

                            poste = poste_charge.Substring(0, 6) + "80";
                            lib_poste = ug.Cells["fam_libelle"].Value.ToString() ;
                            if (lib_poste.Length > 24) { lib_poste = lib_poste.Substring(0, 24); }
                            lib_poste += " 8.50%";
                            serBD.Cmd.Parameters["@lib"].Value = lib_poste;
                            serBD.Cmd.Parameters["@poste"].Value = Convert.ToInt32(poste);
                            serBD.Cmd.ExecuteNonQuery();
                        }

                    }
                    
                    serBD.Trans.Commit();
                    serBD.Cmd.Connection.Close();
                    MessageBox.Show("Opération effectuée avec succès!");
                    return true;
                }
                catch (System.Data.Common.DbException dbEx)
                {
                    serBD.Trans.Rollback();
                    serBD.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(dbEx.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    return false;
                }
                catch (Exception exp)
                {

                    BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
                    return false;
                }
                finally
                {
                    serBD.Cmd.Connection.Close();

                }

            }
            else
            {
                MessageBox.Show("Opération annulée");
                return false;
            }
        }

        /// <summary>
        /// Returns the smallest id from 1 upward not used in the loaded table; with ids 1, 2 and 4
        /// it returns 3, so gaps left by deletions are reused. It returns 0 if the lookup throws.
        /// </summary>
        private int Calcul_fam_libre()
        {
            try
            {
                int fam_id = 1;

                while (this.dataSet_stock_2.famille.Select("fam_id=" + fam_id.ToString()).Length > 0)
                {
                    fam_id += 1;
                }

                return fam_id;

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return 0;
            }
        }

        /// <summary>
        /// After a confirmation, deletes each selected family together with its articles and their
        /// dependent rows in one transaction, then reloads the grid. Rows that reference articles
        /// go first: cuve, j_cuve, prices, references, stock, lot elements (as component and as
        /// lot) and list elements. The articles follow, and the family row is deleted last. A
        /// database error rolls back every family in the batch.
        /// </summary>
        private bool SupprimerFamillesEtArticles()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les familles ainsi que les articles les composants ?",
        "CONFIRMATION",
        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                ClassBD serBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {
                    serBD.Cmd.Connection.Open();
                    serBD.Trans = serBD.Cmd.Connection.BeginTransaction();
                    serBD.Cmd.Transaction = serBD.Trans;

                    BraleZo.BD.ClassBD.ChargerUtilCour(serBD, BraleZo.Utilisateur.Class_user._id);

                    // Works on ultraGrid1.Selected.Rows, so the families picked with Extended
                    // selection are the ones deleted.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid1.Selected.Rows)
                    {
                        int fam = Convert.ToInt32(ug.Cells["fam_id"].Text);
                        serBD.AjouterParam("@fam", fam);

                        serBD.Cmd.CommandText = "delete from cuve where cuv_carburant in (select art_id from article where art_famille=@fam) ";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from j_cuve where jcuv_carburant in (select art_id from article where art_famille=@fam) ";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from prix_vente  where pv_art in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from ref_article  where ra_art in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from stock_article  where sa_art in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from elem_lot  where el_art in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from elem_lot  where el_lot in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from elem_liste  where el_art in (select art_id from article where art_famille=@fam)";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from article where art_famille=@fam";
                        serBD.Cmd.ExecuteNonQuery();

                        serBD.Cmd.CommandText = "delete from famille where fam_id=@fam";
                        serBD.Cmd.ExecuteNonQuery();
                    }

                    serBD.Trans.Commit();
                    serBD.Cmd.Connection.Close();
                    MessageBox.Show("Opération effectuée avec succès!");
                    Raz();
                    return true;
                }
                catch (System.Data.Common.DbException dbEx)
                {
                    serBD.Trans.Rollback();
                    serBD.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(dbEx.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    return false;
                }
                catch (Exception exp)
                {

                    BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
                    return false;
                }
                finally
                {
                    serBD.Cmd.Connection.Close();

                }

            }
            else
            {
                MessageBox.Show("Opération annulée");
                return false;
            }
        }

        /// <summary>
        /// Loads the families, then Raz sets up rights-dependent UI and loads them again along with
        /// the titre_resto flags.
        /// </summary>
        private void Form_grille_famille_Load(object sender, EventArgs e)
        {
            familleTableAdapter1.Fill(this.dataSet_stock_2.famille);
            Raz();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work while the grid or another control
        /// has focus. Ctrl+S saves, Ctrl+M enables saving, Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_grille_familles_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                {
                    e.SuppressKeyPress = true;
                    Enregistrer();
                }
                else if (e.Control && e.KeyCode == Keys.N)
                {
                    e.SuppressKeyPress = true;
                    // Ctrl+N only records the request; the row is added in KeyUp when Control is
                    // released.
                    nvo_fam = true;
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    e.SuppressKeyPress = true;
                    Modifier();
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
                else if (e.Control && e.KeyCode == Keys.X)
                {
                    Excel();
                }

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Releasing Control after Ctrl+N adds the new row; the key event is consumed so the
        /// release does not reach the grid.
        /// </summary>
        private void Form_grille_familles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey && nvo_fam)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                Creer_famille();
            }
        }

        /// <summary>
        /// Keeps keyboard entry moving. An editable cell opens in edit mode with its text selected,
        /// so typing replaces it. Any other cell, such as the Disabled fam_id column, is skipped
        /// with a Tab.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.Column.CellActivation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                {
                    ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    ultraGrid1.ActiveCell.SelectAll();
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Fills a new row. The id is the first free one. The charge and product accounts are
        /// 60700000 and 70700000 plus id times 100, so id 3 gives 60700300 and 70700300, which end
        /// in 00 as Verifier requires. The family is set active. Activating the id cell sends the
        /// user into the first editable cell through AfterCellActivate.
        /// </summary>
        private void ultraGrid1_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                dern_fam_id = Calcul_fam_libre();
                e.Row.Cells["fam_id"].Value = dern_fam_id;
                e.Row.Cells["fam_poste_charge"].Value = 60700000 + dern_fam_id * 100;
                e.Row.Cells["fam_poste_produit"].Value = 70700000 + dern_fam_id * 100;
                e.Row.Cells["fam_actif"].Value = "O";
                ultraGrid1.Focus();
                ultraGrid1.ActiveCell = e.Row.Cells["fam_id"];

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Any committed cell change shows the Save button, which is the gate Enregistrer checks.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                enr_toolStripButton.Visible = true;
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// For rows already saved, changes to the label or either account need a Yes; No cancels
        /// the edit and keeps the old value. e.Cell.Value is still the old value here, and
        /// e.Cell.Text is the new one. Rows being added are not asked.
        /// </summary>
        private void ultraGrid1_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            try
            {

                if (!e.Cell.Row.IsAddRow)
                {
                    if (e.Cell.Column.Key == "fam_libelle")
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le libellé de la famille : " + e.Cell.Value.ToString()
                                        + " en " + e.Cell.Text + " ?",
                        "CONFIRMATION MODIFICATION LIBELLE",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                            e.Cancel = true;
                    }

                    if (e.Cell.Column.Key == "fam_poste_charge")
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le poste de charge de la famille : " +
                                        e.Cell.Value.ToString() + " en " + e.Cell.Text + " ?",
                        "CONFIRMATION MODIFICATION POSTE",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                            e.Cancel = true;
                    }

                    if (e.Cell.Column.Key == "fam_poste_produit")
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le poste de produit de la famille : " + e.Cell.Value.ToString()
                                + " en " + e.Cell.Text + " ?",
                        "CONFIRMATION MODIFICATION POSTE",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                            e.Cancel = true;
                    }
                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Return picks the row in picker mode; otherwise it is swallowed and turned into a Tab to
        /// move to the next cell.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_choix)
                {
                    Selectionner_fam();
                    return;
                }
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner_fam();
        }

        /// <summary>
        /// In picker mode the active row is also selected so the highlight follows the keyboard
        /// moves made from the search box.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (_choix)
            {
                ultraGrid1.ActiveRow.Selected = true;
            }
        }

        /// <summary>
        /// Toolbar New: same path as Ctrl+N, without waiting for the key release.
        /// </summary>
        private void Nvo_fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            Creer_famille();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Suppr_famille_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("suppression a voir : si 1 article est dans la famille");
                Enregistrer();

            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Modif_toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        /// <summary>
        /// Search box keys in picker mode: Return picks the active row, and Escape closes the
        /// dialog with Cancel. Down and Up move the active row and wrap at the ends, so with 5 rows
        /// Down from index 4 goes to 0 and Up from 0 goes to 4.
        /// </summary>
        private void rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    Selectionner_fam();
                }
                else if (e.KeyCode == Keys.Escape)
                {

                    DialogResult = DialogResult.Cancel;
                }
                else if (e.KeyCode == Keys.Down && ultraGrid1.Rows.Count > 0)
                {
                    // Assumes an active row exists when the grid has rows; an exception here is
                    // logged by the catch below.
                    if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1];
                    }
                    else if (ultraGrid1.ActiveRow.Index == ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                    }
                }
                else if (e.KeyCode == Keys.Up && ultraGrid1.Rows.Count > 0)
                {
                    if (ultraGrid1.ActiveRow.Index > 0)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1];
                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];
                    }
                }
            }
            catch (Exception exp)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Modif_toolStripButton1_Click_1(object sender, EventArgs e)
        {
            Modifier();
        }

        /// <summary>
        /// Menu entry for Renommer; its true or false result is not used here.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Renommer();
        }

        /// <summary>
        /// Menu entry shown only to users of level 2 or lower, set by Raz.
        /// </summary>
        private void SupprimerLesFamillesSélectionnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupprimerFamillesEtArticles();
        }
    }
}

/*
 * Shows the personne table in a grid and lets the user search by name prefix, add and edit rows in
 * place, save, delete, print, export to Excel, or pick a person and hand their details back to the
 * caller. Raz is the hub: it puts the grid back into read-only mode, reloads the people, refills
 * three id lists of people referenced by client_credit, salarie and fournisseur, and recomputes
 * id_max. Modifier relies on those id lists to lock referenced rows, and Nouveau relies on id_max
 * to number new rows, so Raz must have run first (the Load event calls it). Enregistrer and
 * Supprimer both end by calling Raz again, which refreshes all of that state together.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using BraleZo.BD;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.DefautMail;
using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_repertoire : Form
    {
        /// <summary>
        /// Set only by the second constructor. It enables selectionner and makes a user close hide
        /// the form instead of closing it.
        /// </summary>
        private bool _selection = false;
        /// <summary>
        /// These public fields are filled from the active row by selectionner and Supprimer, so a
        /// caller can read the chosen person once the dialog returns OK.
        /// </summary>
        public string _nom = "";
        public string _prenom = "";
        public int _pers_id = 0;
        public string _adr1 = "";
        public string _adr2 = "";
        public int _cpost = 0;
        public string _bdis = "";
        public string _tel = "";
        public int _civ = 1; // 1=Mr, 2=Mme, 3=Mlle, 4= Soc

        /// <summary>
        /// Each table holds one column of pers_id values referenced by client_credit, salarie or
        /// fournisseur respectively; Raz refills them and Modifier reads them to lock rows.
        /// </summary>
        DataTable dtcli = new DataTable();
        DataTable dtemp = new DataTable();
        DataTable dtfourn = new DataTable();
        System.Drawing.Color coulNonModif = System.Drawing.Color.LightSlateGray;
        /// <summary>
        /// True from Modifier until the next Raz. It decides whether Supprimer and FormClosing
        /// offer to save pending edits.
        /// </summary>
        bool modif = false;        
        /// <summary>
        /// Highest pers_id read by the last Raz. Nouveau increments it before each new row, so with
        /// a max of 57 two rows added before saving get 58 and 59.
        /// </summary>
        int id_max = 0;
        /// <summary>
        /// Applies the user colour theme; the selection constructor below does not. Both
        /// constructors put the focus in the search box.
        /// </summary>
        public Form_repertoire()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.ActiveControl = rech_ultraTextEditor;
        }
        public Form_repertoire(bool selection)
        {
            InitializeComponent();
            _selection = selection;
            this.ActiveControl = rech_ultraTextEditor;
        }
        
        /// <summary>
        /// Returns the grid to read-only row selection, hides the save button, and reloads
        /// everything. Any edits not yet saved are lost, because personneTableAdapter has
        /// ClearBeforeFill set.
        /// </summary>
        private void Raz()
        {
            try
            {
                modif = false;
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                enr_toolStripButton1.Visible = false;
                enr_toolStripButton1.Enabled = false;
                
                // The two repertoire flags pick one of four adapter fill methods. Both true uses
                // Fill, both false uses FillBy_non_cli_non_pers, client false alone uses
                // FillBy_non_cli, and salarie false alone uses FillBy_non_sala, so every
                // combination is covered.
                if (Class_parametres._repertoire_client == true && Class_parametres._repertoire_salarie == true)
                {
                    personneTableAdapter.Fill(this.compta_paye_DataSet.personne);
                }
                else if (Class_parametres._repertoire_client == false && Class_parametres._repertoire_salarie == false)
                {
                    personneTableAdapter.FillBy_non_cli_non_pers(this.compta_paye_DataSet.personne);
                }
                else if (Class_parametres._repertoire_client == false)
                {
                    personneTableAdapter.FillBy_non_cli(this.compta_paye_DataSet.personne);
                }
                else if (Class_parametres._repertoire_salarie == false)
                {
                    personneTableAdapter.FillBy_non_sala(this.compta_paye_DataSet.personne);
                }
                // Chercher les personnes qui sont en ajoutés que soit salarié, client ou fournisseur
                ClassBD DB = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Each table is cleared before its Fill; otherwise the adapter would append the
                // same ids again on every reload.
                dtcli.Clear();
                DB.Cmd.CommandText = "select cc_pers from client_credit";
                DB.DataAdapter.SelectCommand = DB.Cmd;
                DB.DataAdapter.Fill(dtcli);
                dtemp.Clear();
                DB.Cmd.CommandText = "select sal_pers from salarie";
                DB.DataAdapter.SelectCommand = DB.Cmd;
                DB.DataAdapter.Fill(dtemp);
                dtfourn.Clear();
                DB.Cmd.CommandText = "select fourn_pers from fournisseur";
                DB.DataAdapter.SelectCommand = DB.Cmd;
                DB.DataAdapter.Fill(dtfourn);
                
                // Max de pers_id
                DB.Cmd.CommandText = "select case when max(pers_id) is null then 0 else max(pers_id)  end as idmax   from personne  ";
                DataTable dt = new DataTable();
                DB.DataAdapter.SelectCommand = DB.Cmd;
                DB.DataAdapter.Fill(dt);
                id_max = Convert.ToInt32(dt.Rows[0]["idmax"]);
                this.ActiveControl = rech_ultraTextEditor;
            }
            catch (Exception ex)
            {
                // If any query fails, the rest of the reload is skipped, so the grid may be
                // refreshed while the id lists or id_max still hold earlier values.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }
        
        /// <summary>
        /// Does anything only when Class_user._niveau is below 5; otherwise it returns without any
        /// message. It makes every band 0 column editable, then disables rows whose pers_id appears
        /// in any of the three reference lists. For example, a pers_id found in salarie gets a
        /// disabled row.
        /// </summary>
        private void Modifier()
        {
            try
            {
                if (Class_user._niveau < 5)
                {
                    modif = true;
                    ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.Default;
                    ultraGrid1.DisplayLayout.TabNavigation = TabNavigation.NextCell;
                    ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                    enr_toolStripButton1.Visible = true;
                    enr_toolStripButton1.Enabled = true;

                    // parcourir les lignes du grid pour mettre actif les cellules et pour metre bloqué celles qui sont en ajouté que soit salarié, client ou fournisseur

                    foreach (UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        col.CellActivation = Activation.AllowEdit;
                    }
                    foreach (UltraGridRow ug in ultraGrid1.Rows)
                    {
                        // The filter expression is built from the cell text, e.g. "sal_pers=12"; a
                        // non-empty result means that person is referenced, so the row stays
                        // read-only.
                        if (dtemp.Select("sal_pers=" + ug.Cells["pers_id"].Text).Length != 0)
                        {
                            ug.Activation = Activation.Disabled;
                        }
                        else if (dtcli.Select("cc_pers=" + ug.Cells["pers_id"].Text).Length != 0)
                        {
                            ug.Activation = Activation.Disabled;
                        }
                        else if (dtfourn.Select("fourn_pers=" + ug.Cells["pers_id"].Text).Length != 0)
                        {
                            ug.Activation = Activation.Disabled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 602");
            }
        }

        /// <summary>
        /// Calls Modifier first so the grid is editable and referenced rows are locked, then allows
        /// adding and inserts one row.
        /// </summary>
        private void Nouveau()
        {
            try
            {
                Modifier();
                
                ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;

                // The code treats the last top-level row as the one just added. It writes pers_id
                // itself because the id is assigned here from id_max rather than read back from
                // the database.
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
                id_max++;
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pers_id"].Value = id_max;

                this.ActiveControl = ultraGrid1;
                ultraGrid1.Focus();
                // Activating the name cell and entering edit mode lets the user type the new name
                // straight away.
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["pers_nom"].Activate();
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 602");
            }
        }

        

        /// <summary>
        /// UpdateData commits the cell being edited to the data source before Update sends the
        /// pending inserts, updates and deletes. Raz then reloads and leaves edit mode. The return
        /// value lets Supprimer and FormClosing stop when saving fails.
        /// </summary>
        private bool Enregistrer()
        {
            try
            {
                ultraGrid1.UpdateData();
                personneTableAdapter.Update(this.compta_paye_DataSet.personne);
                Raz();
                return true;
            }
            catch (Exception ex)
            {
                // A missing civility is recognised by the database's French error text and gets a
                // targeted message. On any failure Raz is not reached, so the grid stays in edit
                // mode and modif stays true.
                if (ex.ToString().Contains("NULL dans la colonne 'pers_civ'"))
                {
                    MessageBox.Show("Vous devez saisir le numéro correspondant à la civilité de la personne !");
                }
                else
                {

                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 602");
                }

                return false;
            }
        }
        /// <summary>
        /// Works only in selection mode, and only when the active row is also selected. It copies
        /// that row into the public fields, mapping a null or DBNull postcode to 0, and sets
        /// DialogResult. Setting DialogResult closes a modal form, and FormClosing skips its checks
        /// because DialogResult is no longer None.
        /// </summary>
        private void selectionner()
        {
            try
            {
                if (_selection)
                {
                    
                    if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected == true)
                    {
                        _pers_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_id"].Value);
                        _nom = ultraGrid1.ActiveRow.Cells["pers_nom"].Value.ToString();
                        _prenom = ultraGrid1.ActiveRow.Cells["pers_prenom"].Value.ToString();
                        _adr1= ultraGrid1.ActiveRow.Cells["pers_adr1"].Value.ToString();
                        _adr2 = ultraGrid1.ActiveRow.Cells["pers_adr2"].Value.ToString();
                        if (ultraGrid1.ActiveRow.Cells["pers_cpost"].Value == null || ultraGrid1.ActiveRow.Cells["pers_cpost"].Value == DBNull.Value)
                        {
                            _cpost = 0;
                        }
                        else
                        {
                            _cpost = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_cpost"].Value);
                        }                        
                        _bdis = ultraGrid1.ActiveRow.Cells["pers_bdis"].Value.ToString();
                        _tel = ultraGrid1.ActiveRow.Cells["pers_tel"].Value.ToString();
                        _civ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_civ"].Value);
                        DialogResult = DialogResult.OK;

                    }

                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 602");
            }

        }

        /// <summary>
        /// Copies the active row into the public fields as selectionner does, asks for
        /// confirmation, then deletes by pers_id. The delete runs as a parameterised command inside
        /// a transaction opened after ClassBD.ChargerUtilCour.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected == true)
                {
                    _pers_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_id"].Value);
                    _nom = ultraGrid1.ActiveRow.Cells["pers_nom"].Value.ToString();
                    _prenom = ultraGrid1.ActiveRow.Cells["pers_prenom"].Value.ToString();
                    _adr1 = ultraGrid1.ActiveRow.Cells["pers_adr1"].Value.ToString();
                    _adr2 = ultraGrid1.ActiveRow.Cells["pers_adr2"].Value.ToString();
                    if (ultraGrid1.ActiveRow.Cells["pers_cpost"].Value == null || ultraGrid1.ActiveRow.Cells["pers_cpost"].Value == DBNull.Value)
                    {
                        _cpost = 0;
                    }
                    else
                    {
                        _cpost = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_cpost"].Value);
                    }                    
                    _bdis = ultraGrid1.ActiveRow.Cells["pers_bdis"].Value.ToString();
                    _tel = ultraGrid1.ActiveRow.Cells["pers_tel"].Value.ToString();
                    _civ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["pers_civ"].Value);

                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce contact : " + ultraGrid1.ActiveRow.Cells["pers_nom"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["pers_prenom"].Value.ToString() + " ?", "SUPPRESSION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Short-circuit order matters. The save prompt appears only when modif is
                        // true, Enregistrer runs only on Yes, and the method returns only if that
                        // save fails. On No, the pending edits are dropped by the Raz after the
                        // delete.
                        if (modif == true && MessageBox.Show("Des modifications ont été apportées au repertoire !\nVoulez vous les enregistrer avant de supprimer ?", "MODIFICATIONS", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes && !Enregistrer())
                        {
                            return;
                        }
                        ClassBD DB = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            DB.Cmd.Connection.Open();
                            DB.Trans = DB.Cmd.Connection.BeginTransaction();
                            DB.Cmd.Transaction = DB.Trans;
                            ClassBD.ChargerUtilCour(DB, Class_user._id);
                            DB.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                            DB.AjouterParam("@pers_id", _pers_id);
                            DB.Cmd.ExecuteNonQuery();
                            DB.Trans.Commit();
                            DB.Cmd.Connection.Close();
                            MessageBox.Show("Suppression effectuée avec succès !");
                            Raz();
                        }
                        catch (Exception ex)
                        {
                            // Foreign key failures are told apart by the constraint name in the
                            // exception text, so each one gets a message naming the kind of record
                            // that still uses this person.
                            if (ex.ToString().Contains("client_ref_personne"))
                            {
                                MessageBox.Show("Ce contact est associé à une fiche client crédit vous ne pouvez pas le supprimer !");
                            }
                            else if (ex.ToString().Contains("fourn_ref_personne") || ex.ToString().Contains("contact_ref_personne"))
                            {
                                MessageBox.Show("Ce contact est associé à une fiche fournisseur vous ne pouvez pas le supprimer !");
                            }
                            else if (ex.ToString().Contains("client_fidele_ref_personne"))
                            {
                                MessageBox.Show("Ce contact est associé à une fiche client fidèle vous ne pouvez pas le supprimer !");
                            }
                            else if(ex.ToString().Contains("salarie_ref_personne"))
                            {
                                MessageBox.Show("Ce contact est associé à une fiche salarié vous ne pouvez pas le supprimer !");
                            }
                            else
                            {

                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v.602");
                            }
                            
                        }
                        finally
                        {
                            // Runs on success too, after the Close above; closing an already
                            // closed connection has no effect.
                            DB.Cmd.Connection.Close();
                        }


                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne  a supprimer!");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. Margins of 40 are in hundredths of an inch, so each side
        /// is 0.4 inch. The header shows the form title in the centre, the company name and legal
        /// name on the left, and today's date on the right; printing happens only if the dialog
        /// returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if(ultraGrid1.Rows.Count!=0)
                {
                    int p = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = p;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = p;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = p;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = p;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v.602");
            }

        }

        private void Excel()
        {
            try
            {
                // The suggested file name comes from the form title with "/" changed to "_", so
                // this form proposes REPERTOIRE.xlsx.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are turned off so the file holds cell values as the grid shows
                    // them.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v.602");
            }

        }

        /// <summary>
        /// The first Raz fills the grid and sets id_max, which Nouveau needs.
        /// </summary>
        private void Form_repertoire_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Prefix match on the name. Single quotes are doubled so a name like O'Neil stays
                // a valid filter, and an empty box gives "like '%'", which matches any name.
                personneBindingSource.Filter = "pers_nom like '" + rech_ultraTextEditor.Text.Replace("'", "''") + "%'";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work even when the grid or search box has the
        /// focus. Escape goes through FormClosing like any user close.
        /// </summary>
        private void Form_repertoire_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();

                else if (e.KeyCode == Keys.N && e.Control)
                {

                    Nouveau();
                }
                else if (e.KeyCode == Keys.M && e.Control)
                {

                    Modifier();
                }
                else if (e.KeyCode == Keys.S && e.Control)
                {

                    Enregistrer();
                }
                else if (e.KeyCode == Keys.P && e.Control)
                {

                    Imprimer();
                }
                else if (e.KeyCode == Keys.X && e.Control)
                {

                    Excel();
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Nouveau();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        private void modif_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                Modifier();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" 602");
            }
        }

        /// <summary>
        /// Applies only to user closes where DialogResult is still None, so a close caused by
        /// selectionner skips these checks. In selection mode the close is cancelled and the form
        /// is hidden rather than disposed. The unsaved-changes prompt still follows, and a failed
        /// save also cancels the close.
        /// </summary>
        private void Form_repertoire_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                if (_selection == true)
                {
                    e.Cancel = true;
                   
                    this.Hide();
                }
                if (modif == true)
                {
                    if (MessageBox.Show("Des modifications ont été apportées au repertoire !\nVoulez vous les enregistrer avant de quitter ?", "MODIFICATIONS", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (!Enregistrer())
                        {
                            e.Cancel = true;
                        }
                    }

                }
            }
            }

        /// <summary>
        /// Enter is turned into Tab so it moves to the next cell; suppressing the key press stops
        /// the grid from also handling Enter itself.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Raz refills with ClearBeforeFill, which throws away every edit since the last save.
        /// </summary>
        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Has an effect only in selection mode; see selectionner.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Needs exactly one selected row. It opens FormImpressionPersonne modally for that row's
        /// pers_id, passing an empty string as the second argument.
        /// </summary>
        private void EditfichePersotoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.Selected.Rows.Count == 1)
                {
                    FormImpressionPersonne F = new FormImpressionPersonne(Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["pers_id"].Value), "");
                    F.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 602");
            }

        }

        
    }

}

/*
 * Edits and stores, for one company bank, an import guide: the bank's account poste, the column
 * numbers for date, label, debit, credit and detail, and a list of label / contra-account / action
 * lines. On load, Raz fills the chart-of-accounts and bank tables and the action choices. When a
 * guide id was passed in, Raz also locks the bank combo on that guide's bank. ChargerInfos then
 * clears the grid and fills the editors and rows from guide_saisie_banque and elem_guide_banque,
 * or from name-based defaults when the bank has no guide yet. Enregistrer writes the header and
 * all lines in one transaction, and idGuide, where 0 means not yet saved, is kept in step by both
 * loading and saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormParamGuideBanque : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public UltraGroupBox ultraGroupBox5;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraTextEditor colDetailultraTextEditor7;
        private UltraTextEditor colCreditultraTextEditor6;
        private UltraTextEditor colDebitultraTextEditor5;
        private UltraTextEditor colLibultraTextEditor4;
        private UltraTextEditor colDateultraTextEditor3;
        private UltraTextEditor compte_banque_ultraTextEditor1;
        private System.Windows.Forms.ComboBox banque_comboBox1;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource bANQUEsocieteBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter bANQUE_societeTableAdapter;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private UltraDropDown action_ultraDropDown1;
        private UltraDropDown plancomptable__ultraDropDown1;
        private System.Windows.Forms.BindingSource comptapayeDataSetBindingSource;
        private System.Windows.Forms.BindingSource plancomptableBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter;
        private System.Windows.Forms.BindingSource plancomptable1BindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptable1TableAdapter plan_comptable1TableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// idGuide identifies the guide row in guide_saisie_banque, and 0 means the selected bank
        /// has no saved guide yet. poste and lib, when both are set, describe one extra line that
        /// ChargerInfos appends to the grid.
        /// </summary>
        int idGuide = 0,poste=0;
        String lib = "";
        /// <summary>
        /// Public so the caller can read it after saving: it holds the trimmed label of the last
        /// grid row that Enregistrer wrote, or stays empty if no row had a label.
        /// </summary>
        public String lib_sortie = "";
        /// <summary>
        /// A single chart-of-accounts dialog, created once with the form and reused on every
        /// double-click of a contra-account cell.
        /// </summary>
        Form_plan_comptable plan = new Form_plan_comptable(false);
        #region Constructeur
        /// <summary>
        /// Constructeur
        /// </summary>
        public FormParamGuideBanque()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Opens the form on an existing guide (id &gt; 0) and asks for one extra line with label
        /// lib and account poste. Raz and ChargerInfos use these values once the form loads.
        /// </summary>
        public FormParamGuideBanque(int id,String lib,int poste)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            idGuide = id;
            this.lib = lib;
            this.poste = poste;
        }
        #endregion
        #region Méthodes privées
        /// <summary>
        /// Raz du formulaire
        /// </summary>
        private void Raz()
        {
            try
            {
                // The chart of accounts and the company banks must be in the dataset before the
                // combo selection is used, because ChargerInfos looks up bs_poste in
                // BANQUE_societe.
                plan_comptableTableAdapter.Fill(compta_paye_DataSet.plan_comptable);
                bANQUE_societeTableAdapter.FillByNomAgenceCompte(compta_paye_DataSet.BANQUE_societe);
                // Builds the list of action values, one per row of ultraDataSource2 in column 0.
                // Raz runs only from Load, so the four rows are added once.
                ultraDataSource2.AllowAdd = true;
                ultraDataSource2.Rows.Add().SetCellValue(0, st_verif_creer);
                ultraDataSource2.Rows.Add().SetCellValue(0,st_creer);
                ultraDataSource2.Rows.Add().SetCellValue(0,st_verif);
                ultraDataSource2.Rows.Add().SetCellValue(0, st_ignore);
                // For an existing guide the bank is read from the guide itself and the combo is
                // then disabled, so the guide cannot be moved to another bank from this form.
                if(idGuide>0)
                {
                    ClassBD bd= new ClassBD(Class_var.Get_bd_type(),
                    Class_var.Get_catalog(),
                    Class_var.Get_serveur()
                    , Class_var.Get_instance());
                    bd.AjouterParam("@id", idGuide);
                    bd.Cmd.CommandText = "select gsb_banque from guide_saisie_banque where gsb_id=@id";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    int id = Convert.ToInt32(dt.Rows[0]["gsb_banque"]);
                    banque_comboBox1.SelectedValue = id;
                    banque_comboBox1.Enabled = false;
                }
                // Loads the selected bank's guide explicitly. ChargerInfos clears the grid first,
                // so running it again for the same bank does not duplicate rows.
                if(banque_comboBox1.SelectedItem !=null)
                {
                    ChargerInfos();
                }
            }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
            }
        }
        /// <summary>
        /// Charger les informations
        /// </summary>
        private void ChargerInfos()
        {
            try
            {
                // Deletes the first row until none remain. Passing false to Delete asks for no
                // confirmation from the user.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                if (banque_comboBox1.SelectedItem != null)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                      Class_var.Get_catalog(),
                      Class_var.Get_serveur()
                      , Class_var.Get_instance());
                    int id = Convert.ToInt32(banque_comboBox1.SelectedValue);
                    bd.AjouterParam("@id", id);
                    bd.Cmd.CommandText = "select * from guide_saisie_banque where gsb_banque=@id";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // No guide exists for this bank, so idGuide is reset to 0 and the next save
                    // inserts a new header. The account poste comes from the bank's BANQUE_societe
                    // row.
                    if(dt.Rows.Count==0)
                    {
                        idGuide = 0;
                        compte_banque_ultraTextEditor1.Text = compta_paye_DataSet.BANQUE_societe.Select("bs_id=" + id.ToString())[0]["bs_poste"].ToString();
                        // Default column numbers chosen from the uppercased bank name. The four
                        // tests are separate ifs, not else-ifs, so for a name that matches several
                        // tests the last matching block wins. For a name that matches none, the
                        // column editors keep the text they already had. A value of -1 is written
                        // where a column is not set for that bank.
                        if(banque_comboBox1.Text.ToUpper().Contains("BR") || banque_comboBox1.Text.ToUpper().Contains("B.R.") || banque_comboBox1.Text.ToUpper().Contains("CEPAC"))
                        {
                            colDateultraTextEditor3.Text  = "1";
                            colLibultraTextEditor4.Text = "3";
                            colDebitultraTextEditor5.Text  = "4";
                            colCreditultraTextEditor6.Text  = "5";
                            colDetailultraTextEditor7.Text  = "6";
                        }
                        if (banque_comboBox1.Text.ToUpper().Contains("CA") || banque_comboBox1.Text.ToUpper().Contains("C.A.") || banque_comboBox1.Text.ToUpper().Contains("AGRICOLE"))
                        {
                          
                            colDateultraTextEditor3.Text = "1";
                           colLibultraTextEditor4.Text = "3";
                            colDebitultraTextEditor5.Text  = "4";
                            colCreditultraTextEditor6.Text  = "5";
                            colDetailultraTextEditor7.Text  = "-1";
                        }
                        if (banque_comboBox1.Text.ToUpper().Contains("BFC"))
                        {
                            colDateultraTextEditor3.Text = "1";
                            colLibultraTextEditor4.Text = "3";
                            colDebitultraTextEditor5.Text  = "4";
                            colCreditultraTextEditor6.Text  = "-1";
                            colDetailultraTextEditor7.Text  = "-1";
                        }
                        if (banque_comboBox1.Text.ToUpper().Contains("POST")  || banque_comboBox1.Text.ToUpper().Contains("LBP"))
                        {
                            colDateultraTextEditor3.Text = "1";
                            colLibultraTextEditor4.Text = "2";
                            colDebitultraTextEditor5.Text  = "3";
                            colCreditultraTextEditor6.Text  = "-1";
                            colDetailultraTextEditor7.Text  = "-1";
                        }
                    }
                    else
                    {
                        // Only the first guide found for the bank is used. Its id replaces
                        // idGuide, so a later save updates this guide instead of inserting a new
                        // one.
                        DataRow dr = dt.Rows[0];
                        compte_banque_ultraTextEditor1.Text = dr["gsb_compte"].ToString();
                        idGuide = Convert.ToInt32(dr["gsb_id"]);
                        colDateultraTextEditor3.Text = dr["gsb_col_date"].ToString();
                        colLibultraTextEditor4.Text = dr["gsb_col_libelle"].ToString();
                        colDebitultraTextEditor5.Text = dr["gsb_col_debit"].ToString();
                        colCreditultraTextEditor6.Text = dr["gsb_col_credit"].ToString();
                        colDetailultraTextEditor7.Text = dr["gsb_col_detail"].ToString();

                        // Reuses the same command. @id stays among its parameters, and @guide is
                        // added for this query. Lines come back in ebg_ligne order, so the grid
                        // shows them in the order they were saved.
                        bd.Cmd.CommandText = "select * from elem_guide_banque where ebg_guide=@guide order by ebg_ligne asc";
                        bd.AjouterParam("@guide", idGuide);
                        DataTable lignes = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(lignes);
                        foreach (DataRow row in lignes.Rows)
                        {
                            UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            rw.Cells["LIBELLE"].Value = row["ebg_libelle"].ToString();
                            rw.Cells["CONTREPARTIE"].Value = row["ebg_contrepartie"];
                            rw.Cells["ACTION"].Value = row["ebg_action"];
                        }

                    }
                    // Appends the line requested through the constructor, with the first action
                    // value. Because the grid was cleared above, this line appears once per load
                    // and is not repeated on reload.
                    if (poste > 0 && lib.Trim().Length > 0)
                    {
                        UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        rw.Cells["LIBELLE"].Value = lib;
                        rw.Cells["CONTREPARTIE"].Value = poste;
                        rw.Cells["ACTION"].Value = st_verif_creer;
                    }
                        
                }
             }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
            }
        }
        /// <summary>
        /// Ajouter une ligne
        /// </summary>
        private void AjouterLigne()
        {
            try
            {
                // Adds an empty row to the grid. The row is written to the database only by
                // Enregistrer, and only if its label is filled in.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
            }
        }
        #region Enregistrement
        private void TraiterActions()
        {

        }
        /// <summary>
        /// Enregistrer le guide
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
           try
            {
                // Commits any cell still being edited into the grid rows, so the values read below
                // include the user's last keystrokes.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Runs on the open connection inside the transaction, passing the current user's
                // id.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@id", idGuide);
                bd.AjouterParam("@banque", Convert.ToInt32(banque_comboBox1.SelectedValue));
                // The account and every column number are converted to int. Empty or non-numeric
                // text throws here, before any write, and the general catch reports the error and
                // returns false.
                bd.AjouterParam("@compte",Convert.ToInt32( compte_banque_ultraTextEditor1.Text.Trim()));
                bd.AjouterParam("@date", Convert.ToInt32(colDateultraTextEditor3.Text.Trim()));
                bd.AjouterParam("@libelle", Convert.ToInt32(colLibultraTextEditor4.Text.Trim()));
                bd.AjouterParam("@debit", Convert.ToInt32(colDebitultraTextEditor5.Text.Trim()));
                bd.AjouterParam("@credit", Convert.ToInt32(colCreditultraTextEditor6.Text.Trim()));
                bd.AjouterParam("@detail", Convert.ToInt32(colDetailultraTextEditor7.Text.Trim()));
                // The line parameters start as DBNull and are filled for each grid row in the loop
                // below. The same command object and its parameter set serve every statement in
                // this transaction.
                bd.AjouterParam("@ligne", DBNull.Value);
                bd.AjouterParam("@lib", DBNull.Value);
                bd.AjouterParam("@contre", DBNull.Value);
                bd.AjouterParam("@action", DBNull.Value);
               
                if (idGuide == 0)
                {
                    // The new id is the largest existing gsb_id plus one, and 0 when the table is
                    // empty. For example, a maximum of 7 gives a new guide id of 8, and an empty
                    // table gives 1.
                    bd.Cmd.CommandText = "select case when max(gsb_id) is null then 0 else max(gsb_id) end from guide_saisie_banque";
                    int max= Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.Cmd.Parameters["@id"].Value = max + 1;
                    bd.Cmd.CommandText = "insert into guide_saisie_banque "
                        + " (gsb_id,gsb_banque,gsb_compte,gsb_col_date,gsb_col_libelle,gsb_col_debit, "
                         +" gsb_col_credit,gsb_col_detail) values (@id,@banque,@compte,@date,@libelle,@debit,@credit,@detail)";
                    bd.Cmd.ExecuteNonQuery();

                }
                else
                {
                    // The update leaves gsb_banque unchanged. The old lines are then deleted, so
                    // the loop below writes the complete set of lines again rather than merging
                    // with it.
                    bd.Cmd.CommandText = "update guide_saisie_banque "
                        + " set  gsb_compte=@compte,gsb_col_date=@date,gsb_col_libelle=@libelle, "
                        + "gsb_col_debit=@debit,gsb_col_credit=@credit,gsb_col_detail=@detail "
                        + " where gsb_id=@id";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_guide_banque where ebg_guide=@id";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.CommandText = "insert into elem_guide_banque "
                     + " (ebg_guide,ebg_ligne,ebg_libelle,ebg_contrepartie,ebg_action)"
                     + " values (@id,@ligne,@lib,@contre,@action) ";
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["LIBELLE"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ligne"].Value = row.Index + 1;
                        bd.Cmd.Parameters["@lib"].Value = row.Cells["LIBELLE"].Text.Trim();
                        lib_sortie = row.Cells["LIBELLE"].Text.Trim();
                        // An empty contra-account is stored as NULL. Otherwise the cell's raw
                        // value is stored, not its displayed text.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length == 0)
                        {
                            bd.Cmd.Parameters["@contre"].Value = DBNull.Value;
                        }
                        else
                        {
                            bd.Cmd.Parameters["@contre"].Value = row.Cells["CONTREPARTIE"].Value;
                        }
                            bd.Cmd.Parameters["@action"].Value = row.Cells["ACTION"].Text.Trim();
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Trans.Commit();
                // After an insert, @id holds the new id (max + 1). Copying it into idGuide makes a
                // second save on the same form update this guide instead of inserting a duplicate.
                idGuide = Convert.ToInt32(bd.Cmd.Parameters["@id"].Value);
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Setting DialogResult to OK closes the form when it was opened as a dialog, and
                // tells the caller that the save succeeded.
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (System.Data.Common.DbException bde)
            {
                // Database errors undo every insert, update and delete made since
                // BeginTransaction.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(bde.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
                return false;
            }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
                return false;
            }
            finally
            {
                // Runs on every path, including the return paths above, so the connection is
                // closed whatever the outcome.
                bd.Cmd.Connection.Close();
            }
        }


       

      #endregion
        /// <summary>
        /// Export Excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // Builds the suggested file name from the form title, with "/" replaced because it
                // is not allowed in file names. For example, a title "Guide 01/02" gives "Guide
                // 01_02.xlsx".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, cells are exported as plain values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));

            }
        }
        #endregion
        #region Evénements
        /// <summary>
        /// Traiter les raccourcis clavier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Control
                // Ctrl+S saves the guide and Ctrl+N adds an empty grid row, the same actions as
                // the two toolbar buttons.
                if (e.Control)
                {
                    #region Enregistrer
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    #endregion
                    #region Ajouter
                    else if ((e.KeyCode == Keys.N))
                    {
                        AjouterLigne();
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception met)
            {
                ClassErreur.Erreur(met.ToString(), Class_societe._nom_courant + " " + Convert.ToString(Convert.ToInt32(Math.Round(Convert.ToDouble("602")))));
            }
        }

        private void UltraTextEditor3_ValueChanged(object sender, EventArgs e)
        {

        }

        private void FormParamGuideBanque_Load(object sender, EventArgs e)
        {
            // Raz runs here, once the form's controls exist, not in the constructor.
            Raz();
        }

        /// <summary>
        /// Changing the bank reloads the whole grid, and any lines not yet saved are dropped.
        /// </summary>
        private void Banque_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChargerInfos();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            AjouterLigne();
        }

        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only the contra-account column opens the chart-of-accounts picker. The cell keeps
            // its value if the dialog is cancelled.
            if(e.Cell.Column.Key=="CONTREPARTIE")
            {
                if (plan.ShowDialog() == DialogResult.OK)
                {
                    e.Cell.Value = plan.pc_poste;
                }
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the components created by the designer along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

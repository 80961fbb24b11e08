/*
 * Reads a semicolon-separated statement file chosen by the user and turns it into grid rows
 * holding a date, a label, a reference, a debit or credit and a counter-account. The constructor
 * flag is set once and picks one of two column layouts. ChargerFichier handles the statement
 * layout; with the flag set it hands the whole load to ChargerFichierPaiements, which first
 * overwrites the shared column-index fields. After a load, VerifierComptesCouleurs colours rows
 * that lack an account or a client, the period group box is disabled and the save button is shown.
 * Raz fills the chart of accounts and the guide list behind the combo box, and two helpers edit
 * labels already in the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierEurofactor : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.ToolStripButton param_toolStripButton1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ComboBox guide_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel banque_ultraLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown plancomptable__ultraDropDown1;
        private System.Windows.Forms.BindingSource plancomptableBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter;
        public Infragistics.Win.Misc.UltraGroupBox outils_ultraGroupBox4;
        private Infragistics.Win.Misc.UltraButton rempl_lib_ultraButton1;
        private System.Windows.Forms.TextBox lib2_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.TextBox lib1_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        int poste_factor = 51700000;
        string journal = "51";
        /// <summary>
        /// Zero-based positions of each field in a split line, preset for the statement layout.
        /// ChargerFichierPaiements overwrites them and uses -1 for fields its layout lacks. Because
        /// _paiements never changes after the constructor, an instance only ever reads one layout.
        /// </summary>
        int xdate = 1;
        int xlib = 3;
        int xdebit = 4;
        int xcredit = 5;
        int xclient = 7;
        int xnumfac = 9;
        int xrefope = 2;
        int xcodeach = 6;
        int xcommentaire = 10;
        /// <summary>
        /// Set once by the constructor. It selects the loader in ChargerFichier and, in Raz, the
        /// title, grey colours and hidden columns.
        /// </summary>
        bool _paiements;
        /// <summary>
        /// Red marks a missing counter-account or client id. Orange marks a label longer than 30
        /// characters, the length RaccourcirLibelleEtRef cuts labels to.
        /// </summary>
        Color coul_non_trouv = Color.Red;
        Color coul_trop_long = Color.Orange;
        /// <summary>
        /// Guide rows joined to their account and bank rows, filled by Raz. It is both the combo
        /// box data source and the table ChargerInfosbanque searches by gsb_id.
        /// </summary>
        DataTable dtGuide = new DataTable();
        DataTable dtElemGuide = new DataTable();
        Form_plan_comptable plan = new Form_plan_comptable(false);
        /// <summary>
        /// Field separator for every line split in both loaders.
        /// </summary>
        char separateur = ';';

        public FormIntegrationFichierEurofactor(bool paiements)
        {
            // InitializeComponent must run first, because it creates the controls that
            // Appliquer_couleur then styles.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Stored after the controls exist. Raz and ChargerFichier read it later.
            _paiements = paiements;
            
        }

        void Raz()
        {
            try
            {
                // The lists and dates are reloaded only while the period box is enabled or the
                // grid is empty. A call made after an import, which disables the box and fills the
                // grid, therefore leaves the loaded rows' context alone.
                if (ultraGroupBox5.Enabled || ultraGrid.Rows.Count() == 0)
                {
                    this.plan_comptableTableAdapter.Fill(this.compta_paye_DataSet.plan_comptable);

                    // A fresh table is used on each reload, so refilling does not append the
                    // query's rows a second time.
                    dtGuide = new DataTable();
                    // Last day of the previous month: on 15 March, subtracting 15 days gives the
                    // last day of February.
                    fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
                    // First day of that same month: from 28 February, subtracting 28 and adding 1
                    // day gives 1 February.
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day + 1);
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The inner joins list only guide rows whose account exists both in the chart
                    // of accounts and among the company's bank accounts, sorted by account name.
                    bd.Cmd.CommandText = @" select * from guide_saisie_banque " +
                       "join plan_comptable on pc_poste=gsb_compte  " +
                       "join banque_societe on bs_poste=pc_poste order by pc_intitule asc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtGuide);
                    // The display and value members are set before DataSource, so the binding uses
                    // them straight away. SelectedValue is then a gsb_id, which ChargerInfosbanque
                    // relies on.
                    guide_comboBox1.DisplayMember = "pc_intitule";
                    guide_comboBox1.ValueMember = "gsb_id";
                    guide_comboBox1.DataSource = dtGuide;


                    
                }
                // Runs whether or not the lists were reloaded. Payments mode hides the three
                // columns that ChargerFichierPaiements never fills.
                if (_paiements)
                {
                    this.Text = "Paiements remontés dans le factor";
                    ultraGroupBox5.HeaderAppearance.BackColor2 = outils_ultraGroupBox4.ContentAreaAppearance.BackColor2 = ultraGroupBox5.ContentAreaAppearance.BackColor2 = ultraGroupBox2.ContentAreaAppearance.BackColor2 = Color.Gray;
                    ultraGrid.DisplayLayout.Bands[0].Columns["REF OPERATION"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Code Acheteur"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Commentaire"].Hidden = true;
                }
                
            }
            catch (Exception err)
            {
                // Errors are logged with the company name and Program.maj, not rethrown, so the
                // form stays open.
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        private void Params()
        {
           
        }



        /// <summary>
        /// Reruns Raz when the handled object is disposed. The lists are reloaded only under Raz's
        /// own enabled-or-empty condition.
        /// </summary>
        private void Param_Disposed(object sender, EventArgs e)
        {
            Raz();
        }



        /// <summary>
        /// Trims labels longer than 30 characters and cuts them to 30, and does the same for
        /// references longer than 10. A 35-character label keeps its first 30 characters. Shorter
        /// values are left as they are, untrimmed, and the orange colour is not cleared here.
        /// </summary>
        private void RaccourcirLibelleEtRef()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["LIBELLE"].Text.Trim().Length > 30)
                    {
                        row.Cells["LIBELLE"].Value = row.Cells["LIBELLE"].Text.Trim().Substring(0, 30);
                    }
                    if (row.Cells["REFERENCE"].Text.Trim().Length > 10)
                    {
                        row.Cells["REFERENCE"].Value = row.Cells["REFERENCE"].Text.Trim().Substring(0, 10);
                    }
                }
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void RemplacerLibelle()
        {
            try
            {
                
                    // A search text made only of spaces fails this trimmed check and does nothing.
                    // A non-blank one is used untrimmed, so its leading and trailing spaces must
                    // match too.
                    if (lib1_textBox1.Text.Trim().Length > 0)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                        {
                            // string.Replace is ordinal and case-sensitive and replaces every
                            // occurrence. An empty replacement text deletes the match from each
                            // label.
                            row.Cells["LIBELLE"].Value = row.Cells["LIBELLE"].Text.Replace(lib1_textBox1.Text, lib2_textBox2.Text);
                        }
                    }
                
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Chargement des informations de la banque
        /// </summary>
        private void ChargerInfosbanque()
        {
            try
            {
                if (guide_comboBox1.SelectedItem != null)
                {
                    // SelectedValue is gsb_id because of the ValueMember set in Raz.
                    int gsb_id = Convert.ToInt32(guide_comboBox1.SelectedValue);
                    // Takes the first matching guide row. An id with no match makes the [0] index
                    // throw, which is logged by the catch.
                    DataRow drGuide = dtGuide.Select("gsb_id=" + gsb_id.ToString())[0];
                    // Shows the account name followed by its number.
                    banque_ultraLabel4.Text = drGuide["pc_intitule"] + " " + drGuide["pc_poste"].ToString();

                    
                    
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                }
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// mettre en rouge les comptes non trouvés
        /// </summary>
        private bool VerifierComptesCouleurs()
        {
            try
            {
                // The flag only collects failures, so every row is coloured before the single
                // message is shown.
                bool trouvee = false;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    
                    // An empty counter-account marks the row as failed.
                    if (row.Cells["CONTREPARTIE"].Text.Trim().Length == 0)
                    {
                        row.Cells["CONTREPARTIE"].Appearance.BackColor = coul_non_trouv;
                        trouvee = true;
                    }
                    else if(Convert.ToInt32(row.Cells["CONTREPARTIE"].Text)== Class_parametres.poste_client_centralisateur && row.Cells["ID CLIENT"].Text.Trim().Length==0)
                    {
                        row.Cells["ID CLIENT"].Appearance.BackColor = coul_non_trouv;
                        trouvee = true;
                    }
                    else
                    {
                        // Passing rows get both cells reset to white, which clears red left by an
                        // earlier check. A failing row keeps whatever colour its other cell had.
                        row.Cells["CONTREPARTIE"].Appearance.BackColor = Color.White;
                        row.Cells["ID CLIENT"].Appearance.BackColor = Color.White;
                    }
                    
                }

                // Returns true only when no row failed.
                if (trouvee)
                {
                    MessageBox.Show("Des erreurs ont été trouvées dans le fichier , veuillez les corriger !");
                    return false;
                }
                else
                    return true;  
            }
            catch (Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        private void ChargerFichier()
        {
            // Payments mode routes the whole load, including the dialog and the error handling, to
            // ChargerFichierPaiements.
            if (_paiements)
            {
                ChargerFichierPaiements();
                return;
            }

            string ligne = "";
            System.IO.StreamReader rdFic = null;

            try
            {
                // Cleared so the dialog opens with no file name filled in.
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Empties the grid before importing. Delete(false) removes each row without a
                    // confirmation prompt.
                    while (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Rows[0].Delete(false);
                    }
                    // Encoding.Default reads the file in the system's default code page.
                    rdFic = new System.IO.StreamReader(openFileDialog1.FileName, Encoding.Default);
                    int cpt = 0;
                    // Stays false until a header line is found. Nothing before the header becomes
                    // a row, and once set it stays true for the rest of the file.
                    bool debut = false;
                    // Counts loop turns, not physical lines: skipped short lines and the line read
                    // after the header are not counted. It is only used in the error text.
                    int no_ligne = 0;
                    Infragistics.Win.UltraWinGrid.UltraGridRow rowInsert = null;
                    while (!rdFic.EndOfStream)
                    {
                        no_ligne++;
                        // Double quotes are removed before the split, so a quoted field simply
                        // loses its quotes.
                        string ligneLue = rdFic.ReadLine().Replace("\"", "");
                        // Lines under 10 trimmed characters are skipped. The last line of the file
                        // is kept even if it is short, and the checks below then handle it.
                        while (ligneLue.Trim().Length < 10 && !rdFic.EndOfStream)
                        {
                            ligneLue = rdFic.ReadLine().Replace("\"", "");
                        }
                        // Keeps the current line for the error log in the catch.
                        ligne = "ligne " + no_ligne.ToString() + " " + ligneLue;

                        if (ligneLue.Trim().Length > 0)
                        {
                            string[] info = ligneLue.Split(separateur);
                            // A line with fewer than 4 fields is taken as a record broken across
                            // lines, so the next physical line replaces it. Such a line at the end
                            // of the file is left out. The column indexes above 3 also assume
                            // the line has that many fields.
                            while(info.Length<4 && !rdFic.EndOfStream)
                            {
                                ligneLue = rdFic.ReadLine().Replace("\"", "");
                                info = ligneLue.Split(separateur);
                            }
                            if (info.Length < 4) continue;
                            // A header is a line whose date field contains "date" and whose debit
                            // field contains "debit", "débit" or "montant". Both tests are on
                            // lower-cased text.
                            if(info[xdate].ToLower().Contains("date"))
                            {
                                if(info[xdebit].ToLower().Contains("debit") || info[xdebit].ToLower().Contains("débit") || info[xdebit].ToLower().Contains("montant"))
                                {
                                    debut = true;
                                    cpt = 0;
                                    // Reads the next line straight away, so the header itself is
                                    // never parsed as an entry.
                                    ligneLue = rdFic.ReadLine().Replace("\"", "");
                                    ligne = "ligne " + no_ligne.ToString() + " " + ligneLue;
                                    info = ligneLue.Split(separateur);
                                }
                            }
                          
                            // After the header, lines whose date field starts with "solde" are not
                            // imported.
                            if (debut &&  !info[xdate].ToLower().StartsWith("solde"))
                            {
                       
              
                                    cpt++;
                                    // Parsed with the current culture. A field that is not a date
                                    // throws and ends the import in the catch, and the rows added
                                    // so far stay in the grid.
                                    DateTime date_sql = Convert.ToDateTime(info[xdate]);
                                    date_sql = date_sql.Date;
                                    // Quotes and asterisks are removed and apostrophes become
                                    // spaces. "Rétrocession d'un débit" becomes "Rétrocession d un
                                    // débit", the form the prefix tests below match.
                                    string libelle = info[xlib].Trim().Replace("\"", "").Replace("*","").Replace("'", " ");
                                    string libelle2;
                                    // Halves runs of spaces until the label stops changing: "a
                                    // b" becomes "a  b", then "a b". At the end libelle2 equals
                                    // libelle.
                                    for (libelle2 = libelle.Replace("  ", " "); libelle2 != libelle; libelle = libelle2, libelle2 = libelle.Replace("  ", " ")) { }
                                    string zdebit = info[xdebit].Replace("€", "").Trim();
                                    // The dot becomes a comma and plain and non-breaking spaces
                                    // are dropped, so "1 234.56" is read as 1234,56 under a
                                    // comma-decimal culture. An empty field gives 0.
                                    decimal debit = zdebit.Length>0 ? Convert.ToDecimal(zdebit.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "")) : 0;
                                    decimal credit = 0;
                                    // A negative amount becomes a positive debit: -50 gives debit
                                    // 50. A positive amount is moved to credit only when the
                                    // layout has no credit column (xcredit ≤ 0). In this layout it
                                    // stays a debit and the credit is read separately.
                                    if (debit < 0)
                                        debit = -debit;
                                    else if (xcredit <= 0)
                                    {
                                        credit = debit;
                                        debit = 0;
                                    }

                                    if (xcredit > 0)
                                    {
                                        info[xcredit].Replace("+", "");
                                        // An empty credit field gives 0. Otherwise the same
                                        // separator clean-up as for the debit is applied.
                                        credit = info[xcredit].Trim().Length > 0 ? Convert.ToDecimal(info[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "")) : 0;
                                    }
                                    // The reference comes from the invoice field, with its "N° de
                                    // facture" text removed.
                                    string reference = info[xnumfac].Trim().Replace("\"","");
                                    reference = reference.Replace("N° de facture","").Trim();
                                    // Only a label that is exactly "SOLDE" is left out of the
                                    // grid.
                                    if (libelle2 != "SOLDE")
                                    {
                                        // AddNew appends a row to the grid's first band and
                                        // returns it, so its cells can be filled.
                                        rowInsert = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        

                                        rowInsert.Cells["DATE"].Value = date_sql.Date;
                                        rowInsert.Cells["LIBELLE"].Value = libelle2;
                                        rowInsert.Cells["REFERENCE"].Value = reference;
                                        // Orange warns that RaccourcirLibelleEtRef would cut this
                                        // label.
                                        if (libelle2.Length > 30)
                                            rowInsert.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;

                                        // Zero amounts leave their cell empty rather than storing
                                        // 0.
                                        if (debit != 0)
                                            rowInsert.Cells["DEBIT"].Value = debit;
                                        if (credit != 0)
                                            rowInsert.Cells["CREDIT"].Value = credit;

                                        
                                        
                                        // A non-empty client field wins over every label rule: the
                                        // row goes to the central client account, and the client
                                        // code lands in ID CLIENT, which VerifierComptesCouleurs
                                        // checks. Otherwise the first label prefix that matches
                                        // sets a fixed account number. With no match the cell
                                        // stays empty and turns red.
                                        if (info[xclient].Trim().Length > 0)
                                        {
                                            rowInsert.Cells["CONTREPARTIE"].Value = Class_parametres.poste_client_centralisateur;
                                            rowInsert.Cells["ID CLIENT"].Value = info[xclient].Trim();
                                        }
                                        else if (libelle2.StartsWith("Commission minimum"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 62250000;
                                        else if (libelle2.StartsWith("TVA Débit"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 44566000;
                                        else if (libelle2.StartsWith("Com. de financement DB"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 66160000;
                                        
                                        else if (libelle2.StartsWith("Rétrocession d un débit"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 41010000;
                                       
                                        else if (libelle2.StartsWith("Rétrocession d un crédit"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 41010000;
                                        
                                        else if (libelle2.StartsWith("Retrait sur CDG"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 46701000;
                                      
                                        else if (libelle2.StartsWith("OD débit Client crédit Acheteur"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 41010000;
                                        
                                        else if (libelle2.StartsWith("Frais de gestion"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 62710000;
                                       
                                        else if (libelle2.StartsWith("OD crédit Client débit Acheteur"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 41010000;
                                        
                                        else if (libelle2.StartsWith("Financement par virement"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 58100000;
                                        
                                        else if (libelle2.StartsWith("Com. de financement intérêts pré-comptés"))
                                            rowInsert.Cells["CONTREPARTIE"].Value = 66161000;

                                        else
                                            rowInsert.Cells["CONTREPARTIE"].Appearance.BackColor = coul_non_trouv;

                                        // These three columns are filled only in this layout. A
                                        // line with fewer than 11 fields throws here and ends the
                                        // import in the catch.
                                        rowInsert.Cells["REF OPERATION"].Value = info[xrefope].Trim();
                                        rowInsert.Cells["Code Acheteur"].Value = info[xcodeach].Trim();
                                        rowInsert.Cells["Commentaire"].Value = info[xcommentaire].Trim();
                                        
                                    }
                                
                            }

                        }
                    }
                    // Without a header, no row was added and the form stays unlocked.
                    if(!debut)
                    {
                        MessageBox.Show("Début non trouvé");
                    }
                    else
                    {
                    // On success the import is checked, the period box is locked and the save
                    // button is shown. The check's result does not stop this.
                    Calculer_nvo_solde();
                    MessageBox.Show("Importation terminée");
                    VerifierComptesCouleurs();
                    ultraGroupBox5.Enabled = false;
                    enr_toolStripButton.Visible = true;
                    }
                }
                
            }
            catch (Exception err)
            {
                // The log entry starts with the last line read, which locates the failing input.
                BraleZo.RecupErreur.ClassErreur.Erreur(ligne + "\n" + err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // rdFic is still null when the dialog was cancelled. Otherwise the reader is
                // closed whether the import succeeded or failed.
                if (rdFic != null)
                {
                    rdFic.Close();
                }
                Calculer_nvo_solde();
            }
        }


        private void ChargerFichierPaiements()
        {
            string ligne = "";
            System.IO.StreamReader rdFic = null;

            try
            {
                // Switches the shared fields to the payments layout. xcredit = -1 sends a positive
                // amount to credit, and the -1 indexes mark fields this layout does not read.
                xdate = 6;
                xlib = 0;
                xdebit = 8;
                xcredit = -1;
                xclient = 4;
                xnumfac = 15;
                xrefope = -1;
                xcodeach = -1;
                xcommentaire = -1;
                // Column holding the line kind, which decides the label prefix below.
                int xtypeligne = 16;
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    while (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Rows[0].Delete(false);
                    }
                    rdFic = new System.IO.StreamReader(openFileDialog1.FileName, Encoding.Default);
                    int cpt = 0;
                    bool debut = false;
                    int no_ligne = 0;
                    Infragistics.Win.UltraWinGrid.UltraGridRow rowInsert = null;
                    while (!rdFic.EndOfStream)
                    {
                        no_ligne++;
                        string ligneLue = rdFic.ReadLine().Replace("\"", "");
                        while (ligneLue.Trim().Length < 10 && !rdFic.EndOfStream)
                        {
                            ligneLue = rdFic.ReadLine().Replace("\"", "");
                        }
                        ligne = "ligne " + no_ligne.ToString() + " " + ligneLue;

                        if (ligneLue.Trim().Length > 0)
                        {
                            string[] info = ligneLue.Split(separateur);
                            while (info.Length < 4 && !rdFic.EndOfStream)
                            {
                                ligneLue = rdFic.ReadLine().Replace("\"", "");
                                info = ligneLue.Split(separateur);
                            }
                            if (info.Length < 4) continue;
                            // The header is a line whose first field contains "raison sociale".
                            // The next line is read at once as the first entry.
                            if (info[xlib].ToLower().Contains("raison sociale") )
                            {
                                
                                    debut = true;
                                    cpt = 0;
                                    ligneLue = rdFic.ReadLine().Replace("\"", "");
                                    ligne = "ligne " + no_ligne.ToString() + " " + ligneLue;
                                    info = ligneLue.Split(separateur);
                               
                            }

                            // There is no "solde" test on the date field here, so every line after
                            // the header must hold a date in field 6 and at least 17 fields, or
                            // the import stops in the catch.
                            if (debut)
                            {


                                cpt++;
                                DateTime date_sql = Convert.ToDateTime(info[xdate]);
                                date_sql = date_sql.Date;
                                string libelle = "";
                                // The line kind sets the label prefix: "facture" gives "FAC ",
                                // "solde" gives "SOLDE ", and a kind starting with "rétro" gives
                                // "RETRO CR ". Type "Facture" with name "X" yields "FAC X".
                                if (info[xtypeligne].ToLower() == "facture")
                                    libelle = "FAC ";
                                else if (info[xtypeligne].ToLower() == "solde")
                                    libelle = "SOLDE ";
                                else if (info[xtypeligne].ToLower().StartsWith("rétro"))
                                    libelle = "RETRO CR ";
                                libelle += info[xlib].Trim().Replace("\"", "").Replace("*", "").Replace("'", " ");
                                string libelle2;
                                for (libelle2 = libelle.Replace("  ", " "); libelle2 != libelle; libelle = libelle2, libelle2 = libelle.Replace("  ", " ")) { }
                                string zdebit = info[xdebit].Replace("€", "").Trim();
                                decimal debit = zdebit.Length > 0 ? Convert.ToDecimal(zdebit.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "")) : 0;
                                decimal credit = 0;
                                // With xcredit at -1, 120 becomes credit 120 and -30 becomes debit
                                // 30. The block at 515 does not run in this layout.
                                if (debit < 0)
                                    debit = -debit;
                                else if (xcredit <= 0)
                                {
                                    credit = debit;
                                    debit = 0;
                                }

                                if (xcredit > 0)
                                {
                                    info[xcredit].Replace("+", "");
                                    credit = info[xcredit].Trim().Length > 0 ? Convert.ToDecimal(info[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "")) : 0;
                                }
                                string reference = info[xnumfac].Trim().Replace("\"", "");
                                reference = reference.Replace("N° de facture", "").Trim();
                                // A row is skipped only when the whole label is exactly "SOLDE".
                                if (libelle2 != "SOLDE")
                                {
                                    rowInsert = ultraGrid.DisplayLayout.Bands[0].AddNew();


                                    rowInsert.Cells["DATE"].Value = date_sql.Date;
                                    rowInsert.Cells["LIBELLE"].Value = libelle2;
                                    rowInsert.Cells["REFERENCE"].Value = reference;
                                    if (libelle2.Length > 30)
                                        rowInsert.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;

                                    if (debit != 0)
                                        rowInsert.Cells["DEBIT"].Value = debit;
                                    if (credit != 0)
                                        rowInsert.Cells["CREDIT"].Value = credit;



                                    // Same account choice as the statement loader. Labels carrying
                                    // one of the three prefixes do not start with any of the
                                    // listed texts, so they depend on the client field.
                                    if (info[xclient].Trim().Length > 0)
                                    {
                                        rowInsert.Cells["CONTREPARTIE"].Value = Class_parametres.poste_client_centralisateur;
                                        rowInsert.Cells["ID CLIENT"].Value = info[xclient].Trim();
                                    }
                                    else if (libelle2.StartsWith("Commission minimum"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 62250000;
                                    else if (libelle2.StartsWith("TVA Débit"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 44566000;
                                    else if (libelle2.StartsWith("Com. de financement DB"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 66160000;

                                    else if (libelle2.StartsWith("Rétrocession d un débit"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 41010000;

                                    else if (libelle2.StartsWith("Rétrocession d un crédit"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 41010000;

                                    else if (libelle2.StartsWith("Retrait sur CDG"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 46701000;

                                    else if (libelle2.StartsWith("OD débit Client crédit Acheteur"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 41010000;

                                    else if (libelle2.StartsWith("Frais de gestion"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 62710000;

                                    else if (libelle2.StartsWith("OD crédit Client débit Acheteur"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 41010000;

                                    else if (libelle2.StartsWith("Financement par virement"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 58100000;

                                    else if (libelle2.StartsWith("Com. de financement intérêts pré-comptés"))
                                        rowInsert.Cells["CONTREPARTIE"].Value = 66161000;

                                    else
                                        rowInsert.Cells["CONTREPARTIE"].Appearance.BackColor = coul_non_trouv;

                                    
                                }

                            }

                        }
                    }
                    // Same outcome handling as ChargerFichier: no header means no rows and no
                    // lock.
                    if (!debut)
                    {
                        MessageBox.Show("Début non trouvé");
                    }
                    else
                    {
                        Calculer_nvo_solde();
                        MessageBox.Show("Importation terminée");
                        VerifierComptesCouleurs();
                        ultraGroupBox5.Enabled = false;
                        enr_toolStripButton.Visible = true;
                    }
                }

            }
            catch (Exception err)
            {
                // The current line is logged before the exception text to show where parsing
                // stopped.
                BraleZo.RecupErreur.ClassErreur.Erreur(ligne + "\n" + err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (rdFic != null)
                {
                    rdFic.Close();
                }
                // Runs after the reader is closed, on success, failure or cancel alike.
                Calculer_nvo_solde();
            }
        }

        private void Calculer_nvo_solde()
        {
        }
    }
}

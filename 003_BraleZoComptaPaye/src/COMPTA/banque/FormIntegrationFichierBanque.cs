/*
 * Imports a semicolon-separated bank statement file into a grid, classifies each line with a
 * per-bank guide of keyword rules, and looks up matching accounting entries. Raz fills the guide
 * list and a default period, and ChargerInfosbanque then reads the selected guide's column
 * positions, keyword rules, last pointing date and pointed balance. ChargerFichierTestdatarow
 * depends on that state: it reads the file, adds one grid row per dated line inside the period,
 * and colours each row by its action and by whether an unlettered entry matches.
 * RaccourcirLibelleEtRef and RemplacerLibelle edit the imported grid cells afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinDataSource;
using System.Data.SqlClient;



namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanque : Form
    {
        /// <summary>
        /// One row per guide, joined with its account and bank-company row; bound to
        /// guide_comboBox1 and rebuilt by Raz.
        /// </summary>
        private DataTable dtGuide = new DataTable();

        /// <summary>
        /// Keyword rules of the selected guide, cleared and refilled by ChargerInfosbanque; each
        /// ebg_libelle is matched as a lowercase substring during import.
        /// </summary>
        private DataTable dtElemGuide = new DataTable();
        /// <summary>
        /// Journal code of the selected bank, taken trimmed from bs_journal.
        /// </summary>
        private string journal_banque="";
        /// <summary>
        /// Row colours set after import: light blue for unmatched lines, light gray for ignored
        /// ones, green when an entry was found, red for a pure check with no entry, and orange for
        /// check-or-create with no entry; orange also marks labels over 30 characters.
        /// </summary>
        Color coul_non_trouv = Color.LightBlue;
        Color coul_trop_long = Color.Orange;
        Color coul_ignore = Color.LightGray;
        Color coul_trouv =Color.LightGreen;
        Color coul_non_trouv_verif_creer = Color.Orange;
        Color coul_non_trouv_verif = Color.Red;
        /// <summary>
        /// Flag passed to the constructor and kept as is.
        /// </summary>
        bool traitement_liste;
        Form_plan_comptable plan = new Form_plan_comptable(false);
        /// <summary>
        /// Zero-based column indexes into a split file line, computed from the guide's 1-based
        /// settings; a setting of 0 gives -1, meaning the column is absent.
        /// </summary>
        int xdate;
        int xlib;
        int xdetail;
        int xdebit;
        int xcredit;
        public List<Ligne_banque> liste_ligne = new List<Ligne_banque>();
        /// <summary>
        /// Date and signed balance of the last pointed entries on the bank account; the balance is
        /// the starting value for nvo_solde.
        /// </summary>
        DateTime date_dern_pointage;
        decimal solde_dernier_pointage;
        decimal nvo_solde;
        int poste_banque;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton enr_toolStripButton;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        public UltraGroupBox ultraGroupBox5;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private ToolStripButton param_toolStripButton1;
        private UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private ComboBox guide_comboBox1;
        private UltraLabel ultraLabel1;
        private OpenFileDialog openFileDialog1;
        private UltraDataSource ultraDataSource1;
        private UltraLabel banque_ultraLabel4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private UltraDropDown plancomptable__ultraDropDown1;
        private BindingSource plancomptableBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private plan_comptableTableAdapter plan_comptableTableAdapter;
        private UltraLabel nvo_solde_montant_ultraLabel6;
        private UltraLabel nvo_solde_date_ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel solde_dernier_pointage_ultraLabel5;
        private UltraLabel date_dernier_pointage_ultraLabel5;
        private UltraLabel ultraLabel4;
        private Panel solde_panel1;
        public UltraGroupBox outils_ultraGroupBox4;
        private UltraButton valide_contrepartie_ultraButton1;
        private TextBox contrepartie_textBox1;
        private UltraLabel ultraLabel6;
        private UltraButton rempl_lib_ultraButton1;
        private TextBox lib2_textBox2;
        private UltraLabel ultraLabel8;
        private TextBox lib1_textBox1;
        private UltraLabel ultraLabel7;
        private ToolStripButton creer_lignes_toolStripButton2;

        public FormIntegrationFichierBanque(bool liste)
        {
            // Colours are applied after InitializeComponent because the controls must exist first.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            traitement_liste = liste;
        }

        // mise en route
        void Raz()
        {
            // Loads the account plan and the guide list and proposes a period ending on the last
            // day of the previous month.
            try
            {
                // Once an import has disabled ultraGroupBox5 and filled the grid, the reload is
                // skipped, so closing the parameter form does not reset the period of a pending
                // import.
                if (ultraGroupBox5.Enabled || ultraGrid.Rows.Count() == 0)
                {
                    plan_comptableTableAdapter.Fill(this.compta_paye_DataSet.plan_comptable);
                    dtGuide = new DataTable();
                    // Example: on 15 March, subtracting 15 days gives the last day of February;
                    // the start then becomes fin minus (day - 1), that is 1 February.
                    fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day+1);
                    ClassBD sql=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    // Inner joins keep only guides whose account exists and has a bank-company
                    // row; the list is sorted by account title.
                    sql.Cmd.CommandText = " select * from guide_saisie_banque join plan_comptable on pc_poste=gsb_compte  join banque_societe on bs_poste=pc_poste order by pc_intitule asc";

                    sql.DataAdapter.SelectCommand = sql.Cmd;
                    sql.DataAdapter.Fill(dtGuide);
                    guide_comboBox1.DisplayMember = "pc_intitule";
                    // gsb_id is the value later read by ChargerInfosbanque to find the guide row
                    // again.
                    guide_comboBox1.ValueMember = "gsb_id";
                    guide_comboBox1.DataSource = dtGuide;
                }

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }
        //paramétres du guide
        void Params()
        {

            try
            {
                // The parameter form is shown modeless; when it is disposed, Param_Disposed calls
                // Raz so edited guides are reloaded.
                FormParamGuideBanque param = new FormParamGuideBanque();
                param.Disposed += new EventHandler(Param_Disposed);
                param.Show();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }

        }

        private void Param_Disposed(object sender, EventArgs e)
        {
            Raz();
        }
        // limiter longueur libellé
        void RaccourcirLibelleEtRef()
        {
            try
            {
               // Labels are cut to 30 characters and references to 10, the same 30 limit that the
               // import flags in orange; values are trimmed only when they are too long.
               foreach(UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (ligne.Cells["LIBELLE"].Text.Trim().Length > 30)
                    {
                        ligne.Cells["LIBELLE"].Value = ligne.Cells["LIBELLE"].Text.Trim().Substring(0,30);
                    }
                    if (ligne.Cells["REFERENCE"].Text.Trim().Length > 10)
                    {
                        ligne.Cells["REFERENCE"].Value = ligne.Cells["REFERENCE"].Text.Trim().Substring(0, 10);
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }
        // remplacer dans le libelle
        void RemplacerLibelle()
        {
            try
            {
                // An empty search text is skipped because String.Replace throws on an empty old
                // value; the replacement is case-sensitive and applied to every row.
                if (lib1_textBox1.Text.Trim().Length > 0)
                {
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        ligne.Cells["LIBELLE"].Value = ligne.Cells["LIBELLE"].Text.Replace(lib1_textBox1.Text,lib2_textBox2.Text);
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        /// <summary>
        /// charger les infos de la banque
        /// </summary>
        void ChargerInfosbanque()
        {
            try
            {

                // Runs when a guide is chosen; it must precede the import, which reads the column
                // indexes, rules and balance set here.
                if (guide_comboBox1.SelectedItem != null)
                {
                    int id =Convert.ToInt32( guide_comboBox1.SelectedValue);

                    // Select takes the first row with this gsb_id; the id comes from the same
                    // table, so a row is expected.
                    DataRow lig = dtGuide.Select("gsb_id="+id)[0];
                    banque_ultraLabel4.Text = lig["pc_intitule"] + " " + lig["pc_poste"].ToString();
                    poste_banque = Convert.ToInt32(lig["pc_poste"]);
                    journal_banque = lig["bs_journal"].ToString().Trim();
                    // Example: gsb_col_date = 1 gives index 0, and gsb_col_detail = 0 gives -1,
                    // which hides the detail column below.
                    xdate =Convert.ToInt32(lig["gsb_col_date"])-1;
                    xlib =Convert.ToInt32(lig["gsb_col_libelle"])-1;
                    xdetail =Convert.ToInt32( lig["gsb_col_detail"])-1;
                    xdebit =Convert.ToInt32( lig["gsb_col_debit"])-1;
                    xcredit =Convert.ToInt32( lig["gsb_col_credit"])-1;
                    if (xdetail < 0)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["Détail"].Hidden = true;
                    }
                    else
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["Détail"].Hidden = false;
                    }
                    ClassBD sql = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The command object is reused for the following queries, so each later query
                    // adds its parameters to it.
                    sql.Cmd.CommandText = " select * from elem_guide_banque where ebg_guide=@guide";
                    sql.AjouterParam("@guide",Convert.ToInt32( guide_comboBox1.SelectedValue));
                    sql.DataAdapter.SelectCommand = sql.Cmd;
                    dtElemGuide.Clear();
                    sql.DataAdapter.Fill(dtElemGuide);
                    // The aggregate returns one row even when nothing is pointed, with a null
                    // date, hence the length test below.
                    sql.Cmd.CommandText = "select max(ec_date_let) as date from ecriture_comptable where ec_lettrage='P' and ec_poste=@poste";
                    sql.AjouterParam("@poste", poste_banque);
                    DataTable dt = new DataTable();
                    sql.DataAdapter.SelectCommand = sql.Cmd;
                    sql.DataAdapter.Fill(dt);
                    // If nothing has been pointed yet, the period dates stay as they are and the
                    // last pointed balance is zero.
                    date_dern_pointage = DateTime.MinValue;
                    date_dernier_pointage_ultraLabel5.Text = "";
                    solde_dernier_pointage = 0;
                    solde_dernier_pointage_ultraLabel5.Text = solde_dernier_pointage.ToString();
                    if(dt.Rows.Count>0 && dt.Rows[0]["date"].ToString().Trim().Length>0)
                    {
                        date_dern_pointage = Convert.ToDateTime(dt.Rows[0]["date"]).Date;
                        date_dernier_pointage_ultraLabel5.Text = date_dern_pointage.ToShortDateString();
                        // Signed sum of pointed, non-closed entries: debits count positive and
                        // credits negative, so debits of 500 and a credit of 200 give 300.
                        sql.Cmd.CommandText = "select sum(case when ec_deb_cred='C' then -ec_montant else ec_montant end) as montant from ecriture_comptable where ec_poste=@poste and ec_exo_cpt is null and ec_lettrage='P'";
                        DataTable dtS = new DataTable();
                        sql.DataAdapter.SelectCommand = sql.Cmd;
                        sql.DataAdapter.Fill(dtS);
                        if(dtS.Rows.Count>0 && dtS.Rows[0]["montant"].ToString().Trim().Length>0)
                        {
                            solde_dernier_pointage = Convert.ToDecimal(dtS.Rows[0]["montant"]);
                            solde_dernier_pointage_ultraLabel5.Text = solde_dernier_pointage.ToString();
                        }
                        // The period starts the day after the last pointing and ends on the last
                        // day of that month: 15 January gives 16 January to 31 January, and 31
                        // January gives 1 February to 28 or 29 February.
                        deb_ultraDateTimeEditor2.DateTime = date_dern_pointage.AddDays(1);
                        fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime.AddMonths(1);
                        fin_ultraDateTimeEditor1.DateTime= fin_ultraDateTimeEditor1.DateTime.AddDays(- fin_ultraDateTimeEditor1.DateTime.Day);
                    }

                }




            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }
        void ChargerFichierTestdatarow()
        {
            
            // Holds the current line number and text so that a parse error reports where it
            // happened.
            string zz = "";
            ClassBD sql = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            sql.AjouterParam("@poste", poste_banque);
            // Period end is the pointing date accepted below, so entries already pointed on that
            // same date are offered again when a period is re-imported.
            sql.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
            StreamReader aFile = null;
            try
            {
                nvo_solde_date_ultraLabel6.Text = "Solde au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    
                    // Deleting without a prompt clears the previous import before reading a new
                    // file.
                    while (ultraGrid.Rows.Count>0)
                    {
                        ultraGrid.Rows[0].Delete(false);
                    }
                    // Starts the new balance from the last pointed balance; Calculer_nvo_solde
                    // computes it from the grid.
                    nvo_solde = solde_dernier_pointage;
                    // LECTURE FICHIER
                    String FileName = openFileDialog1.FileName;
                    // The reader encoding depends on the start of the bank label: the system
                    // default code page for two prefixes, UTF-7 for the rest.
                    if (banque_ultraLabel4.Text.StartsWith("CAISSE EPARGNE") || banque_ultraLabel4.Text.StartsWith("CE"))
                    {
                        aFile = new StreamReader(FileName, Encoding.Default);
                    }
                    else
                    {
                        aFile = new StreamReader(FileName, Encoding.UTF7);
                    }
                    // nb counts data lines since the header, aff becomes true once the header is
                    // found, and nl counts outer loop passes for error messages.
                    int nb = 0;
                    bool aff = false;
                    int nl = 0;


                    UltraDataRow row = null;
                    while (!aFile.EndOfStream)
                    {
                        nl++;
                        // Quotes are removed, and lines shorter than 10 characters after trimming
                        // are skipped as blank or filler lines.
                        String line = aFile.ReadLine().Replace("\"","");
                        while(line.Trim().Length<10 && !aFile.EndOfStream)
                        {
                             line = aFile.ReadLine().Replace("\"", "");
                        }
                        zz = "ligne " + nl.ToString() + " " + line;
                        if (line.Trim().Length > 0)
                        {
                            string[] SLine = line.Split(new char[] { ';' });
                            // After the header, a line with fewer than 4 fields is treated as
                            // wrapped, and following lines are appended until the text ends with
                            // ';'; banks whose label contains the tested word are excluded from
                            // this.
                            if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE") && nb > 0 && SLine.Length < 4)
                            {
                                while (!line.EndsWith(";") && !aFile.EndOfStream)
                                {
                                    line += aFile.ReadLine().Replace("\"", "");
                                }
                                zz = "ligne " + nl.ToString() + " " + line;
                                SLine = line.Split(new char[] { ';' });
                            }
                            // A header is a line whose date column contains "date" and whose debit
                            // column contains "debit", "débit" or "montant"; the next long line is
                            // then read as the first data line.
                            if (SLine[xdate].ToLower().Contains("date"))
                            {
                                if (SLine[xdebit].ToLower().Contains("debit") || SLine[xdebit].ToLower().Contains("débit")|| SLine[xdebit].ToLower().Contains("montant"))
                                {
                                    aff = true;
                                    nb = 0;
                                    line = aFile.ReadLine().Replace("\"", "");
                                    while (line.Trim().Length < 10)
                                    {
                                        line = aFile.ReadLine().Replace("\"", "");
                                    }
                                    zz = "ligne " + nl.ToString() + " " + line;
                                    SLine = line.Split(new char[] { ';' });
                                    if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE") && SLine.Length < 4)
                                    {
                                        while (!line.EndsWith(";"))
                                        {
                                            line += aFile.ReadLine().Replace("\"", "");
                                        }
                                        zz = "ligne " + nl.ToString() + " " + line;
                                        SLine = line.Split(new char[] { ';' });
                                    }
                                }
                            }
                            // Lines before the header and lines whose date field starts with
                            // "solde" are not imported.
                            if (aff && !SLine[xdate].ToLower().StartsWith("solde"))
                            {
                                nb++;
                                // The date is parsed with the current culture; lines outside the
                                // period are counted in nb but not added.
                                DateTime dt = Convert.ToDateTime(SLine[xdate]).Date;
                                if (dt >= deb_ultraDateTimeEditor2.DateTime.Date && dt <= fin_ultraDateTimeEditor1.DateTime.Date)
                                {
                                    // Quotes and asterisks are removed and apostrophes become
                                    // spaces; the loop then halves double spaces until nothing
                                    // changes, so "A    B" becomes "A  B" and then "A B".
                                    string lib = SLine[xlib].Trim().Replace("\"", "").Replace("*", "").Replace("'"," ");
                                    string xlib2 = lib.Replace("  ", " ");
                                    while(xlib2!=lib) {
                                        lib = xlib2;     
                                        xlib2 = lib.Replace("  ", " ");
                                    }
                                    decimal debit;
                                    string zdebit = SLine[xdebit].Replace("€", "").Trim();
                                    // The euro sign, spaces and non-breaking spaces are removed
                                    // and '.' becomes ',', so "1 234.56" becomes "1234,56", which
                                    // relies on a comma decimal culture; an empty field gives 0.
                                    debit = zdebit.Length > 0 ? Convert.ToDecimal(zdebit.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Trim()) : 0; // remplace espace et . par ,
                                    decimal credit = 0;
                                    // With one amount column (credit index 0 or below), a negative
                                    // amount becomes a debit and a positive one a credit: "-45,10"
                                    // gives debit 45.10 and "120" gives credit 120. With a credit
                                    // column, a negative debit is made positive and the credit is
                                    // read from its own column.
                                    if (debit < 0)
                                        debit = -debit;
                                    else if (xcredit <= 0)
                                    {
                                        credit = debit;
                                        debit = 0;
                                    }
                                    if (xcredit > 0) {
                                        SLine[xcredit].Replace("+", "");
                                        credit = SLine[xcredit].Trim().Length > 0 ? Convert.ToDecimal(SLine[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0","").Trim()) : 0; // remplace espace et . par ,
                                    }
                                    // The detail is read only when its index is above 0.
                                    string ref2 = xdetail > 0 ? SLine[xdetail].Trim().Replace("\"", "") : "";
                                    bool trouv = false;
                                    // Rules are tried in table order and the first one whose text
                                    // appears in the label, the detail or both joined wins; an
                                    // empty rule text matches every line.
                                    foreach (DataRow lign in dtElemGuide.Rows)
                                    {
                                        string txt = lign["ebg_libelle"].ToString().ToLower();
                                        if (lib.ToLower().Contains(txt) || ref2.ToLower().Contains(txt) || (lib+ref2).ToLower().Contains(txt))
                                        {
                                            trouv = true;
                                            string action = lign["ebg_action"].ToString();
                                            // A blank counterpart gives 0, and the CONTREPARTIE
                                            // cell is then left empty.
                                            int contreparite = lign["ebg_contrepartie"].ToString().Trim().Length == 0 ? 0 : Convert.ToInt32(lign["ebg_contrepartie"]);
                                            
                                            row = ultraDataSource1.Rows.Add();
                                            row["ACTION"] = action;
                                            row["DATE"] = dt.Date;
                                            row["LIBELLE"] = lib;
                                            if (ref2.Trim().Length > 0)
                                                row["REFERENCE"] = ref2;
                                            if (debit != 0)
                                                row["DEBIT"] = debit;
                                            if (credit != 0)
                                                row["CREDIT"] = credit;
                                            if (contreparite > 0)
                                            {
                                                row["CONTREPARTIE"] = contreparite;
                                                
                                            }
                                             break;
                                        }
                                    }
                                    // Lines matching no rule are added with the action "NON PREVU"
                                    // and no counterpart.
                                    if (!trouv)
                                    {
                                        row = ultraDataSource1.Rows.Add();
                                        row["ACTION"] = "NON PREVU";
                                        row["DATE"] = dt.Date;
                                        row["LIBELLE"] = lib;
                                        if (ref2.Trim().Length > 0)
                                            row["REFERENCE"] = ref2;
                                        if (debit != 0)
                                            row["DEBIT"] = debit;
                                        if (credit != 0)
                                            row["CREDIT"] = credit;
                                    }
                                    // Détail is set on the row just added, whichever branch added
                                    // it.
                                    row["Détail"] = ref2;
                                }
                            }
                        }
                    }
                    // If no header was found, the grid stays empty after the earlier deletion.
                    if (!aff)
                    {
                        MessageBox.Show("Début non trouvé");
                    }
                    else
                    {
                        foreach(UltraGridRow ligne in ultraGrid.Rows)
                        {
                            string action = ligne.Cells["ACTION"].Text;
                            // Actions starting with "verif" look for an existing ledger entry: a
                            // bank debit is searched as a ledger credit ("C"), and a bank credit
                            // as a ledger debit ("D"); a non-zero credit takes precedence.
                            if (action.ToLower().StartsWith("verif"))
                            {
                                string cred = "C";
                                decimal montant=0;
                                if (ligne.Cells["DEBIT"].Text.Trim().Length>0)
                                    montant = Convert.ToDecimal(ligne.Cells["DEBIT"].Text.Trim());
                                decimal credit = 0;
                                if (ligne.Cells["CREDIT"].Text.Trim().Length > 0)
                                    credit = Convert.ToDecimal(ligne.Cells["CREDIT"].Text.Trim());
                                if (credit != 0)
                                {
                                    montant = credit;
                                    cred = "D";
                                }
                                // Candidates have the same amount, account and side, are not
                                // lettered or are pointed on the period end date, belong to an
                                // open year, and are dated no later than @date, oldest first.
                                sql.Cmd.CommandText  = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<=@date and ec_exo_cpt is null order by ec_date_ecr asc ";
                                // Two days of tolerance: a bank line of 10 March accepts entries
                                // dated up to 12 March.
                                DateTime dt = Convert.ToDateTime(ligne.Cells["DATE"].Value).AddDays(2);
                                sql.AjouterParam("@date", dt);
                                sql.AjouterParam("@cred", cred);
                                sql.AjouterParam("@montant", montant);
                                DataTable temp_dtEcrComptable = new DataTable();
                                sql.DataAdapter.SelectCommand = sql.Cmd;
                                sql.DataAdapter.Fill(temp_dtEcrComptable);
                                // The whole candidate table is kept in the row for later use.
                                ligne.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;
                                bool trouv = false;
                                // A candidate already held in any row's VERIF_ID is skipped so one
                                // entry is not matched twice; each later free candidate overwrites
                                // the previous one, so the row keeps the latest-dated free entry.
                                foreach(DataRow lig in temp_dtEcrComptable.Rows)
                                {
                                    long id = Convert.ToInt64(lig["ec_id"]);
                                    bool deja = false;
                                    foreach(UltraGridRow ligne2 in ultraGrid.Rows)
                                    {
                                        if(ligne2.Cells["VERIF_ID"].Text.Trim().Length>0 && id==Convert.ToInt64(ligne2.Cells["VERIF_ID"].Text))
                                        {
                                            deja = true;
                                        }
                                    }
                                    if (!deja)
                                    {
                                        trouv = true;
                                        ligne.Cells["VERIF_DATE"].Value = Convert.ToDateTime(lig["ec_date_ecr"]);
                                        ligne.Cells["VERIF_LIBELLE"].Value = lig["ec_libelle"];
                                        ligne.Cells["VERIF_REF"].Value = lig["ec_ref"];
                                        ligne.Cells["VERIF_ID"].Value = lig["ec_id"];
                                    }

                                }
                                if (trouv)
                                {
                                    ligne.Appearance.BackColor = coul_trouv;
                                }
                                else
                                {
                                    // With no entry found, the plain check action is red, and any
                                    // other "verif" action is orange.
                                    if (action == FormParamGuideBanque.st_verif)
                                    {
                                        ligne.Appearance.BackColor = coul_non_trouv_verif;
                                    }
                                    else
                                    {
                                        ligne.Appearance.BackColor = coul_non_trouv_verif_creer;
                                    }
                                }
                            }
                            else if (action.ToLower().Contains("ignor"))
                            {
                                ligne.Appearance.BackColor = coul_ignore;
                            }
                            else if (action == "NON PREVU")
                            {
                                // Unmatched lines are searched the same way with the same side
                                // mapping, but here a non-zero debit takes precedence; the colour
                                // changes to green only if an entry is found.
                                ligne.Appearance.BackColor = coul_non_trouv;
                                sql.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<=@date and ec_exo_cpt is null order by ec_date_ecr asc ";
                                DateTime dt = Convert.ToDateTime(ligne.Cells["DATE"].Value).AddDays(2);
                                sql.AjouterParam("@date", dt);
                                string cred = "D";
                                decimal montant = 0;
                                if (ligne.Cells["CREDIT"].Text.Trim().Length > 0)
                                    montant = Convert.ToDecimal(ligne.Cells["CREDIT"].Text);
                                decimal debit = 0;
                                if (ligne.Cells["DEBIT"].Text.Trim().Length > 0)
                                    debit = Convert.ToDecimal(ligne.Cells["DEBIT"].Text);
                                if (debit != 0)
                                {
                                    cred = "C";
                                    montant = debit;
                                }
                                sql.AjouterParam("@cred", cred);
                                sql.AjouterParam("@montant", montant);
                                DataTable temp_dtEcrComptable = new DataTable();
                                sql.DataAdapter.SelectCommand = sql.Cmd;
                                sql.DataAdapter.Fill(temp_dtEcrComptable);
                                ligne.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;
                                bool trouv = false;
                                foreach (DataRow lig in temp_dtEcrComptable.Rows)
                                {
                                    long id = Convert.ToInt64(lig["ec_id"]);
                                    bool deja = false;
                                    foreach (UltraGridRow ligne2 in ultraGrid.Rows)
                                    {
                                        if (ligne2.Cells["VERIF_ID"].Text.Trim().Length > 0 && id == Convert.ToInt64(ligne2.Cells["VERIF_ID"].Text))
                                        {
                                            deja = true;
                                        }
                                    }
                                    if (!deja)
                                    {
                                        trouv = true;
                                        ligne.Cells["VERIF_DATE"].Value = Convert.ToDateTime(lig["ec_date_ecr"]);
                                        ligne.Cells["VERIF_LIBELLE"].Value = lig["ec_libelle"];
                                        ligne.Cells["VERIF_REF"].Value = lig["ec_ref"];
                                        ligne.Cells["VERIF_ID"].Value = lig["ec_id"];
                                    }

                                }
                                if (trouv)
                                {
                                    ligne.Appearance.BackColor = coul_trouv;
                                }

                            }

                            // Labels over 30 characters are flagged because RaccourcirLibelleEtRef
                            // cuts them at that length.
                            if (ligne.Cells["LIBELLE"].Text.Length > 30)
                            {
                                ligne.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                            }
                            // A row with neither a counterpart nor a matched entry has its
                            // counterpart cell marked in red.
                            if(ligne.Cells["CONTREPARTIE"].Text.Trim().Length==0 && ligne.Cells["VERIF_ID"].Text.Trim().Length==0)
                            {
                                ligne.Cells["CONTREPARTIE"].Appearance.BackColor = Color.Red;
                            }
                            
                        }
                        Calculer_nvo_solde();
                        MessageBox.Show("Importation terminée");
                        // Disabling the period group stops Raz from resetting the form while the
                        // import waits to be saved, and the save button is shown.
                        ultraGroupBox5.Enabled = false;
                        enr_toolStripButton.Visible = true;
                    }

                }
            }
            catch (Exception erreur)
            {
                // The error report starts with the line number and text held in zz.
                ClassErreur.Erreur(zz + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
            finally
            {
                // Runs on success, cancel or error: the file is closed and the balance is
                // recomputed from whatever the grid holds.
                if (aFile != null)
                    aFile.Close();
                Calculer_nvo_solde();

            }
        }
    }
}

/*
 * Imports a semicolon-separated bank statement file into a grid and tries to match each movement
 * to an existing accounting entry of the bank account. Raz fills the guide combo from
 * guide_saisie_banque and sets a default period. ChargerInfosbanque then reads the selected guide:
 * column positions, bank account, journal, keyword rules, and the last reconciliation date and
 * balance. ChargerFichierTestdatarow needs that state, so it must run after a guide is selected.
 * It parses the file into ultraDataSource1, labels each line from the keyword rules, then queries
 * ecriture_comptable to link entries and colour rows. RaccourcirLibelleEtRef and RemplacerLibelle
 * edit the loaded grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.BD;
using System.IO;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Drawing;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanqueExcel : Form
    {
        bool traitement_liste;
        /// <summary>
        /// Zero-based positions of the fields in a split statement line, set by ChargerInfosbanque
        /// from the guide's one-based settings minus one, so a guide value of 0 gives -1.
        /// </summary>
        int xdate, xlib, xdetail, xdebit, xcredit;
        /// <summary>
        /// Row and cell colours applied after import; coul_trop_long and coul_non_trouv_verif_creer
        /// are both orange, so the two cases are told apart only by cell versus whole row.
        /// </summary>
        private Color coul_non_trouv = Color.LightBlue;
        private Color coul_trop_long = Color.Orange;
        private Color coul_ignore = Color.LightGray;
        private Color coul_trouv = Color.LightGreen;
        private Color coul_non_trouv_verif_creer = Color.Orange;
        private Color coul_non_trouv_verif = Color.Red;
        /// <summary>
        /// Latest ec_date_let of 'P' entries on the bank account, or DateTime.MinValue when none
        /// exists.
        /// </summary>
        DateTime date_dern_pointage;
        /// <summary>
        /// Signed sum of the account's 'P' entries outside any ec_exo_cpt, with debits positive and
        /// credits negative; 0 when nothing matches.
        /// </summary>
        decimal solde_dernier_pointage;
        /// <summary>
        /// Reset to solde_dernier_pointage at the start of each import.
        /// </summary>
        decimal nvo_solde;
        int poste_banque;
        /// <summary>
        /// One row per guide joined to its account and bank; rebuilt as a new table by each Raz so
        /// reloads never append to old rows.
        /// </summary>
        DataTable dtGuide = new DataTable();
        /// <summary>
        /// Keyword rules of the selected guide, cleared and refilled on each selection; row order
        /// decides which rule wins.
        /// </summary>
        DataTable dtElemGuide = new DataTable();
        string journal_banque = "";
        Form_plan_comptable plan = new Form_plan_comptable(false);
        public List<Ligne_banque> liste_ligne = new List<Ligne_banque>();

        private IContainer components;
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
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter;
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
        private UltraButton ultraButton1;

        /// <summary>
        /// The liste argument is only stored in traitement_liste here.
        /// </summary>
        public FormIntegrationFichierBanqueExcel(bool liste)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            traitement_liste = liste;
        }
        /// <summary>
        /// The reload runs only while ultraGroupBox5 is enabled or the grid is empty; an import
        /// disables that box, so reloading then would otherwise clear the guide state behind loaded
        /// rows. The default period is the whole previous month: on day 15 of a month, the end is
        /// Today minus 15 days, the last day of the month before. The start is that end minus (its
        /// day - 1), the first of that month.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (ultraGroupBox5.Enabled || ultraGrid.Rows.Count() == 0)
                {

                    plan_comptableTableAdapter.Fill(compta_paye_DataSet.plan_comptable);
                    dtGuide = new DataTable();
                    fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day + 1);
                    ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The inner joins keep only guides whose account exists in both plan_comptable
                    // and banque_societe.
                    cnn.Cmd.CommandText = " select * from guide_saisie_banque join plan_comptable on pc_poste=gsb_compte "
                        + " join banque_societe on bs_poste=pc_poste order by pc_intitule asc";
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    cnn.DataAdapter.Fill(dtGuide);
                    // ValueMember gsb_id is the key that ChargerInfosbanque reads back through
                    // SelectedValue to find the guide row in dtGuide.
                    guide_comboBox1.DisplayMember = "pc_intitule";
                    guide_comboBox1.ValueMember = "gsb_id";
                    
                    guide_comboBox1.DataSource = dtGuide;
                }
            }
            catch (Exception EE)
            {
                // Errors are reported with the current company name and version and are not
                // rethrown; the form stays open.
                BraleZo.RecupErreur.ClassErreur.Erreur(EE.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }

        }
        /// <summary>
        /// Opens the guide parameter form without blocking this one. Its Disposed event calls Raz,
        /// so guide changes made there show in the combo once it closes.
        /// </summary>
        private void Params()
        {
            try
            {
                FormParamGuideBanque frp = new FormParamGuideBanque();
                frp.Disposed += Param_Disposed;
                frp.Show();
            }
            catch (Exception EE)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EE.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }
        }
        private void Param_Disposed(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// Trims, then cuts LIBELLE to 30 characters and REFERENCE to 10. A 35-character label
        /// keeps its first 30. Values already within the limit are not rewritten, so their spaces
        /// stay. The 30 limit is the one highlighted in coul_trop_long during import.
        /// </summary>
        private void RaccourcirLibelleEtRef()
        {
            try
            {
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (ligne.Cells["LIBELLE"].Text.Trim().Length > 30)
                    {
                        ligne.Cells["LIBELLE"].Value = ligne.Cells["LIBELLE"].Text.Trim().Substring(0, 30);
                    }
                    if (ligne.Cells["REFERENCE"].Text.Trim().Length > 10)
                    {
                        ligne.Cells["REFERENCE"].Value = ligne.Cells["REFERENCE"].Text.Trim().Substring(0, 10);
                    }
                }
            }
            catch (Exception RR)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(RR.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }

        }
        /// <summary>
        /// Replaces every occurrence of the first text box's text with the second's in each
        /// LIBELLE. The search is case-sensitive and untrimmed, and an empty replacement deletes
        /// the text. Nothing happens when the search text is blank after trimming.
        /// </summary>
        private void RemplacerLibelle()
        {
            try
            {
                if (lib1_textBox1.Text.Trim().Length > 0)
                {
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        ligne.Cells["LIBELLE"].Value = ligne.Cells["LIBELLE"].Text.Replace(lib1_textBox1.Text, lib2_textBox2.Text);
                    }
                }
            }
            catch (Exception RR)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(RR.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }

        }
        private void ChargerInfosbanque()
        {
            try
            {
                // With no guide selected, every field keeps its previous value.
                if (guide_comboBox1.SelectedItem != null)
                {
                    int id = Convert.ToInt32(guide_comboBox1.SelectedValue);
                    // Select returns the rows with that gsb_id; indexing [0] throws when none
                    // matches, and the catch below reports it.
                    DataRow dr = dtGuide.Select("gsb_id=" + id.ToString())[0];
                    banque_ultraLabel4.Text = dr["pc_intitule"] + " " + dr["pc_poste"].ToString();
                    poste_banque = Convert.ToInt32(dr["pc_poste"]);
                    journal_banque = dr["bs_journal"].ToString().Trim();
                    // A guide column of 0 becomes -1 here, which hides the Détail column and
                    // disables the separate credit column in the parser.
                    xdate = Convert.ToInt32(dr["gsb_col_date"]) - 1;
                    xlib = Convert.ToInt32(dr["gsb_col_libelle"]) - 1;
                    xdetail = Convert.ToInt32(dr["gsb_col_detail"]) - 1;
                    xdebit = Convert.ToInt32(dr["gsb_col_debit"]) - 1;
                    xcredit = Convert.ToInt32(dr["gsb_col_credit"]) - 1;
                    if (xdetail < 0)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["Détail"].Hidden = true;
                    }
                    else
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["Détail"].Hidden = false;
                    }
                    ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Loads the keyword rules (ebg_libelle, ebg_action, ebg_contrepartie) used to
                    // label each imported line.
                    cnn.Cmd.CommandText = " select * from elem_guide_banque where ebg_guide=@guide";
                    cnn.AjouterParam("@guide", Convert.ToInt32(guide_comboBox1.SelectedValue));
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    dtElemGuide.Clear();
                    cnn.DataAdapter.Fill(dtElemGuide);
                    cnn.Cmd.CommandText = "select max(ec_date_let) as date from ecriture_comptable where ec_lettrage='P' and ec_poste=@poste";
                    cnn.AjouterParam("@poste", poste_banque);
                    DataTable dtG = new DataTable();
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    cnn.DataAdapter.Fill(dtG);
                    // MAX returns one row with a null date when nothing is reconciled. The
                    // empty-text check detects that case and leaves the dates unchanged, with no
                    // last reconciliation and a zero balance.
                    date_dern_pointage = DateTime.MinValue;
                    date_dernier_pointage_ultraLabel5.Text = "";
                    solde_dernier_pointage = 0;
                    solde_dernier_pointage_ultraLabel5.Text = solde_dernier_pointage.ToString();
                    if (dtG.Rows.Count > 0 && dtG.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        date_dern_pointage = Convert.ToDateTime(dtG.Rows[0]["date"]).Date;
                        date_dernier_pointage_ultraLabel5.Text = date_dern_pointage.ToShortDateString();
                        // Credits are subtracted and debits added; for example, 500 debited and
                        // 120 credited give a balance of 380.
                        cnn.Cmd.CommandText = "select sum(case when ec_deb_cred='C' then -ec_montant else ec_montant end) as montant "
                            + " from ecriture_comptable where ec_poste=@poste and ec_exo_cpt is null and ec_lettrage='P'";
                        DataTable dtS = new DataTable();
                        cnn.DataAdapter.SelectCommand = cnn.Cmd;
                        cnn.DataAdapter.Fill(dtS);
                        if (dtS.Rows.Count > 0 && dtS.Rows[0]["montant"].ToString().Trim().Length > 0)
                        {
                            solde_dernier_pointage = Convert.ToDecimal(dtS.Rows[0]["montant"]);
                            solde_dernier_pointage_ultraLabel5.Text = solde_dernier_pointage.ToString();

                        }
                        // The period starts the day after the last reconciliation and ends on the
                        // last day of that start's month. If reconciled on the 15th, the start is
                        // the 16th; one month later, minus 16 days, gives the last day of the
                        // start month. A start on the 1st runs to that month's end.
                        deb_ultraDateTimeEditor2.DateTime = date_dern_pointage.AddDays(1);
                        fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime.AddMonths(1);
                        fin_ultraDateTimeEditor1.DateTime = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day);
                    }

                }
            }
            catch (Exception RR)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(RR.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }
        }

        private void ChargerFichierTestdatarow()
        {
            string trace = "";
            ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            cnn.AjouterParam("@poste", poste_banque);
            cnn.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
            StreamReader SR = null;
            try
            {
                nvo_solde_date_ultraLabel6.Text = "Solde au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";
                openFileDialog1.FileName = "";
                // Cancelling the dialog leaves the grid untouched, though the finally block still
                // runs Calculer_nvo_solde.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Empties the grid by deleting its first row until none remain; false turns
                    // off the delete confirmation.
                    while (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Rows[0].Delete(false);
                    }
                    nvo_solde = solde_dernier_pointage;
                    String ligne;
                    string chemin = openFileDialog1.FileName;
                    
                    // Accounts whose label starts with "CAISSE EPARGNE" or "CE" are read with the
                    // system default code page; all others use UTF7.
                    if (banque_ultraLabel4.Text.StartsWith("CAISSE EPARGNE") || banque_ultraLabel4.Text.StartsWith("CE"))
                    {
                        SR = new StreamReader(chemin, System.Text.Encoding.Default);
                    }
                    else
                    {
                        SR = new StreamReader(chemin, System.Text.Encoding.UTF7);
                    }
                    // i counts transaction lines since the header and debut marks that the header
                    // was seen. num_ligne counts loop passes, so lines skipped or joined inside
                    // one pass do not raise it.
                    int i = 0;
                    bool debut = false;
                    int num_ligne = 0;
                    UltraDataRow DR = null;
                    while (!SR.EndOfStream)
                    {
                        num_ligne++;
                        ligne = SR.ReadLine().Replace("\"", "");
                        // Lines shorter than 10 characters after trimming are skipped, unless the
                        // end of the file is reached.
                        while (ligne.Trim().Length < 10 && !SR.EndOfStream)
                        {
                            ligne = SR.ReadLine().Replace("\"", "");
                        }
                        trace = "ligne " + num_ligne.ToString() + " " + ligne;
                        if (ligne.Trim().Length > 0)
                        {
                            string[] tab = ligne.Split(new Char[] { ';' });
                            // For banks whose label lacks "POSTALE", a line with fewer than 4
                            // fields after the first transaction counts as a record split across
                            // lines. Following lines are appended until the text ends with ';',
                            // then it is split again.
                            if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE"))
                            {
                                if (i > 0 && tab.Length < 4  )
                                {
                                    while (!ligne.EndsWith(";") && !SR.EndOfStream)
                                    {
                                        ligne = ligne + SR.ReadLine().Replace("\"", "");
                                    }
                                    trace = "ligne " + num_ligne.ToString() + " " + ligne;
                                    tab = ligne.Split(new Char[] { ';' });
                                }
                            }
                            // The header is the line whose date-column cell contains "date" and
                            // whose debit-column cell contains "debit", "débit" or "montant",
                            // ignoring case. The next non-short line is read at once as the first
                            // transaction and gets the same split-record joining.
                            if (xdate < tab.Length && xdebit < tab.Length && tab[xdate].ToLower().Contains("date"))
                            {
                                if (tab[xdebit].ToLower().Contains("debit") || tab[xdebit].ToLower().Contains("débit") || tab[xdebit].ToLower().Contains("montant"))
                                {
                                    debut = true;
                                    i = 0;
                                    ligne = SR.ReadLine().Replace("\"", "");
                                    while(ligne.Trim().Length < 10 )
                                    {
                                        ligne = SR.ReadLine().Replace("\"", "");
                                    }
                                    trace = "ligne " + num_ligne.ToString() + " " + ligne;
                                    tab = ligne.Split(new Char[] { ';' });
                                    if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE"))
                                    {
                                        if ( tab.Length < 4  )
                                        {
                                            while (!ligne.EndsWith(";"))
                                            {
                                                ligne = ligne + SR.ReadLine().Replace("\"", "");
                                            }
                                            trace = "ligne " + num_ligne.ToString() + " " + ligne;
                                            tab = ligne.Split(new Char[] { ';' });
                                        }
                                    }
                                }
                            }
                            // After the header, every line whose date cell does not start with
                            // "solde" is treated as a movement. Its date is parsed with the
                            // current culture, and an unparsable date ends the import through the
                            // catch.
                            if (debut && !tab[xdate].ToLower().StartsWith("solde"))
                            {
                                i++;
                                DateTime date = Convert.ToDateTime(tab[xdate]).Date;
                                // Movements dated outside the start and end editors are read but
                                // not added.
                                if (date >= deb_ultraDateTimeEditor2.DateTime.Date)
                                {
                                    if (date <= fin_ultraDateTimeEditor1.DateTime.Date)
                                    {
                                        // Removes quotes and asterisks, turns apostrophes into
                                        // spaces, then repeats the double-space replacement until
                                        // the text stops changing: "A   B" becomes "A  B", then "A
                                        // B".
                                        string libel = tab[xlib].Trim().Replace("\"", "").Replace("*", "").Replace("'", " ");
                                        string dummy = "";
                                        dummy = libel.Replace("  ", " ");
                                        while (dummy != libel)
                                        {
                                            libel = dummy;
                                            dummy = libel.Replace("  ", " ");
                                        }
                                        string sdebit = tab[xdebit].Replace("€", "").Trim();
                                        // The euro sign, spaces and non-breaking spaces are
                                        // removed and dots become commas, so "1 234.50" becomes
                                        // "1234,50". Convert.ToDecimal then uses the current
                                        // culture, so the comma must be its decimal separator. An
                                        // empty cell gives 0.
                                        decimal montdebit = (sdebit.Length > 0) ? Convert.ToDecimal(sdebit.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Trim()) : 0;
                                        decimal montcredit = 0;
                                        // A negative amount is always stored as a positive debit.
                                        // With no separate credit column (xcredit of 0 or less), a
                                        // positive amount becomes a credit: "-45,00" gives DEBIT
                                        // 45 and "120,00" gives CREDIT 120.
                                        if (montdebit < 0)
                                        {
                                            montdebit = -montdebit;
                                        }
                                        else
                                        {
                                            if (xcredit <= 0)
                                            {
                                                montcredit = montdebit;
                                                montdebit = 0;
                                            }
                                        }
                                        // With a credit column, the credit comes from that column
                                        // alone and the debit column is read only as a debit.
                                        if (xcredit > 0)
                                        {
                                            tab[xcredit].Replace("+", "");
                                            montcredit = (tab[xcredit].Trim().Length > 0) ? Convert.ToDecimal(tab[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "").Trim()) : 0;
                                        }
                                        // The detail is empty when the guide sets no detail
                                        // column, or sets it to the first column.
                                        string detail = xdetail <= 0 ? "" : tab[xdetail].Trim().Replace("\"", "");
                                        bool trouv = false;
                                        // The first rule, in dtElemGuide order, whose lower-cased
                                        // ebg_libelle occurs in the label, the detail or both
                                        // joined wins, and the loop stops there. An empty
                                        // ebg_libelle matches every line.
                                        foreach (DataRow dRow in dtElemGuide.Rows)
                                        {
                                            string lib = dRow["ebg_libelle"].ToString().ToLower();
                                            if (libel.ToLower().Contains(lib) || detail.ToLower().Contains(lib) || (libel + detail).ToLower().Contains(lib))
                                            {
                                                trouv = true;
                                                string act = dRow["ebg_action"].ToString();
                                                // A blank ebg_contrepartie becomes 0 and is then not
                                                // written, leaving CONTREPARTIE empty.
                                                int contrep = dRow["ebg_contrepartie"].ToString().Trim().Length == 0 ? 0 : Convert.ToInt32(dRow["ebg_contrepartie"]);
                                                DR = ultraDataSource1.Rows.Add();
                                                DR["ACTION"] = act;
                                                DR["DATE"] = date.Date;
                                                DR["LIBELLE"] = libel;
                                                if (detail.Trim().Length > 0)
                                                {
                                                    DR["REFERENCE"] = detail;
                                                }
                                                if (montdebit != 0)
                                                {
                                                    DR["DEBIT"] = montdebit;
                                                }
                                                if (montcredit != 0)
                                                {
                                                    DR["CREDIT"] = montcredit;
                                                }
                                                if (contrep > 0)
                                                {
                                                    DR["CONTREPARTIE"] = contrep;                                                    
                                                }
                                                break;
                                            }
                                        }

                                        // Lines matching no rule get the action "NON PREVU" and no
                                        // counterpart account.
                                        if (!trouv)
                                        {
                                            DR = ultraDataSource1.Rows.Add();
                                            DR["ACTION"] = "NON PREVU";
                                            DR["DATE"] = date.Date;
                                            DR["LIBELLE"] = libel;
                                            if (detail.Trim().Length > 0)
                                            {
                                                DR["REFERENCE"] = detail;
                                            }
                                            if (montdebit != 0)
                                            {
                                                DR["DEBIT"] = montdebit;
                                            }
                                            if (montcredit != 0)
                                            {
                                                DR["CREDIT"] = montcredit;
                                            }

                                        }
                                        // Détail is written for every added row, even when empty;
                                        // DR is the row just added in either branch.
                                        DR["Détail"] = detail;

                                    }
                                }
                            }

                        }
                    }

                    // Rows are added only after the header, so a file without one leaves the grid
                    // empty.
                    if (!debut)
                    {
                        MessageBox.Show("Début non trouvé");
                    }
                    else
                    {
                        

                        // Second pass over the grid: colours each row by its action and, for
                        // "verif…" and "NON PREVU" rows, looks for an entry already booked on the
                        // bank account.
                        foreach (UltraGridRow ligne2 in ultraGrid.Rows)
                        {
                            string action = ligne2.Cells["ACTION"].Text;
                            if (action.ToLower().StartsWith("verif"))
                            {

                                // A bank debit is matched against an entry on side "C" and a bank
                                // credit against side "D"; when both amounts are filled, the
                                // credit wins here.
                                string cred = "C";
                                decimal mont = 0;
                                if (ligne2.Cells["DEBIT"].Text.Trim().Length > 0)
                                {
                                    mont = Convert.ToDecimal(ligne2.Cells["DEBIT"].Text.Trim());
                                }
                                decimal max = 0;
                                if (ligne2.Cells["CREDIT"].Text.Trim().Length > 0)
                                {
                                    max = Convert.ToDecimal(ligne2.Cells["CREDIT"].Text.Trim());
                                }
                                if (max != 0)
                                {
                                    mont = max;
                                    cred = "D";
                                }


                                // Candidates have the same amount, account and side. They are
                                // either unlettered (null, empty, one or two spaces) or lettered
                                // 'P' on the period end date, are written no later than two days
                                // after the bank date, and lie outside any ec_exo_cpt. They come
                                // oldest first.
                                cnn.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable " +
                                    " where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred " +
                                    " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' " +
                                    "  or ec_lettrage='  ' ) or " +
                                    " ( ec_lettrage='P' and ec_date_let=@ec_date_let ) ) " +
                                    " and ec_date_ecr<=@date and ec_exo_cpt is null " +
                                    " order by ec_date_ecr asc ";
                                // A bank line dated the 10th accepts entries written up to the
                                // 12th.
                                DateTime din = Convert.ToDateTime(ligne2.Cells["DATE"].Value).AddDays(2);
                                cnn.AjouterParam("@date", din);
                                cnn.AjouterParam("@cred", cred);
                                cnn.AjouterParam("@montant", mont);
                                DataTable dtEc = new DataTable();
                                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                cnn.DataAdapter.Fill(dtEc);
                                // The full candidate table is kept in VERIF_AUTRE, even when the
                                // VERIF cells stay empty.
                                ligne2.Cells["VERIF_AUTRE"].Value = dtEc;
                                bool trouv = false;
                                // Candidates whose ec_id is already in any row's VERIF_ID are
                                // skipped. The loop does not stop at the first free candidate, so
                                // the VERIF cells end with the last free one, the latest by date.
                                foreach (DataRow r in dtEc.Rows)
                                {
                                    long ec = Convert.ToInt64(r["ec_id"]);
                                    bool trouv_deja = false;
                                    foreach (UltraGridRow l in ultraGrid.Rows)
                                    {
                                        if (l.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec == Convert.ToInt64(l.Cells["VERIF_ID"].Text))
                                        {
                                            trouv_deja = true;
                                        }
                                    }
                                    if (!trouv_deja)
                                    {
                                        trouv = true;
                                        ligne2.Cells["VERIF_DATE"].Value = Convert.ToDateTime(r["ec_date_ecr"]);
                                        ligne2.Cells["VERIF_LIBELLE"].Value = r["ec_libelle"];
                                        ligne2.Cells["VERIF_REF"].Value = r["ec_ref"];
                                        ligne2.Cells["VERIF_ID"].Value = r["ec_id"];
                                    }
                                }
                                
                                // A linked row is green. An unlinked row is red when its action
                                // equals FormParamGuideBanque.st_verif exactly, and orange for any
                                // other "verif…" action.
                                if (trouv)
                                {
                                    ligne2.Appearance.BackColor = coul_trouv;
                                }
                                else
                                {
                                    if(action == FormParamGuideBanque.st_verif)
                                        ligne2.Appearance.BackColor = coul_non_trouv_verif;
                                    else
                                        ligne2.Appearance.BackColor = coul_non_trouv_verif_creer;
                                }
                            }
                            else
                                if (action.ToLower().Contains("ignor"))
                            {
                                ligne2.Appearance.BackColor = coul_ignore;
                            }
                            else if (action == "NON PREVU")
                            {
                                ligne2.Appearance.BackColor = coul_non_trouv;

                                cnn.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable " +
                                    " where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred " +
                                    " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' " +
                                    "  or ec_lettrage='  ' ) or " +
                                    " ( ec_lettrage='P' and ec_date_let=@ec_date_let ) ) " +
                                    " and ec_date_ecr<=@date and ec_exo_cpt is null " +
                                    " order by ec_date_ecr asc ";
                                DateTime din = Convert.ToDateTime(ligne2.Cells["DATE"].Value).AddDays(2);
                                cnn.AjouterParam("@date", din);
                                string cred = "D"; 
                                decimal mont = 0;
                                if (ligne2.Cells["CREDIT"].Text.Trim().Length > 0)
                                {
                                    mont = Convert.ToDecimal(ligne2.Cells["CREDIT"].Text);
                                }
                                decimal max = 0;
                                if (ligne2.Cells["DEBIT"].Text.Trim().Length > 0)
                                {
                                    max = Convert.ToDecimal(ligne2.Cells["DEBIT"].Text);
                                }
                                if (max != 0)
                                {
                                    cred = "C";
                                    mont = max;
                                }
                                cnn.AjouterParam("@cred", cred);
                                cnn.AjouterParam("@montant", mont);
                                DataTable dtEc = new DataTable();
                                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                cnn.DataAdapter.Fill(dtEc);
                                ligne2.Cells["VERIF_AUTRE"].Value = dtEc;
                                bool trouv = false;
                                foreach (DataRow r in dtEc.Rows)
                                {
                                    long ec = Convert.ToInt64(r["ec_id"]);
                                    bool trouv_deja = false;
                                    foreach (UltraGridRow l in ultraGrid.Rows)
                                    {
                                        if (l.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec == Convert.ToInt64(l.Cells["VERIF_ID"].Text))
                                        {
                                            trouv_deja = true;
                                        }
                                    }
                                    if (!trouv_deja)
                                    {
                                        trouv = true;
                                        ligne2.Cells["VERIF_DATE"].Value = Convert.ToDateTime(r["ec_date_ecr"]);
                                        ligne2.Cells["VERIF_LIBELLE"].Value = r["ec_libelle"];
                                        ligne2.Cells["VERIF_REF"].Value = r["ec_ref"];
                                        ligne2.Cells["VERIF_ID"].Value = r["ec_id"];

                                    }

                                }
                                if (trouv)
                                {
                                    ligne2.Appearance.BackColor = coul_trouv;
                                }

                            }
                            // Labels longer than 30 characters get an orange cell, the limit that
                            // RaccourcirLibelleEtRef enforces.
                            if (ligne2.Cells["LIBELLE"].Text.Length > 30)
                            {
                                ligne2.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                            }
                            // A row with neither a counterpart account nor a linked entry gets a
                            // red CONTREPARTIE cell.
                            if (ligne2.Cells["CONTREPARTIE"].Text.Trim().Length == 0 && ligne2.Cells["VERIF_ID"].Text.Trim().Length == 0)
                            {
                                ligne2.Cells["CONTREPARTIE"].Appearance.BackColor = Color.Red;
                            }
                        }
                        Calculer_nvo_solde();
                        MessageBox.Show("Importation terminée");
                        // Disabling ultraGroupBox5 also stops Raz from reloading while the grid
                        // holds rows, and the save button appears only after a successful import.
                        ultraGroupBox5.Enabled = false;
                        enr_toolStripButton.Visible = true;

                    }
                }
                return;
            }
            catch (Exception EE)
            {
                // The report adds trace, the last line read, ahead of the exception text.
                BraleZo.RecupErreur.ClassErreur.Erreur(trace + "\n" + EE.ToString(), Class_societe._nom_courant + " " + Class_var.Get_Num_version.ToString());
            }
            finally
            {
                // Runs after success, cancel or error: the reader is closed and the balance
                // recalculated.
                if (SR != null)
                {
                    SR.Close();
                }
                Calculer_nvo_solde();
            }
        }
    }
}

/*
 * Imports a semicolon-separated accounting export into an editable grid, lets the user adjust it,
 * then saves each row in one database transaction. On load, Raz reads the chart of accounts and
 * journal tables; the journal table is later used by ChargerLignes to look up journal codes.
 * ChargerLignes picks the column layout from the checkbox and reshapes each account number. It
 * uses the auxi field to choose between the customer-ledger branch and the general-ledger branch.
 * Before saving, the user can rewrite the journal code, labels and references on the visible rows.
 * EnregistrerCompta checks every distinct account against a reference table and inserts nothing if
 * any is unknown; otherwise it inserts each row and commits once at the end.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.Misc;

using System.IO;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.divers.EVER
{
    public partial class FormImportEverCompta : Form
    {
        /// <summary>
        /// Selects customer-ledger mode. When true, ChargerLignes keeps only 4100/411 lines and
        /// EnregistrerCompta checks accounts against client_credit and writes to ecriture_client
        /// instead of ecriture_comptable; kept in sync with auxi_checkBox1 by its CheckedChanged
        /// handler.
        /// </summary>
        bool auxi;
      
        /// <summary>
        /// Longest label EnregistrerCompta stores; longer labels are cut to their first 30
        /// characters, and UltraGrid_AfterCellUpdate paints longer label cells red.
        /// </summary>
        int max_long_lib = 30;
        /// <summary>
        /// Longest reference stored, applied the same way as max_long_lib to the ref column.
        /// </summary>
        int max_long_ref = 10;

        /// <summary>
        /// Filled by Raz from plan_comptable; replaced by a fresh table on every Raz call.
        /// </summary>
        DataTable  dtPlan=new DataTable();
         /// <summary>
         /// Filled by Raz from journal_comptable; ChargerLignes matches each line's journal text
         /// against its jc_intitule values to find a jc_code.
         /// </summary>
         DataTable  dtJournal=new DataTable();

        /// <summary>
        /// The auxi argument sets the initial mode, which Raz copies into the checkbox when the
        /// form loads.
        /// </summary>
        public FormImportEverCompta(bool auxi)
        {
            InitializeComponent();
            this.auxi = auxi;
            // Appends the current company name to the window title; Excel later reuses this title
            // as the default file name.
            this.Text = this.Text + " " + Class_societe._nom_courant;
        }


        #region   methode 

        /// <summary>
        /// Runs from the Load handler: syncs the checkbox with the mode, then reloads both
        /// reference tables. Any failure is logged through ClassErreur and leaves the tables empty.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (auxi == true)
                {
                    // Setting Checked raises CheckedChanged, which writes the same value back into
                    // auxi, so field and checkbox agree from the start.
                    auxi_checkBox1.Checked = true;
                }
                // Connection settings come from Class_var; the data adapter opens and closes the
                // connection itself for each Fill.
                ClassBD BDReq = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                 dtPlan = new DataTable();
                 dtJournal = new DataTable();
               
                // The command object is reused for the second query, so each Fill must follow its
                // own CommandText assignment.
                BDReq.Cmd.CommandText = "select * from plan_comptable";
                BDReq.DataAdapter.SelectCommand = BDReq.Cmd;
                BDReq.DataAdapter.Fill(dtPlan);

                BDReq.Cmd.CommandText = "select * from journal_comptable";
                BDReq.DataAdapter.SelectCommand = BDReq.Cmd;
                BDReq.DataAdapter.Fill(dtJournal);
            }
            catch (System.Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }

        }

        /// <summary>
        /// avance la progress bar de 1
        /// </summary>
        private void AvancerBarre()
        {
            // Moves the bar by its Step, which the designer sets to 1; Refresh repaints it
            // immediately, since the loops that call this keep the UI thread busy.
            progressBar1.PerformStep();
            progressBar1.Refresh();
        
        }

        /// <summary>
        /// charge les lignes de compta 
        /// </summary>
        private void ChargerLignes()
        {
            // Declared outside the try so the finally block can close the reader even when parsing
            // throws midway.
            StreamReader MonStreamReader = null;
            // Holds the line being parsed, and for general-ledger lines its transformed account,
            // so a logged error shows which input line failed.
            string trace = ""; ;
            try
            {
                progressBar1.Value = 0;
                int str_count = 0;

                // Nothing happens if the dialog is cancelled; on OK the grid is emptied row by row
                // without a confirmation prompt before the new file is read.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);  //raz

                    string file_path = openFileDialog1.FileName;

                    // ReadAllLines is used only to size the progress bar; the content is read
                    // again line by line through MonStreamReader below.
                    string[] lignesFichier = System.IO.File.ReadAllLines(file_path);
                    progressBar1.Maximum = lignesFichier.Length;

                    MonStreamReader = new System.IO.StreamReader(file_path, System.Text.Encoding.UTF7);
                  
                    // colonne des dates
                    int champ_date = 0;
                    // colonne des postes 
                    int champ_poste = 2; 
                    // colonne string journal
                    int champ_journal = 1;
                    // colonne libelle
                    int champ_lib = 4;
                    // debit
                    int champ_deb = 5;
                    // credit
                    int champ_cred = 6;
                    // colonne code analytique, -1 si absente
                    int champ_code_ana = -1;
                    // colonne lettrage
                    int champ_lettre = 7;
                    // colonne notre reference
                    int champ_ref = 8;

                    // The checkbox, not the auxi field, picks the layout: customer-ledger files
                    // carry the account in column 3 and lettering and reference in columns 8 and
                    // 9, one place further than the default layout.
                    if (auxi_checkBox1.Checked == true)
                    {
                        champ_poste = 3;
                        champ_journal = 1;
                        champ_lib = 4;
                        champ_deb = 5;
                        champ_cred = 6;
                        champ_code_ana = -1;
                        champ_lettre = 8;
                        champ_ref = 9;
                    }

                    // The bar advances once per physical line, header included, so it ends exactly
                    // at Maximum.
                    while (!(MonStreamReader.EndOfStream)) // tant pas fin  du fichier
                    {

                        str_count++;
                       
                        string str = MonStreamReader.ReadLine();
                        // The first line is treated as a header and skipped.
                        if (str_count > 1)
                        {
                            trace = "ligne " + str_count.ToString() + "  : " + str;

                            str = str.Trim();
                            // A leading separator is dropped so field indexes start at the date,
                            // e.g. ";D;VT;..." becomes "D;VT;..." with the date in champs[0].
                            if (str.StartsWith(";")) str = str.Substring(1, str.Length - 1);

                            // A line with fewer fields than the highest index used throws
                            // IndexOutOfRangeException; the catch logs it with trace and the
                            // import stops there, keeping the rows already added.
                            string[] champs = str.Split(';'); //separés par des points-virgules

                            UltraDataRow rw = null;
                            if (auxi == true)
                            {
                                // In customer-ledger mode only lines whose account column starts
                                // with "4100" or "411" become grid rows; every other line leaves rw null
                                // and is skipped by the block below. The mode tested here is the
                                // field, which the checkbox handler keeps in step with the
                                // checkbox read at the top of this method.
                                if (champs[champ_poste].StartsWith("4100") || champs[champ_poste].StartsWith("411"))
                                {
                                    // Customer-ledger account: padded to 8 characters, then a 411
                                    // account becomes its offset from 41100000, e.g. "4110123"
                                    // pads to "41101230" and is stored as 1230.
                                    rw = this.ultraDataSource1.Rows.Add();
                                    rw["date"] = champs[champ_date]; ;  // date :
                                    string poste = champs[champ_poste];
                                    while (poste.Trim().Length < 8) poste = poste + "0";

                                    if (poste.StartsWith("411"))
                                    {
                                        // Special cases: "411000RI" maps to client 2, and a
                                        // "411FC" account is stored as its padded text, not
                                        // converted to a number.
                                        if (poste.StartsWith("411000RI")) rw["compte"] = 2;
                                        else if (poste.StartsWith("411FC")) rw["compte"] = poste; 
                                        else rw["compte"] = System.Convert.ToInt32(poste) - 41100000;
                                    }
                                    else if (poste.StartsWith("410"))
                                    {
                                        // A 410 account is stored as its full number, e.g.
                                        // "41000123" stays 41000123, except "410000RI", which maps
                                        // to 41000001.
                                        if (poste == "410000RI") rw["compte"] = 41000001;
                                        else rw["compte"] = System.Convert.ToInt32(poste);
                                    }

                                }
                            }
                            else
                            {
                                // General-ledger mode keeps every line; 410 and 411FC accounts are
                                // replaced by Class_parametres.poste_client_centralisateur before
                                // padding.
                                rw = this.ultraDataSource1.Rows.Add();
                                rw["date"] = champs[champ_date]; ;  // date :
                                string poste = champs[champ_poste];

                                if (poste.StartsWith("410") || poste.StartsWith("411FC")) poste = Class_parametres.poste_client_centralisateur.ToString();
                           

                                // Right-pads with zeros to 8 characters, e.g. "601000" becomes
                                // "60100000".
                                while (poste.Trim().Length < 8)
                                {
                                    poste += "0";
                                }

                                trace = trace + "\n" + poste + "\n";
                                // These remappings run only when no fiscal year is typed in
                                // exo_textBox1, so the year box must be filled or emptied before
                                // importing, not just before saving.
                                if (exo_textBox1.Text.Trim().Length == 0)
                                {
                                    // The exact account 41100000 also goes to
                                    // Class_parametres.poste_client_centralisateur.
                                    if (poste == "41100000") poste = Class_parametres.poste_client_centralisateur.ToString();
                                    // For 60 accounts other than 607001, the last two digits are
                                    // recoded, e.g. "60100002" becomes "60100020"; an ending 03
                                    // becomes 80 and 04 becomes 90. The recoded values end in 10,
                                    // 20, 80 or 90, so later tests in the chain don't match again.
                                    if (poste.StartsWith("60") && !poste.StartsWith("607001"))
                                        {
                                                if (poste.EndsWith("01")) poste = poste.Substring(0, 6) + "10";
                                                if (poste.EndsWith("02")) poste = poste.Substring(0, 6) + "20";
                                                if (poste.EndsWith("03")) poste = poste.Substring(0, 6) + "80";
                                                else if (poste.EndsWith("04")) poste = poste.Substring(0, 6) + "90";
                                        }
                                    // The same recoding for 70 accounts other than 707001, e.g.
                                    // "70600001" becomes "70600010".
                                    if (poste.StartsWith("70")  && !poste.StartsWith("707001"))
                                         {
                                            if (poste.EndsWith("01")) poste = poste.Substring(0, 6) + "10";
                                            if (poste.EndsWith("02")) poste = poste.Substring(0, 6) + "20";
                                            if (poste.EndsWith("03")) poste = poste.Substring(0, 6) + "80";
                                            else if (poste.EndsWith("04")) poste = poste.Substring(0, 6) + "90";
                                        }

                                }
                                rw["compte"] = poste;
                            }

                            // rw is null only for lines the customer-ledger filter skipped.
                            if (rw != null)
                            {
                                // Apostrophes become spaces so the quoted literal in the Select
                                // filter below stays well-formed.
                                String journal = champs[champ_journal].ToUpper().Replace("'", " ");
                                rw["journal"] = journal;
                            
                                // The first row whose jc_intitule starts with the journal text
                                // supplies code_jo; if none matches, code_jo stays empty until set
                                // by RemplacerJournal.
                                if (dtJournal.Select("jc_intitule like '" + journal + "%'").Length != 0) rw["code_jo"] = dtJournal.Select("jc_intitule like '" + journal + "%'")[0]["jc_code"];


                                // Strips double quotes, turns apostrophes into spaces, turns "Š"
                                // into "e", and shortens "Facture" and "Reglement" to "FAC" and
                                // "REG".
                                string libelle = champs[champ_lib].Replace("\"", "").Replace("'", " ").Replace("Š", "e").Replace("Facture", "FAC").Replace("Reglement", "REG").Trim();  // libelle
                                rw["libelle"] = libelle.Trim();
                                // The stored length lets the user spot labels over max_long_lib
                                // before saving.
                                rw["longlib"] = libelle.Trim().Length;

                                // Dots become commas before Convert.ToDecimal, which parses with
                                // the current culture, so this suits a culture whose decimal
                                // separator is a comma; a zero or empty amount leaves the credit
                                // cell empty.
                                string cred = champs[champ_cred].Trim().Replace(".",",") ;  // credit TTC
                               
                                if (cred.Length > 0)
                                {
                                    if (System.Convert.ToDecimal(cred) != 0)
                                    {
                                        rw["credit"] = cred;
                                    }
                                }
                                // Debit follows the same rule; a line with both amounts at zero
                                // ends up with neither cell filled.
                                string deb = champs[champ_deb].Trim().Replace(".", ",");  // debit TTC
                                if (deb.Length > 0)
                                {
                                    if (System.Convert.ToDecimal(deb) != 0) rw["debit"] = deb;
                                }

                                // Both layouts set champ_code_ana to -1, so the pointe cell is
                                // never filled during import.
                                if (champ_code_ana >= 0)
                                {
                                    rw["pointe"] = champs[champ_code_ana]; ;  // code analytique
                                }

                                string lettrage = champs[champ_lettre].Trim();  // lettrage

                                // Lettering longer than 2 characters keeps characters 2 and 3,
                                // e.g. "ABC" becomes "BC"; 1- or 2-character values are kept as
                                // is.
                                if (lettrage.Length > 2) lettrage = lettrage.Substring(1, 2);
                                rw["lettrage"] = lettrage;

                                // The reference is stored untrimmed; only its length is computed
                                // on the trimmed text.
                                rw["ref"] = champs[champ_ref];
                                rw["longref"] = champs[champ_ref].Trim().Length;

                            }

                        }
                        AvancerBarre();
                    }

                  

                    // Shown only when the whole file was parsed; an exception skips this message
                    // and the progress-bar reset.
                    MessageBox.Show("Importation fichier terminé");

                    progressBar1.Value = 0;
                }

            }
            catch (System.Exception ex) { ClassErreur.Erreur(trace+"\n"+ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            finally
            {
                if (MonStreamReader != null) MonStreamReader.Close();
            }

        }

        /// <summary>
        /// enregistre les ecritures de la grid en base
        /// </summary>
        public bool EnregistrerCompta()
        {
            // Updated before each risky step so the error log names the grid line and values being
            // processed.
            string trace="";
            ClassBD BDReq = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                progressBar1.Value = 0;
                progressBar1.Maximum = ultraGrid.Rows.Count;

                // All later commands share this connection and transaction; nothing is committed
                // until every row has been inserted.
                BDReq.Cmd.Connection.Open();
                BDReq.Trans = BDReq.Cmd.Connection.BeginTransaction();

                BDReq.Cmd.Transaction = BDReq.Trans;

                ClassBD.ChargerUtilCour(BDReq, Class_user._id);

                // Inserts one general-ledger entry per grid row.
                string requete = "insert into ecriture_comptable "+

                                " (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_lettrage," +  //compta principale 
                 
                               "ec_date_let,ec_util,ec_date_util,ec_exo_cpt) " +

                " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_libelle,@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage," +//compta principale 

               
                "@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt) ";

                // The customer-ledger insert reuses @ec_poste as the value of ec_client, so both
                // statements share one set of parameters.
                string requete2 = "insert into ecriture_client " +

                               " (ec_client,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_lettrage," +  //compta auxiliaire 

                              "ec_date_let,ec_util,ec_date_util,ec_exo_cpt) " +

               " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_libelle,@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage," +//compta auxiliaire 

              
               "@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt) ";
               
                //ecriture
               
                BDReq.AjouterParam("@ec_util", 0);
                // No user id or user date is recorded on the entries.
                BDReq.AjouterParam("@ec_date_util", DBNull.Value);

                BDReq.AjouterParam("@ec_exo_cpt", DBNull.Value);
                if ( exo_textBox1.Text.Trim().Length>0)
                {
                    // With a year typed, the fiscal year is created if absent, running from 01/01
                    // to 31/12 of that year and marked "O"; both dates are parsed with
                    // Convert.ToDateTime, so they depend on a day-first culture.
                    BDReq.AjouterParam("@ec_exo_cpt",Convert.ToInt32(exo_textBox1.Text));
                    BDReq.Cmd.CommandText = " if not exists (select ec_id from exercice_comptable where ec_id=@ec_exo_cpt)  insert into exercice_comptable (ec_id,ec_soc,ec_debut,ec_fin,ec_cloture) "+
                    " values (@ec_exo_cpt,@ec_soc,@ec_debut,@ec_fin,@ec_cloture)";

                    BDReq.AjouterParam("@ec_soc",Class_societe._id);
                    BDReq.AjouterParam("@ec_debut", Convert.ToDateTime("01/01/" + exo_textBox1.Text));
                    BDReq.AjouterParam("@ec_fin",Convert.ToDateTime("31/12/" + exo_textBox1.Text));
                    BDReq.AjouterParam("@ec_cloture","O");
                    BDReq.Cmd.ExecuteNonQuery();
                }
                // Counts saved rows for nb_label2.
                int compteur = 0;
                // Validation pass: each distinct account is checked once, using the Hashtable as a
                // set; an account text that isn't valid in the Select filter raises an exception,
                // which the generic catch logs and returns false.
                if (auxi == true)
                {
                    string refus = "";
                    BDReq.Cmd.CommandText = "select * from client_credit";
                    DataTable dtPlanLocal = new DataTable();
                    BDReq.DataAdapter.SelectCommand = BDReq.Cmd;
                    BDReq.DataAdapter.Fill(dtPlanLocal);

                    Hashtable hPlanAdd = new Hashtable();
                    foreach (UltraGridRow ult in ultraGrid.Rows)
                    {
                        string poste = ult.Cells["compte"].Text.Trim();
                        if (!hPlanAdd.ContainsKey(poste))
                        {
                            // Customer accounts must exist as cc_id in client_credit.
                            if (dtPlanLocal.Select("cc_id=" + poste).Length == 0)
                            {
                                refus = refus + poste + "  ;  ";
                            }
                            hPlanAdd.Add(poste, poste);
                        }
                    }

                    // Any unknown account cancels the save before any entry is inserted; the
                    // transaction is never committed, and finally closes the connection.
                    if (refus.Trim().Length > 0)
                    {
                        MessageBox.Show(refus, "CLIENTS INCONNUS");
                        return false;
                    }

                    BDReq.Cmd.CommandText = requete2;
                }
                else
                {
                    string refus = "";
                    BDReq.Cmd.CommandText = "select * from plan_comptable";
                    DataTable dtPlanLocal = new DataTable();
                    BDReq.DataAdapter.SelectCommand = BDReq.Cmd;
                    BDReq.DataAdapter.Fill(dtPlanLocal);

                    Hashtable hPlanAdd = new Hashtable();
                    foreach (UltraGridRow ult in ultraGrid.Rows)
                    {
                        trace = "ligne " + (ult.Index + 1).ToString() + " " + ult.Cells["compte"].Text.Trim();
                        string poste = ult.Cells["compte"].Text.Trim();
                        if (!hPlanAdd.ContainsKey(poste))
                        {
                            // General-ledger accounts must exist as pc_poste in plan_comptable.
                            if (dtPlanLocal.Select("pc_poste=" + poste).Length == 0)
                            {
                                refus = refus + poste + "  ;  ";
                            }
                            hPlanAdd.Add(poste, poste);
                        }
                    }


                    if (refus.Trim().Length > 0)
                    {
                        MessageBox.Show(refus, "POSTES INCONNUS");
                        return false;
                    }

                    BDReq.Cmd.CommandText = requete;
                }
                // Insert pass over all grid rows in grid order; each row's parameters are set
                // again before its command runs.
                foreach (UltraGridRow ult in ultraGrid.Rows)
                {

                    trace = "ligne " + (ult.Index + 1).ToString() + " : poste " + ult.Cells["compte"].Text + " lib " + ult.Cells["libelle"].Text + " date : " + ult.Cells["date"].Text + " ref " + ult.Cells["ref"].Text;

                    // The account must convert to an integer, so a text account such as a 411FC
                    // one stops the save with an exception here.
                    BDReq.AjouterParam("@ec_poste", Convert.ToInt32( ult.Cells["compte"].Text));
                    BDReq.AjouterParam("@ec_date_ecr", Convert.ToDateTime(ult.Cells["date"].Text));
                    BDReq.AjouterParam("@ec_journal", ult.Cells["code_jo"].Text);

                    string lib = ult.Cells["libelle"].Text.Trim();
                    // Cuts the label to max_long_lib, e.g. a 35-character label keeps its first 30
                    // characters.
                    if (lib.Length > max_long_lib) lib = lib.Substring(0, max_long_lib);
                    BDReq.AjouterParam("@ec_libelle", lib);


                    string @ref = ult.Cells["ref"].Text;
                    if (@ref.Length > max_long_ref) @ref = @ref.Substring(0, max_long_ref);
                    BDReq.AjouterParam("@ec_ref", @ref);


                    // Credit wins when non-empty and non-zero and is stored with "C"; otherwise
                    // the debit is stored with "D", and an empty debit then fails to convert and
                    // aborts the save.
                    if (ult.Cells["credit"].Text.Trim().Length > 0)
                    {
                        if (Convert.ToDecimal(ult.Cells["credit"].Text) != 0)
                        {
                            BDReq.AjouterParam("@ec_montant", Convert.ToDecimal(ult.Cells["credit"].Text));
                            BDReq.AjouterParam("@ec_deb_cred", "C");

                        }
                        else
                        {
                            BDReq.AjouterParam("@ec_montant", Convert.ToDecimal(ult.Cells["debit"].Text));
                            BDReq.AjouterParam("@ec_deb_cred", "D");
                        }
                    }
                    else
                    {
                        BDReq.AjouterParam("@ec_montant", Convert.ToDecimal(ult.Cells["debit"].Text));
                        BDReq.AjouterParam("@ec_deb_cred", "D");
                    }
                    // Lettering text is stored with the entry date as its lettering date; failing
                    // that, pointe "1" stores "P" with the same date; otherwise both are null.
                    if (ult.Cells["lettrage"].Text.Trim().Length > 0)
                    {
                        BDReq.AjouterParam("@ec_lettrage", ult.Cells["lettrage"].Text.Trim());
                        BDReq.AjouterParam("@ec_date_let", Convert.ToDateTime(ult.Cells["date"].Text));
                    }
                    else if (ult.Cells["pointe"].Text == "1")
                    {
                        BDReq.AjouterParam("@ec_lettrage", "P");
                        BDReq.AjouterParam("@ec_date_let", Convert.ToDateTime(ult.Cells["date"].Text));
                    } 
                    else
                    {
                        BDReq.AjouterParam("@ec_lettrage", DBNull.Value);
                        BDReq.AjouterParam("@ec_date_let", DBNull.Value);
                    }
                    BDReq.Cmd.ExecuteNonQuery();
                    AvancerBarre();

                    compteur++;
                    // Shows the running count; the Refresh calls repaint while the loop holds the
                    // UI thread.
                    nb_label2.Text=compteur.ToString();
                    this.Refresh();
                    nb_label2.Refresh();
                }
                // Single commit point: either every row is saved or none is.
                BDReq.Trans.Commit();
                BDReq.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Database errors roll back explicitly; other exceptions reach the generic catch,
                // which never commits, and finally closes the connection.
                if (BDReq.Trans != null) BDReq.Trans.Rollback();
                BDReq.Cmd.Connection.Close();
                ClassErreur.Erreur(trace + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (System.Exception ex) { 
                ClassErreur.Erreur(trace + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            return false;
            }
            finally
            {
                BDReq.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// exporte la grille vers excel 
        /// </summary>
        private void Excel()
        {
            try
            {
                // Suggests the form title as the file name, with "/" swapped for "_" because it
                // can't appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the cell values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Sets code_jo to the typed code on every row left visible by filtering; hidden or
        /// filtered rows keep their code, which is the value EnregistrerCompta saves.
        /// </summary>
        private void RemplacerJournal()
        {
            try
            {
                foreach (UltraGridRow ult in ultraGrid.Rows)
                {
                    if (ult.IsFilteredOut == false && ult.Hidden == false)
                    {
                        ult.Cells["code_jo"].Value = code_jotextBox1.Text.Trim() ;
                    }
                }
                   
            }

                  catch (System.Exception ex)
                    { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        #endregion

        #region evenement  tooblaltre

        /// <summary>
        /// Ctrl+X exports the grid to Excel; other keys do nothing.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true && e.KeyCode != Keys.P)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (System.Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The returned success flag is not used here; EnregistrerCompta shows its own
            // messages.
            EnregistrerCompta();
        }

        #endregion

        #region Evenement

       
        /// <summary>
        /// Loads a file into the grid, replacing the rows already there.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            ChargerLignes();
        }
        

       
        /// <summary>
        /// Loads the reference tables before the user can import.
        /// </summary>
        private void FormImportEverest_Load(object sender, EventArgs e)
        {
            Raz();

        }
        /// <summary>
        /// Enter in the journal code box applies that code to the visible rows.
        /// </summary>
        private void Code_jotextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    RemplacerJournal();
                }
            }
            catch (System.Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Keeps the length columns current after an edit and paints a cell red while it is longer
        /// than its save limit (30 for libelle, 10 for ref), white otherwise.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "libelle")
                {
                    // Only leading spaces trigger the trim; after it the Text read below is the
                    // trimmed value.
                    if (e.Cell.Text.StartsWith(" "))
                    {
                        e.Cell.Value = e.Cell.Text.Trim();
                    }
                    if (e.Cell.Text.Length > max_long_lib)
                    {
                        e.Cell.Row.Cells["longlib"].Value = e.Cell.Text.Length; 
                        e.Cell.Appearance.BackColor = Color.Red;
                    }
                    else
                    {
                        e.Cell.Row.Cells["longlib"].Value = e.Cell.Text.Length; 
                        e.Cell.Appearance.BackColor = Color.White;
                    }
                }
                if (e.Cell.Column.Key == "ref")
                {
                    if (e.Cell.Text.StartsWith(" "))
                    {
                        e.Cell.Value = e.Cell.Text.Trim();
                    }
                    if (e.Cell.Text.Length > max_long_ref)
                    {
                        e.Cell.Row.Cells["longref"].Value = e.Cell.Text.Length; 
                        e.Cell.Appearance.BackColor = Color.Red;
                    }
                    else
                    {
                        e.Cell.Row.Cells["longref"].Value = e.Cell.Text.Length; 
                        e.Cell.Appearance.BackColor = Color.White;
                    }
                }

            }
            catch (System.Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Enter replaces every occurrence of the first label text with the second in each visible
        /// row's libelle, then trims the result; an empty search text makes String.Replace throw,
        /// which is caught and logged.
        /// </summary>
        private void Lib2_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (UltraGridRow ult in ultraGrid.Rows)
                    {
                        if (ult.IsFilteredOut == false && ult.Hidden == false)
                        {
                            ult.Cells["libelle"].Value = ult.Cells["libelle"].Text.Replace(lib1_textBox1.Text, lib2_textBox1.Text).Trim();
                        }
                    }
                }
            }

            catch (System.Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Same replacement for ref on visible rows, without trimming the result.
        /// </summary>
        private void Ref2_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (UltraGridRow ult in ultraGrid.Rows)
                    {
                        if (ult.IsFilteredOut == false && ult.Hidden == false)
                        {
                            ult.Cells["ref"].Value = ult.Cells["ref"].Text.Replace(ref1_textBox2.Text, ref2_textBox1.Text);
                        }
                    }
                }
            }

            catch (System.Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Keeps auxi equal to the checkbox so filtering in ChargerLignes and the target table in
        /// EnregistrerCompta follow the user's choice.
        /// </summary>
        private void Auxi_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (auxi_checkBox1.Checked == true)
            {
                auxi = true;
            }
            else
            {
                auxi = false;
            }
        }

        #endregion
    }
}

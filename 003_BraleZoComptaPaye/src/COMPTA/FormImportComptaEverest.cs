/*
 * Imports accounting entries from a semicolon-separated file into ecriture_comptable, after
 * mapping each account code in the file onto a local supplier poste, a credit client or a
 * chart-of-accounts poste. ChargerInfosPlan loads the three reference tables from the database,
 * lets the user pick the file and records every account code found in it. MappingCompte and the
 * two Enter-key handlers fill in the targets those codes still lack. Charger then rereads the same
 * file into the écritures grid, translating each account through the tables, and Enregistrer
 * writes the grid rows in a single transaction. The tables dtfourn, dt_plan and dt_cli and the
 * path in fichier are shared by all these steps, so the buttons work only when used in that order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class FormImportComptaEverest : Form
    {
        /// <summary>
        /// Zero-based field positions in a line split on ';'. Charger reads the optional fields
        /// (reference, journal code and label, lettrage, entry number, validation date) only when
        /// their position is 0 or more, so a negative value turns that field off. The date, label,
        /// debit, credit, account and account label are always read, and a line with too few fields
        /// throws IndexOutOfRangeException.
        /// </summary>
        int xDateValid = 1;
        int xCodeJo = 2;
        int xLibJo = 3;
        int xNumCompte = 4;

        int xLibCompte = 5;
        int xDateEcr = 6;
        int xRef = 7;

        int xLibelle = 8;
        int xDebit = 9;

        int xCredit = 10;
        int xLettrage = 11;
        int xDateLet = 12;

        int xMontantDevise = 13;
        int xIDDevise = 14;

        /// <summary>
        /// Set to -1, so Charger leaves the numecr cell empty, and Enregistrer gives ec_num_ecr a
        /// value only if one is typed into that grid column.
        /// </summary>
        int xNumEcr = -1;
        Hashtable tabCli = new Hashtable();
        Hashtable tabFourn = new Hashtable();

        /// <summary>
        /// Back colour Charger gives a row whose account is not yet in plan_comptable; the same row
        /// also gets the Tag "C".
        /// </summary>
        Color coulCreat = Color.Yellow;
        /// <summary>
        /// Path picked in ChargerInfosPlan and opened again by Charger. It stays empty until a file
        /// is chosen, and a dialog cancelled later keeps the earlier path.
        /// </summary>
        string fichier = "";

        /// <summary>
        /// Reference tables whose columns come from the queries in ChargerInfosPlan: file code
        /// (Code_Ev), file label (Libelle_Ev), local target (Poste, or cc_id for clients) and local
        /// label. Rows loaded from the database start with an empty Code_Ev, and rows added from
        /// the file start with an empty target. Charger looks up every imported account by Code_Ev
        /// in these tables.
        /// </summary>
        DataTable dtfourn = new DataTable();
        DataTable dt_plan = new DataTable();
        DataTable dt_cli = new DataTable();

        /// <summary>
        /// Fixed code maps rebuilt by MappingCompte on each click, each going from a file account
        /// code to a local poste or client id.
        /// </summary>
        Hashtable htabCli = new Hashtable();
        Hashtable htabFourn = new Hashtable();
        Hashtable htabPlan = new Hashtable();

        string[,] sTabPlan = new string[,]
        {
        {"5121", "512300000"},
        {"5123", "51210000"}
        };
        
        public FormImportComptaEverest()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Fills the three reference tables from the database, asks for the import file and ties
        /// each account code in it to a reference row, then binds the tables to the three grids. A
        /// file account that matches an existing row, by label for clients and suppliers or by
        /// padded number for other accounts, writes its code into that row. An account with no
        /// match becomes a new row with an empty target, which has to be filled before Charger
        /// accepts it.
        /// </summary>
        void ChargerInfosPlan()
        {
            string sLig = "";
            int nnL = 0;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            System.IO.StreamReader fic = null;
            try
            {
                // recup infos plan
                bd.Cmd.CommandText =
                  "select '' as 'Code_Ev' ,'' as 'Libelle_Ev' ,pc_poste as Poste ,pc_intitule as Intitule "
                + " from plan_comptable where pc_poste>=40100000 and pc_poste<40200000 ";
                {
                    // fournisseur
                    dtfourn.Clear();
                    // Supplier postes are the range 40100000 up to 40199999, and dt_plan below
                    // takes every other poste, so each plan_comptable row lands in exactly one of
                    // the two tables.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtfourn);
                }
                bd.Cmd.CommandText =
                "select '' as 'Code_Ev' ,'' as 'Libelle_Ev' ,pc_poste as Poste ,pc_intitule as Intitule "
                + " from plan_comptable  where pc_poste<40100000 or pc_poste>=40200000 ";
                {
                    // Clearing before each Fill lets the button be used again without doubling the
                    // database rows.
                    dt_plan.Clear();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_plan);
                }

                // client 
                bd.Cmd.CommandText = "select '' as Code_Ev ,'' as Libelle_Ev ,cc_id,pers_nom+' '+pers_prenom "
                    + " as Client from client_credit join personne on cc_pers=pers_id";
                // Client rows carry cc_id and a Client text made of surname plus first name, which
                // is what the label match below searches.
                dt_cli.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_cli);

                  // If the dialog is cancelled, the whole file pass is skipped: the tables stay
                  // filled but are not bound to the grids.
                  openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fichier = openFileDialog1.FileName;
                    fic = new System.IO.StreamReader(fichier);
                    {
                        string sLib = "";
                        string sCompte = "";
                        while (!fic.EndOfStream)
                        {

                            // nnL counts loop passes, and the first pass reads nothing. Every
                            // physical line, header included, is read on a later pass, so a header
                            // is recognised by its "date de validation" text and not by its
                            // position.
                            nnL++;
                            if (nnL > 1)
                            {
                                string s = fic.ReadLine();
                                if (s.ToLower().Contains("date de validation") == false)
                                {
                                    // Apostrophes become spaces so the label can sit inside the
                                    // quoted like filter below, and commas become "é" as in
                                    // Charger. A line with fewer than six fields throws here,
                                    // which ends the scan through the catch.
                                    sLib = s.Split(';')[xLibCompte].Replace("'", " ").Replace(",", "é");
                                    sCompte = s.Split(';')[xNumCompte].Trim();
                                    // Client accounts start with 411. Code 41100001 is left out of
                                    // the client table, and Charger sends it to a fixed poste
                                    // instead.
                                    if (sCompte.StartsWith("411"))
                                    {
                                        //clients
                                        if (sCompte != "41100001")
                                        {
                                            // The first client whose name contains the file label
                                            // receives the file code and label. A label found in
                                            // several names picks only the first of them, and a
                                            // later file line matching the same row overwrites
                                            // what was written before.
                                            string sch = "Client like '%" + sLib + "%'";
                                            if (dt_cli.Select(sch).Length != 0)
                                            {
                                                dt_cli.Select(sch)[0]["Code_Ev"] = sCompte;
                                                dt_cli.Select(sch)[0]["Libelle_Ev"] = sLib;
                                            }
                                            else
                                            {
                                                // An unmatched client code is added only once, with
                                                // empty cc_id and Client, so repeated lines for the
                                                // same account do not duplicate it.
                                                if (dt_cli.Select("Code_Ev ='" + sCompte + "'").Length == 0)
                                                    dt_cli.Rows.Add(sCompte, sLib, null, null);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Supplier accounts start with 401 and are matched on the
                                        // plan_comptable label. The continue keeps them out of the
                                        // zero padding and plan lookup below.
                                        if (sCompte.StartsWith("401"))
                                        {
                                            //fournisseur
                                            string sch = "Intitule like '%" + sLib + "%'";
                                            if (dtfourn.Select(sch).Length != 0)
                                            {
                                                dtfourn.Select(sch)[0]["Code_Ev"] = sCompte;
                                                dtfourn.Select(sch)[0]["Libelle_Ev"] = sLib;
                                            }
                                            else
                                            {
                                                if (dtfourn.Select("Code_Ev ='" + sCompte + "'").Length == 0)
                                                    dtfourn.Rows.Add(sCompte, sLib, null, null);
                                            }
                                            continue;
                                        }

                                        // Other codes are right-padded with zeros to eight
                                        // characters, e.g. "6061" becomes "60610000", and Charger
                                        // pads the same way so both find the same Code_Ev. A code
                                        // of eight or more characters is left as it is.
                                        while (sCompte.Length < 8)
                                        {
                                            sCompte = sCompte + "0";
                                        }

                                        //autre
                                        string sc = "Poste=" + sCompte;
                                        // The filter has no quotes, so Poste is compared with the
                                        // padded code as a number. A code that is not a number
                                        // makes the expression invalid, Select throws, and the
                                        // scan ends through the catch.
                                        if (dt_plan.Select(sc).Length != 0)
                                        {
                                            //  la ligne existe deja
                                            dt_plan.Select(sc)[0]["Code_Ev"] = sCompte;
                                            dt_plan.Select(sc)[0]["Libelle_Ev"] = sLib;
                                        }
                                        else
                                        {
                                            // A code matched by number keeps that row's own Poste
                                            // as its target, while an unmatched code becomes a new
                                            // row with an empty Poste.
                                            if (dt_plan.Select("Code_Ev ='" + sCompte + "'").Length == 0)
                                                dt_plan.Rows.Add(sCompte, sLib, null, null);
                                        }
                                    }
                                }
                            }

                        }
                        // The grids are bound only after the whole file has been read, so they
                        // show the final matches.
                        fournUltraGrid1.DataSource = dtfourn;
                        cliUltraGrid.DataSource = dt_cli;
                        planUltraGrid.DataSource = dt_plan;
                        MessageBox.Show("Chargement effectué");
                    }
                }


            }
            catch (Exception excp)
            {
                // nnL is one above the physical line number, because the first pass read nothing.
                ClassErreur.Erreur("ligne " + nnL.ToString() + "\n"+ sLig +"\n" + excp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // The reader is closed on every exit, including after a parse error.
                if (fic != null) fic.Close();
            }



        }

        /// <summary>
        /// Gives every supplier row with a blank Poste cell the poste typed in
        /// fournultraTextEditor1, when Enter is pressed there. The value must be exactly eight
        /// characters after trimming, which is the length Charger later demands of every supplier
        /// poste. Rows that already have a poste are left unchanged.
        /// </summary>
        void RemplirFourn()
        {
            try
            {
                string poste;
                    poste = fournultraTextEditor1.Text.Trim();

                if (poste.Trim().Length != 8)
                {
                    MessageBox.Show("Pb longueur poste fournisseur");
                    return;
                }
                // The values are written through the grid cells, and Charger calls UpdateData
                // before reading them back from the tables.
                foreach (UltraGridRow row in fournUltraGrid1.Rows)
                {
                    if (row.Cells["Poste"].Text.Trim().Length == 0)
                    {
                        row.Cells["Poste"].Value = poste;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Same as RemplirFourn, but for clients: every row with a blank cc_id gets the text of
        /// cliultraTextEditor1, with no length or number check. Charger refuses to run while any
        /// client row still has a blank cc_id. Enregistrer converts the value to an integer for
        /// ecriture_client, so a non-numeric entry makes that save fail.
        /// </summary>
        void RemplirCli()
        {
            try
            {
                string poste = cliultraTextEditor1.Text.Trim();
                foreach (UltraGridRow row in cliUltraGrid.Rows)
                {
                    if (row.Cells["cc_id"].Text.Trim().Length == 0)
                    {
                        row.Cells["cc_id"].Value = poste; 
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Applies fixed code maps to the reference tables: two plan codes swap targets, the listed
        /// client codes get a cc_id, and the listed supplier codes get a 401 poste, after which the
        /// three grids are rebound. Each key must already exist as a Code_Ev, meaning
        /// ChargerInfosPlan saw it in the file. A missing key makes Select(...)[0] throw; the catch
        /// logs it and the remaining entries are skipped. Hashtable enumeration does not follow
        /// insertion order, so which entries were applied before such a failure cannot be
        /// predicted.
        /// </summary>
        void MappingCompte()
        {
            try
            {

                //  PLANNNN
                htabPlan.Clear();

                // Each of these two codes gets the other as its Poste, e.g. the row whose Code_Ev
                // is 51230000 receives Poste 51210000.
                htabPlan.Add("51230000", "51210000");
                htabPlan.Add("51210000", "51230000");
                foreach (string s in htabPlan.Keys)
                {
                    dt_plan.Select("Code_Ev='" + s + "'")[0]["Poste"] = htabPlan[s].ToString();
                }

                // client 
                htabCli.Clear();

                // Keys are client account codes from the file, and values are the cc_id written
                // onto the matching dt_cli row. Add throws on a duplicate key, so each code may
                // appear only once.
                htabCli.Add("4110005", "24");
                htabCli.Add("4110002", "21");
                htabCli.Add("41100082", "8");
                htabCli.Add("41100071", "12");
                htabCli.Add("41100041", "40");
                htabCli.Add("41100017", "18");
                htabCli.Add("41100091", "9");
                htabCli.Add("41100019", "13");
                htabCli.Add("41100027", "3");
                htabCli.Add("41100081", "43");
                htabCli.Add("41100038", "20");
                htabCli.Add("41100002", "14");
                htabCli.Add("41100075", "36");
                htabCli.Add("41100011", "35");
                htabCli.Add("41100015", "67");
                htabCli.Add("41100022", "32");
                htabCli.Add("41100043", "38");
                htabCli.Add("41100087", "23");
                htabCli.Add("41100023", "10");
                htabCli.Add("41100025", "4");
                htabCli.Add("41100007", "34");
                htabCli.Add("41100097", "15");
                htabCli.Add("41100078", "16");
                htabCli.Add("41100084", "27");
                htabCli.Add("41100106", "37");
                htabCli.Add("41100013", "57");
                htabCli.Add("41100113", "47");
                htabCli.Add("41100112", "11");
                htabCli.Add("41100127", "53");
                htabCli.Add("411006", "59");
                htabCli.Add("41100037", "83");
                htabCli.Add("41100095", "50");

                foreach (string k in htabCli.Keys)
                {
                    dt_cli.Select("Code_Ev='" + k + "'")[0]["cc_id"] = htabCli[k].ToString();
                }

                htabFourn.Clear();

                htabFourn.Add("401GLA", "35");
                htabFourn.Add("401ING", "91");
                htabFourn.Add("401TOT", "1");
                htabFourn.Add("401AJP", "208");
                htabFourn.Add("401BAT", "37");
                htabFourn.Add("401REB", "39");
                htabFourn.Add("40100056", "207");
                htabFourn.Add("401ALT", "24");
                htabFourn.Add("401LEAD", "243");
                htabFourn.Add("401EQU", "3");
                htabFourn.Add("4010005", "285");
                htabFourn.Add("401RUN", "7");
                htabFourn.Add("401DISB", "212");
                htabFourn.Add("40100025", "18");
                htabFourn.Add("401TOK", "231");
                htabFourn.Add("401ADE", "15");
                htabFourn.Add("401BAG", "219");
                htabFourn.Add("401LIM", "213");
                htabFourn.Add("401LAT", "220");
                htabFourn.Add("401RUN2", "17");
                htabFourn.Add("401SAV", "69");
                htabFourn.Add("401ODE", "252");
                htabFourn.Add("401001", "144");
                htabFourn.Add("401DISTR", "22");
                htabFourn.Add("40100117", "47");
                htabFourn.Add("40100108", "214");
                htabFourn.Add("4010011", "211");
                htabFourn.Add("40100028", "222");
                htabFourn.Add("401JUM", "223");
                htabFourn.Add("40100122", "241");
                htabFourn.Add("401REDZ", "293");
                htabFourn.Add("40100119", "269");

                foreach (string k in htabFourn.Keys)
                {
                    // Supplier ids are left-padded with zeros to five digits and prefixed with
                    // 401, e.g. "35" becomes "00035" and then "40100035", which passes Charger's
                    // eight-character check. An id longer than five digits gives a longer poste,
                    // which Charger rejects.
                    string s = htabFourn[k].ToString().Trim();
                    while (s.Length < 5)
                    {
                        s = "0" + s;
                    }
                    s = "401" + s;
                    dtfourn.Select("Code_Ev='" + k + "'")[0]["Poste"] = s;
                }






                // The tables were changed directly rather than through the grid cells, so DataBind
                // makes each grid reread its table.
                planUltraGrid.DataBind();
                fournUltraGrid1.DataBind();
                cliUltraGrid.DataBind();

            }
            catch (Exception excp)
            {
                ClassErreur.Erreur(excp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the écritures grid from the chosen file, using the mappings held in the three
        /// reference tables. First it commits grid edits and checks that every supplier row has an
        /// eight-character poste and every client row a cc_id, stopping at the first row that
        /// fails. Each data line then becomes one grid row holding its date, label, amount,
        /// translated account and optional fields. Last, each distinct account is looked up in
        /// plan_comptable. New rows are appended to whatever the grid already holds.
        /// </summary>
        void Charger()
        {
            tabCli = new Hashtable();
            tabFourn = new Hashtable();
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                                               Class_var.Get_catalog(),
                                                               Class_var.Get_serveur(),
                                                               Class_var.Get_instance());



            string sLigne = "";
            System.IO.StreamReader fic = null;
            try
            {
                // UpdateData commits cell edits still pending in each grid, so values typed by
                // hand or filled by RemplirFourn and RemplirCli reach the tables before they are
                // read.
                fournUltraGrid1.UpdateData();
                cliUltraGrid.UpdateData();
                planUltraGrid.UpdateData();
                ecrituresUltraGrid.UpdateData();

                //assigner les codes postes
                foreach (UltraGridRow row in planUltraGrid.Rows)
                {
                    // A typed plan poste is copied only onto the first dt_plan row with the same
                    // Code_Ev, and only when that row's Poste is empty. Plan rows are not
                    // otherwise checked, and an unmapped plan code keeps its padded number in the
                    // line loop below.
                    if (row.Cells["Poste"].Text.Trim().Length == 8 && (row.Cells["Poste"].Text.Trim().Length > 0))
                    {
                        string sch = "Code_Ev='" + row.Cells["Code_Ev"].Text.Trim() + "'";
                        if (dt_plan.Select(sch)[0]["Poste"].ToString().Trim().Length == 0)
                        {
                            dt_plan.Select(sch)[0]["Poste"] = row.Cells["Poste"].Text.Trim();
                        }
                    }
                }

                foreach (UltraGridRow row in fournUltraGrid1.Rows)
                {
                    // Every supplier row needs an eight-character poste, including rows loaded
                    // from the database that never appeared in the file. The first failure shows
                    // the row's label and index and stops before the file is read.
                    if (row.Cells["Poste"].Text.Trim().Length != 8)
                    {
                        MessageBox.Show("Erreur Poste fournisseur " + row.Cells["Libelle_Ev"].Text + " ligne " + row.Index);
                        return;
                    }
                    string sch = "Code_Ev='" + row.Cells["Code_Ev"].Text.Trim() + "'";
                    if (dtfourn.Select(sch)[0]["Poste"].ToString().Trim().Length == 0)
                    {
                        dtfourn.Select(sch)[0]["Poste"] = row.Cells["Poste"].Text.Trim();
                    }
                }

                foreach (UltraGridRow row in cliUltraGrid.Rows)
                {
                    // Every client row needs a cc_id. Rows added from the file start without one,
                    // so RemplirCli or MappingCompte must fill them first.
                    if (row.Cells["cc_id"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Erreur Poste Client " + row.Cells["Libelle_Ev"].Text + " ligne " + row.Index);
                        return;
                    }
                    string sch = "Code_Ev ='" + row.Cells["Code_Ev"].Text.Trim() + "'";
                    if (dt_cli.Select(sch)[0]["cc_id"].ToString().Trim().Length == 0)
                    {
                        dt_cli.Select(sch)[0]["cc_id"] = row.Cells["cc_id"].Text.Trim();
                    }
                }


                // The file is opened again from fichier. If ChargerInfosPlan never got a file, the
                // empty path makes the StreamReader constructor throw, and the catch logs it.
                fic = new System.IO.StreamReader(fichier);
                {
                    int nnL = 0;
                    {
                        string compte = "";
                        {
                            UltraGridRow row = null;

                            while (!fic.EndOfStream)
                            {
                                nnL++;
                                string sLu = fic.ReadLine();
                                // Here the first physical line is read and dropped, and no
                                // header-text check is made. Every later line must be a data line:
                                // a blank one throws at the first field access, and the rows added
                                // before it stay in the grid.
                                if (nnL > 1)
                                {
                                    // sLigne keeps the raw line so the catch can log which line
                                    // failed; the supplier branch replaces it with a shorter
                                    // description.
                                    sLigne = sLu;
                                    string[] tab = sLu.Split(';');
                                    // AddNew appends the row before its fields are parsed, so a
                                    // failure later in the line leaves a partly filled row in the
                                    // grid.
                                    row = ecrituresUltraGrid.DisplayLayout.Bands[0].AddNew();
                                    // Convert.ToDateTime parses with the current culture, and only
                                    // the date part is kept.
                                    row.Cells["DATE"].Value = Convert.ToDateTime(tab[xDateEcr]).Date;

                                    // Commas in the label become "é" and the label is cut to 30
                                    // characters; Enregistrer cuts to 30 again before inserting.
                                    string sLib = tab[xLibelle].Trim().Replace(",", "é");
                                    if (sLib.Length > 30)
                                        sLib = sLib.Substring(0, 30);
                                    row.Cells["LIBELLE"].Value = sLib;

                                    if (xRef >= 0)
                                    {
                                        // The reference is cut to 10 characters.
                                        string sRef = tab[xRef].Trim().Replace(",", "é");
                                        if (sRef.Length > 10)
                                            sRef = sRef.Substring(0, 10);
                                        row.Cells["REFERENCE"].Value = sRef;
                                    }

                                    // The debit field is used only if it is non-empty, not "0",
                                    // starts with a digit or a minus sign, and converts to a
                                    // non-zero decimal. Otherwise the raw credit field is stored,
                                    // even when it is blank. E.g. "" or "0" go to credit, while
                                    // "-5" stays a debit of -5. A debit field that starts with a
                                    // digit but does not parse throws, and the import stops.
                                    string sDebit = tab[xDebit].Trim();
                                    if (sDebit != "" && sDebit != "0"
                                        && (char.IsNumber(sDebit, 0) || sDebit.StartsWith("-"))
                                        && Convert.ToDecimal(tab[xDebit]) != 0)
                                    {
                                        row.Cells["DEBIT"].Value = tab[xDebit];
                                    }
                                    else
                                    {
                                        row.Cells["CREDIT"].Value = tab[xCredit];
                                    }

                                    // A supplier account takes the Poste mapped for its code in
                                    // dtfourn. A code never seen by ChargerInfosPlan has no row
                                    // there, so Select(...)[0] throws and the import stops with
                                    // the line logged. A poste shorter than eight characters only
                                    // raises a message here, and Enregistrer later refuses that
                                    // row.
                                    if (tab[xNumCompte].StartsWith("401"))
                                    {
                                        // fournisseur
                                        sLigne = "fourn " + tab[xNumCompte].Trim() + "; lib=" + tab[xLibCompte].Trim();
                                        row.Cells["COMPTE"].Value = dtfourn.Select("Code_Ev='" + tab[xNumCompte].Trim() + "'")[0]["Poste"];
                                        if (row.Cells["COMPTE"].Text.Trim().Length < 8)
                                        {
                                            MessageBox.Show("pb compte : " + sLigne);
                                        }
                                    }
                                    else if (tab[xNumCompte].StartsWith("411"))
                                    {
                                        // client
                                        if (tab[xNumCompte] == "41100001")
                                        {
                                            // This code, left out of the client table by
                                            // ChargerInfosPlan, goes to a fixed poste with no
                                            // client number.
                                            row.Cells["COMPTE"].Value = 41030000;
                                        }
                                        else
                                        {
                                            // Other client accounts post to
                                            // Class_parametres.poste_client_centralisateur, or to
                                            // 41110000 when cli_centr_411 is set, and carry the
                                            // client's cc_id in numcli. Enregistrer adds the
                                            // ecriture_client line only when the poste equals
                                            // poste_client_centralisateur, so with cli_centr_411
                                            // set that line is written only if
                                            // poste_client_centralisateur is also 41110000. A
                                            // client code missing from dt_cli throws on the
                                            // lookup.
                                            row.Cells["COMPTE"].Value = Class_parametres.poste_client_centralisateur;
                                            if (Class_parametres.cli_centr_411)
                                            {
                                                row.Cells["COMPTE"].Value = 41110000;
                                            }
                                            row.Cells["numcli"].Value = dt_cli.Select("Code_Ev='" + tab[xNumCompte] + "'")[0]["cc_id"];
                                        }
                                    }
                                    else
                                    {
                                        //autre
                                        compte = tab[xNumCompte].Trim();
                                        // An empty account only raises a warning. Padding turns it
                                        // into "00000000", which becomes 0 in the grid and then
                                        // fails Enregistrer's eight-character check.
                                        if (compte.Trim().Length == 0)
                                        {
                                            MessageBox.Show("compte vide " + sLu);
                                        }
                                        while (compte.Length < 8)
                                        {
                                            compte = compte + "0";
                                        }
                                        // The padded code is looked up as Code_Ev, and a mapped
                                        // Poste takes priority. Otherwise the padded code itself
                                        // becomes the account, e.g. "6061" posts to 60610000.
                                        // Convert.ToInt32 throws for a code containing letters or
                                        // for one above Int32.MaxValue.
                                        string sch = "Code_Ev='" + compte + "'";
                                        if (dt_plan.Select(sch).Length != 0 && dt_plan.Select(sch)[0]["Poste"].ToString().Length > 0)
                                        {
                                            row.Cells["COMPTE"].Value = dt_plan.Select(sch)[0]["Poste"];
                                        }
                                        else
                                        {
                                            while (compte.Length < 8)
                                            {
                                                compte = compte + "0";
                                            }
                                            row.Cells["COMPTE"].Value = Convert.ToInt32(compte);
                                        }
                                    }

                                    // The account label is cut to 30 characters without trimming.
                                    // Enregistrer later uses it as pc_intitule when it creates a
                                    // missing account.
                                    string sIntitule = tab[xLibCompte].Replace(",", "é");
                                    if (sIntitule.Length > 30)
                                        sIntitule = sIntitule.Substring(0, 30);
                                    row.Cells["INTITULE COMPTE"].Value = sIntitule;

                                    if (xCodeJo >= 0)
                                    {
                                        row.Cells["JO"].Value = tab[xCodeJo];
                                    }
                                    if (xLibJo >= 0)
                                    {
                                        row.Cells["INTITULE"].Value = tab[xLibJo].Trim();
                                    }
                                    if (xLettrage >= 0)
                                    {
                                        row.Cells["lettrage"].Value = tab[xLettrage].Trim();
                                    }
                                    if (xNumEcr >= 0)
                                    {
                                        row.Cells["numecr"].Value = tab[xNumEcr].Trim();
                                    }
                                    // The validation date is parsed only when the field is
                                    // non-empty, so a blank date leaves the cell null.
                                    if (xDateValid >= 0 && tab[xDateValid].Trim().Length > 0)
                                    {
                                        row.Cells["datevalid"].Value = Convert.ToDateTime(tab[xDateValid]).Date;
                                    }
                                }
                            }

                            {
                                // tabInclu holds the accounts already checked, so plan_comptable
                                // is queried once per distinct account. Only the first grid row
                                // using an unknown account gets the "C" tag and the colour.
                                // Enregistrer runs its insert-if-missing for every row anyway, and
                                // the tag only adds one extra check there.
                                Hashtable tabInclu = new Hashtable();


                                {
                                    DataTable dtTemp = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.Cmd.CommandText =
          "select * from plan_comptable where pc_poste=@pc_poste ";
                                    // The parameter is added once with a null value and reassigned
                                    // before each Fill. dtTemp is cleared around each query, so
                                    // Rows.Count reflects only the current account.
                                    bd.AjouterParam("@pc_poste", DBNull.Value);
                                    {
                                        string sCompte = "";
                                        foreach (UltraGridRow rowx in ecrituresUltraGrid.Rows)
                                        {
                                            dtTemp.Clear();

                                            if (rowx.Cells["COMPTE"].Text.Trim().Length > 0)
                                            {
                                                sCompte = rowx.Cells["COMPTE"].Value.ToString();
                                                if (!tabInclu.ContainsKey(sCompte))
                                                {
                                                    tabInclu.Add(sCompte, sCompte);
                                                    bd.Cmd.Parameters["@pc_poste"].Value = rowx.Cells["COMPTE"].Value;
                                                    bd.DataAdapter.Fill(dtTemp);
                                                    if (dtTemp.Rows.Count == 0)
                                                    {
                                                        rowx.Tag = "C";
                                                        rowx.Appearance.BackColor = coulCreat;
                                                    }
                                                }
                                            }
                                            dtTemp.Clear();
                                        }
                                        // nnL - 1 counts every line after the first, which equals
                                        // the number of rows this run added, since the loop
                                        // finished.
                                        MessageBox.Show((nnL - 1).ToString() + " lignes importées");
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception excp)
            {
                // sLigne describes the line being parsed when the failure happened; rows added
                // before it stay in the grid.
                ClassErreur.Erreur(sLigne + "\n" + excp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fic != null) fic.Close();
            }
        }

        /// <summary>
        /// Writes every grid row to the database in one transaction and returns whether that
        /// transaction was committed. Each row first makes sure its account exists in
        /// plan_comptable, then inserts one ecriture_comptable line as a debit or a credit. A row
        /// on poste_client_centralisateur that has a client number also gets an ecriture_client
        /// line. Any failure other than a duplicate that succeeds on retry rolls everything back;
        /// on success the form disposes itself.
        /// </summary>
        bool Enregistrer()
        {

            ecrituresUltraGrid.UpdateData();
            // Every account must be exactly eight characters before any connection is opened; the
            // first row that fails is reported by its index and nothing is written.
            foreach (UltraGridRow row in ecrituresUltraGrid.Rows)
            {
                if (row.Cells["COMPTE"].Text.Trim().Length != 8)
                {
                    MessageBox.Show("Erreur sur le numero de compte : sa longueur doit etre égale à 8 !\n compte : " + 
                        row.Cells["COMPTE"].Text.Trim() + " ligne : " + row.Index.ToString());

                    return false;
 
                }
            }

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                                                Class_var.Get_catalog(),
                                                                Class_var.Get_serveur(),
                                                                Class_var.Get_instance());
            string sLi = "";
            try
            {
                ecrituresUltraGrid.Update();
                string journal = "" ;


                // An empty grid is refused before the connection is opened.
                if (ecrituresUltraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune ligne à enregistrer !");
                    return false;
                }

                // The connection stays open for the whole loop and every command runs inside this
                // transaction, so a Rollback undoes all rows written so far.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // sq adds the account to plan_comptable only when it is missing, using the grid's
                // account label; it runs for every row before that row's entry.
                string sq = "if not exists (select pc_poste from plan_comptable where pc_poste=@ec_poste ) "
+ " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste,@pc_intitule)";

                // ec_date_piece is filled from the same @ec_date_ecr parameter as ec_date_ecr.
                string sqlx = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, " +
"ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, " +
"ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid,ec_num_ecr,ec_date_piece ) " +
" values  (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, " +
"@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, " +
"@ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid,@ec_num_ecr,@ec_date_ecr )";

                // The client line reuses the parameter values of the ecriture_comptable line just
                // inserted, plus @ec_client.
                string sqlClient = "insert into ecriture_client  (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, " +
"ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, " +
"ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) " +
" values  (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, " +
"@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, " +
"@ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                // ag starts at the value returned by Class_var.Calculer_num_ecriture and goes up
                // by one per row, e.g. a start of 500 numbers three rows 500, 501 and 502.
                int ag = Class_var.Calculer_num_ecriture(bd);

                // Every parameter is created once, and each row then only overwrites values.
                // @ec_journal, @ec_num_ecr and @ec_date_valid are set only when the row has a
                // value, so a row with a blank cell keeps the previous row's value. The first rows
                // instead get the empty journal string or null.
                bd.AjouterParam("@ec_journal", journal);
                bd.AjouterParam("@ec_date_ecr", DBNull.Value);
                bd.AjouterParam("@ec_ag", DBNull.Value);
                bd.AjouterParam("@ec_poste", DBNull.Value);
                bd.AjouterParam("@ec_code_ana", DBNull.Value);
                bd.AjouterParam("@ec_libelle", DBNull.Value);
                bd.AjouterParam("@ec_ref", DBNull.Value);
                bd.AjouterParam("@ec_montant", DBNull.Value);
                bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                bd.AjouterParam("@ec_lettrage", DBNull.Value);
                bd.AjouterParam("@ec_date_let", DBNull.Value);
                // The user and timestamp are fixed once, so every line saved in this call carries
                // the same two values.
                bd.AjouterParam("@ec_util", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@ec_date_util", DateTime.Now);
                bd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                bd.AjouterParam("@ec_lt", DBNull.Value);
                bd.AjouterParam("@ec_date_valid", DBNull.Value);
                bd.AjouterParam("@ec_num_ecr", DBNull.Value);
                bd.AjouterParam("@pc_intitule", DBNull.Value);
                bd.AjouterParam("@ec_client", DBNull.Value);


                string sLigne = "";

                foreach (UltraGridRow row in ecrituresUltraGrid.Rows)
                {
                    if (row.Cells["numecr"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ec_num_ecr"].Value = Convert.ToInt32(row.Cells["numecr"].Text);
                    }

                    if (row.Cells["datevalid"].Value != null && (row.Cells["datevalid"].Value != DBNull.Value) && row.Cells["datevalid"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ec_date_valid"].Value = Convert.ToDateTime(row.Cells["datevalid"].Value);
                    }

                    if (row.Cells["lettrage"].Text.Trim().Length > 0)
                    {
                        // Lettrage is cut to two characters, e.g. "ABC" becomes "AB", and set to
                        // null when blank so no earlier value carries over.
                        if (row.Cells["lettrage"].Text.Trim().Length > 2)
                        {
                            bd.Cmd.Parameters["@ec_lettrage"].Value =
                    row.Cells["lettrage"].Text.Trim().Substring(0, 2);
                        }
                        else
                        {
                            bd.Cmd.Parameters["@ec_lettrage"].Value = row.Cells["lettrage"].Text.Trim();
                        }
                    }
                    else
                    {
                        bd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                    }



                    // Both branches run sq for the row. A row tagged "C" by Charger is also
                    // refused, with a rollback, when its poste is poste_client_centralisateur and
                    // numcli is empty.
                    if (row.Tag != null && (row.Tag).ToString().ToUpper() == "C")
                    {
                        bd.Cmd.CommandText = sq;
                        bd.Cmd.Parameters["@pc_intitule"].Value = row.Cells["INTITULE COMPTE"].Text.Trim();
                        bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;
                        if ((Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur) && row.Cells["numcli"].Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Ligne avec compte " + Class_parametres.poste_client_centralisateur.ToString() + "    centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        bd.Cmd.CommandText = sq;
                        bd.Cmd.Parameters["@pc_intitule"].Value = row.Cells["INTITULE COMPTE"].Text.Trim();
                        bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;
                        bd.Cmd.ExecuteNonQuery();

                    };
                    bd.Cmd.CommandText = sqlx;

                    if (row.Cells["JO"].Text.Trim() != "")
                    {
                        bd.Cmd.Parameters["@ec_journal"].Value = row.Cells["JO"].Text.Trim();
                    }

                    bd.Cmd.Parameters["@ec_date_ecr"].Value = row.Cells["DATE"].Value;
                    bd.Cmd.Parameters["@ec_ag"].Value = ag;
                    ag++;
                    bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;


                    // The same check runs for every row, tagged or not, so a centralising row
                    // without a client number never reaches the insert.
                    if ((Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur) && row.Cells["numcli"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        return false;
                    }

                    // The label is cut to 30 again because the grid cell may have been edited
                    // since import.
                    string slib = row.Cells["LIBELLE"].Value.ToString();
                    if (slib.Length > 30)
                        slib = slib.Substring(0, 30);

                    bd.Cmd.Parameters["@ec_libelle"].Value = slib;
                    bd.Cmd.Parameters["@ec_ref"].Value = row.Cells["REFERENCE"].Value;

                    // sLigne and sLi only describe the row for error messages.
                    sLigne = "ligne n° " + row.RowSelectorNumber + " Date: " + bd.Cmd.Parameters["@ec_date_ecr"].Value.ToString()
                        + "; journal : " + bd.Cmd.Parameters["@ec_journal"].Value.ToString() + "; " +
                        bd.Cmd.Parameters["@ec_code_ana"].Value.ToString() + "; libelle : " + bd.Cmd.Parameters["@ec_libelle"].Value.ToString()
                        + "; reference : " + bd.Cmd.Parameters["@ec_ref"].Value.ToString() + "; lettrage=" + bd.Cmd.Parameters["@ec_lettrage"].Value.ToString() + ";";
                    // A row counts as a credit when DEBIT is null, blank or zero; the CREDIT value
                    // is then stored as it is.
                    if (row.Cells["DEBIT"].Value == System.DBNull.Value || row.Cells["DEBIT"].Text.Trim() == "" ||
                        Convert.ToDecimal(row.Cells["DEBIT"].Text.Trim()) == 0)
                    {
                        // credit 

                        bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["CREDIT"].Value;
                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                        sLi = "crédit :  poste " + bd.Cmd.Parameters["@ec_poste"].Value.ToString()
            + " ; montant : " + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + sLigne;

                        try
                        {
                            bd.Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A unique-constraint error, detected by "UNIQ" in the exception text,
                            // is retried once with the line made different. An empty reference
                            // becomes the row selector number; otherwise the label is cut to 24
                            // characters and the row index appended, e.g. a 30-character label on
                            // row 7 becomes its first 24 characters plus " 7". A second failure
                            // goes to the outer DbException handler, which rolls back.
                            if (ex.ToString().ToUpper().Contains("UNIQ"))
                            {
                                if (bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                                {
                                    bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                }
                                else
                                {
                                    if (slib.Length > 24)
                                        slib = slib.Substring(0, 24);
                                    slib = slib + " " + row.Index.ToString();
                                    bd.Cmd.Parameters["@ec_libelle"].Value = slib;
                                }
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Any other error rolls back every row written so far and logs the
                                // row description.
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(sLi + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                                return false;
                            }
                        }



                        // A centralised client line with a client number is also inserted into
                        // ecriture_client with the same values. The command text is then set back
                        // for the next row.
                        if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur &&
                    row.Cells["numcli"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.CommandText = sqlClient;
                            bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = sqlx;
                        }
                    }
                    else
                    {
                        // debit

                        bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["DEBIT"].Value;
                        // Mirrors the credit branch, with DEBIT as the amount and "D" as the
                        // direction.
                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";

                        sLi = "débit :  poste " + bd.Cmd.Parameters["@ec_poste"].Value.ToString()
            + " ;  montant : " + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + sLigne;

                        try
                        {
                            bd.Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            if (ex.ToString().ToUpper().Contains("UNIQ"))
                            {
                                if (bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                                {
                                    bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                }
                                else
                                {
                                    if (slib.Length > 24)
                                        slib = slib.Substring(0, 24);
                                    slib = slib + " " + row.Index.ToString();
                                    bd.Cmd.Parameters["@ec_libelle"].Value = slib;
                                }
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(sLi + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                                return false;
                            }
                        }

                        if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur &&
                    row.Cells["numcli"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.CommandText = sqlClient;
                            bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = sqlx;
                        }

                    }
                }


                // The commit is reached only after every row has succeeded; Dispose then closes
                // and releases the form.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                this.Dispose();
                return true;

            }
            catch (DbException ex)
            {
                // Trans can still be null here if opening the connection or starting the
                // transaction failed.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                // A unique-constraint failure reaching this point, such as a retried insert
                // failing again or the ecriture_client insert, gets a message naming the row
                // through sLi.
                if (ex.ToString().ToUpper().Contains("UNIQ"))
                {
                    MessageBox.Show("Une ligne identique à la ligne suivante existe déjà. Il faut modifier le libellé ou la référence afin de pouvoir l'enregistrer.\n" + sLi);
                }
                else
                {
                    ClassErreur.Erreur(sLi + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
                return false;

            }
            catch (Exception ex)
            {
                // Other exceptions, such as a failed conversion, are only logged and false is
                // returned; the finally block closes the connection.
                ClassErreur.Erreur(sLi + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// In every grid row, replaces a journal code equal to the first editor's text with the
        /// second editor's text, comparing both trimmed. With the first editor empty, rows whose JO
        /// is blank receive the new code.
        /// </summary>
        void RemplaceJo()
        {
            try
            {
                foreach (UltraGridRow row in ecrituresUltraGrid.Rows)
                {
                    if (row.Cells["JO"].Text.Trim() == joAncultraTextEditor1.Text.Trim())
                    {
                        row.Cells["JO"].Value = joNvoultraTextEditor2.Text.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur( "\n" + ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }
        // boutons
        private void sel_button_Click(object sender, EventArgs e)
        {
            // Loads the reference tables and picks the file that Charger reads later.
            ChargerInfosPlan();
        }

        private void chargerbutton1_Click(object sender, EventArgs e)
        {
            // Relies on fichier and the tables set by an earlier ChargerInfosPlan.
            Charger();
        }

        private void enrbutton1_Click(object sender, EventArgs e)
        {
            // The bool result of Enregistrer is not used here.
            Enregistrer();
        }

        private void fournultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the fill, so typing in the box changes no rows by itself.
            if (e.KeyCode == Keys.Return)
            {
                RemplirFourn();
            }
        }

        private void cliultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the fill of blank cc_id cells.
            if (e.KeyCode == Keys.Return)
            {
                RemplirCli();
            }
        }

        private void joultraButton1_Click(object sender, EventArgs e)
        {
            RemplaceJo();
        }

        private void mapbutton1_Click(object sender, EventArgs e)
        {
            // Can be used again at any time; each click rebuilds the maps and writes the same
            // targets.
            MappingCompte();
        }
    }
}

/*
 * Loads departments, groups, suppliers and articles from Excel workbooks into four grids through
 * Excel interop, then writes grid rows into the database inside transactions. Each Importer button
 * opens a file dialog and opens the chosen workbook into the shared app, classeur and feuille
 * fields. It then walks every sheet, adds grid rows and closes the workbook in its finally block.
 * Groups depend on the department grid, because its row count decides how many col_N columns
 * exist. Saving reads the grids back, remaps or derives ids and account numbers, and commits once
 * at the end or rolls back on a database error.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Runtime.InteropServices;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_recup_articles_diabolo_excel : Form
    {
        /// <summary>
        /// Excel instance created anew by each import through ApplicationClass; each import
        /// overwrites the field with its own instance.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application app;
        /// <summary>
        /// Workbook of the import in progress. Each import's finally closes it without saving,
        /// releases the COM reference and sets it back to null. An import cancelled in the file
        /// dialog therefore finds null and closes nothing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Workbook classeur;
        /// <summary>
        /// Sheet being read; reassigned for each index from 1 to Sheets.Count, since Excel sheet
        /// collections are numbered from 1.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Worksheet feuille;
        public Microsoft.Office.Interop.Excel.Range workSheet_range;
        /// <summary>
        /// Missing.Value fills every optional argument of Workbooks.Open, so Excel applies its own
        /// default for each of them.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;


        public Form_recup_articles_diabolo_excel()
        {
            InitializeComponent();
            // Colours are applied after InitializeComponent, so the grids, toolbars and group
            // boxes already exist when the form is passed on.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }


        /// <summary>
        /// Imports department numbers (column 1) and labels (column 2) into dep_ultraGrid from
        /// every sheet of a chosen workbook. Each sheet is first scanned to find the end row max,
        /// then rows 3 to max-1 are read. Rows are appended to what the grid already holds, so
        /// importing the same file twice doubles them.
        /// </summary>
        private void departements()
        {
            // Declared outside try so the finally block can pass the path to Close.
            string s_file = "";
            try
            {
                // Cancelling the dialog skips everything; classeur then stays null as the previous
                // finally left it.
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    s_file = openFileDialog1.FileName;
                    app = new Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(s_file, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);


                    // Column numbers are 1-based: 1 is column A, 2 is column B.
                    int col_1 = 1;
                    int col_2 = 2;
                    for (int j = 1; j <= classeur.Sheets.Count; j++)
                    {
                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[j];



                        // Per-sheet scan state: debut is the row being tested, i_max the last
                        // header row (data starts at row 3), and max the first row after the data.
                        // If no end is found, max stays 1 and the read loop below runs zero times.
                        bool fin = true;
                        int debut = 1;
                        int i_max = 2;
                        int max = 1;

                        while (fin == true)
                        {
                            // End detection: a null cell ends the data once past the header rows,
                            // and a non-null cell ends it only when it is blank text. A cell
                            // containing NO DEP, in any case, is never taken as the end. Example:
                            // headers in rows 1-2, numbers in rows 3-10 and row 11 empty give max
                            // = 11.
                            if (feuille.Cells[debut, col_1].Value2 != null)
                            {
                                if (feuille.Cells[debut, col_1].Value2.ToString().ToUpper().Contains("NO DEP") == false)
                                {
                                    if (feuille.Cells[debut, col_1].Value2.ToString().Trim() == "")
                                    {
                                        max = debut;
                                        fin = false;
                                    }
                                }
                            }
                            else
                            {

                                // Null cells in rows 1 and 2 do not stop the scan, so blank header
                                // rows are tolerated.
                                if (debut > i_max)
                                {
                                    max = debut;
                                    fin = false;
                                }
                            }

                            debut = debut + 1;

                            // Stops after row 5000 without setting max, so a sheet with no empty
                            // cell in column 1 before then contributes no rows.
                            if (debut > 5000)    //sortie de secours
                            {
                                fin = false;
                            }

                        }
                        // Reads rows 3 to max-1. Any exception here ends the whole import through
                        // the catch, and the rows added so far stay in the grid.
                        for (int i = i_max + 1; i < max; i++)
                        {
                            // Value2 of a numeric cell is a double whose ToString gives 5 for 5.0
                            // but 5.5 for 5.5; the latter throws in Convert.ToInt32.
                            int id = Convert.ToInt32(feuille.Cells[i, col_1].Value2.ToString());
                            // A null label cell throws here as well; labels are trimmed and
                            // upper-cased before use.
                            string lib = feuille.Cells[i, col_2].Value2.ToString().Trim().ToUpper();

                            // Rows whose label is empty after trimming are skipped, even though
                            // their number was already converted.
                            if (lib != "")
                            {
                                // AddNew on band 0 appends a row bound to ultraDataSource1; fam_id
                                // and fam_libelle are then filled in.
                                Infragistics.Win.UltraWinGrid.UltraGridRow row = dep_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row.Cells["fam_id"].Value = id;
                                row.Cells["fam_libelle"].Value = lib;
                            }

                        }
                    }
                    // Shown once, after all sheets, and only when no exception occurred.
                    MessageBox.Show("recup departements ok !");
                }
            }
            catch (Exception ex)
            {
                // Failures are handed to ClassErreur with the current company name and program
                // version. The method then returns normally, with no success message.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
            }
            finally
            {
                // Runs after success, failure or cancel. Close(false, ...) discards changes and
                // ReleaseComObject drops the interop reference. Nulling the field keeps a later
                // cancelled import from closing it a second time.
                if (classeur != null)
                {
                    classeur.Close(false, s_file, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;

                }
            }
        }


        /// <summary>
        /// Imports groups (sub-families) from columns 5 and 6 of rows 5 to 299 of every sheet into
        /// groupe_ultraGrid1. Column 5 holds a department number and column 6 a group label. One
        /// grid row is made per distinct upper-cased label, and every department number seen with
        /// that label goes into the next free col_N cell of that row. Departments must be imported
        /// first, since col_0 exists only when dep_ultraGrid has at least one row.
        /// </summary>
        private void groupes()
        {
            string s_file = "";
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    s_file = openFileDialog1.FileName;
                    app = new Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(s_file, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);


                    // Column E holds the department number and column F the group label.
                    int col_1 = 5;
                    int col_2 = 6;
                    for (int j = 1; j <= classeur.Sheets.Count; j++)
                    {
                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[j];



                        // Fixed window of rows 5 to 299 with no end scan. Blank rows inside it are
                        // skipped, and rows from 300 on are ignored.
                        int i_max = 4;
                        int max = 300;

                        // Maps a label to its grid row index. It is created per sheet, so the same
                        // label on two sheets yields two grid rows.
                        Hashtable ht_lib_groupe = new Hashtable();


                        // Adds one column col_i per department row, from col_0 to col_(n-1). The
                        // Exists test keeps repeated sheets and imports from adding a column
                        // twice. There are only as many slots as departments, so a label met more
                        // often than that runs past the last column created.
                        for (int i = 0; i < dep_ultraGrid.Rows.Count; i++)
                        {
                            if (!groupe_ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("col_" + i.ToString()))
                                groupe_ultraGrid1.DisplayLayout.Bands[0].Columns.Add("col_" + i.ToString(), "col_" + i.ToString());
                        }
                        for (int i = i_max + 1; i < max; i++)
                        {
                            // Skips null or blank department cells. A non-blank value must convert
                            // to int, and the label cell beside it must not be null.
                            if (feuille.Cells[i, col_1].Value2 != null && feuille.Cells[i, col_1].Value2.ToString().Trim() != "")
                            {
                                int id = Convert.ToInt32(feuille.Cells[i, col_1].Value2.ToString());
                                string lib = feuille.Cells[i, col_2].Value2.ToString().Trim().ToUpper();
                                if (lib != "")
                                {
                                    // First sighting of a label creates a new row: group_id is its
                                    // grid index plus one and col_0 takes the department. Example
                                    // with an empty grid: (3, PANTALON), (7, PANTALON), (4, JUPE)
                                    // give row 0 PANTALON with group_id 1, col_0 3, col_1 7, and
                                    // row 1 JUPE with group_id 2, col_0 4.
                                    if (ht_lib_groupe.ContainsKey(lib) == false)
                                    {
                                        Infragistics.Win.UltraWinGrid.UltraGridRow row = groupe_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                        ht_lib_groupe.Add(lib, row.Index);
                                        row.Cells["lib"].Value = lib;
                                        // Because group_id follows the row index, rows already in
                                        // the grid from an earlier import push the numbering of
                                        // new labels further on.
                                        row.Cells["group_id"].Value = row.Index + 1;
                                        row.Cells["col_0"].Value = id;
                                    }
                                    else
                                    {
                                        // The boxed index stored at first sighting is unboxed here
                                        // to reach that row again.
                                        int row_index = (int)ht_lib_groupe[lib];

                                        // Starts at col_1 because col_0 is always filled when the
                                        // row is created. It moves right past cells that are null
                                        // or DBNull and stops at the first empty one.
                                        int col_par = 1;
                                        while (groupe_ultraGrid1.Rows[row_index].Cells["col_" + col_par.ToString()].Value != null && groupe_ultraGrid1.Rows[row_index].Cells["col_" + col_par.ToString()].Value != System.DBNull.Value)
                                        {
                                            col_par++;
                                        }
                                        groupe_ultraGrid1.Rows[row_index].Cells["col_" + col_par.ToString()].Value = id;
                                    }
                                }
                            }
                        }
                        // Inside the sheet loop, so the message appears once per sheet.
                        MessageBox.Show("recup groupes ok !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
            }
            finally
            {
                if (classeur != null)
                {
                    classeur.Close(false, s_file, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;

                }
            }
        }

 
        /// <summary>
        /// Imports articles into art_ultraGrid2 from every sheet. Id, label, prices, supplier,
        /// family, sub-family, TTC text and creation date are read from fixed columns. The end of
        /// the data is found with the same scan as departements, here up to row 50000. Rows whose
        /// label has three characters or fewer are skipped; every other row must have all these
        /// cells filled and convertible, since one bad cell ends the whole import.
        /// </summary>
        private void articles()
        {
            string s_file = "";
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    s_file = openFileDialog1.FileName;
                    app = new Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(s_file, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                    // Spreadsheet column numbers, 1-based: col_fourn 8 is H, col_famille 9 is I,
                    // col_sous_fam 10 is J, col_ttc 14 is N and col_date 15 is O.
                    int col_id = 1;
                    int col_lib = 2;
                    int col_pu = 4;
                    int col_rev = 6;
                    int col_famille = 9;
                    int col_sous_fam = 10;
                    int col_ttc = 14;
                    int col_date = 15;
                    int col_fourn = 8;

                    for (int j = 1; j <= classeur.Sheets.Count; j++)
                    {
                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[j];



                        // Same end-of-data rules as in departements: a blank text cell, or a null
                        // cell after row 2, marks max; cells containing NO DEP never do.
                        bool fin = true;
                        int debut = 1;
                        int i_max = 2;
                        int max = 1;

                        while (fin == true)
                        {
                            if (feuille.Cells[debut, col_id].Value2 != null)
                            {
                                if (feuille.Cells[debut, col_id].Value2.ToString().ToUpper().Contains("NO DEP") == false)
                                {
                                    if (feuille.Cells[debut, col_id].Value2.ToString().Trim() == "")
                                    {
                                        max = debut;
                                        fin = false;
                                    }
                                }
                            }
                            else
                            {

                                if (debut > i_max)
                                {
                                    max = debut;
                                    fin = false;
                                }
                            }

                            debut = debut + 1;

                            // Emergency stop: if no end is found before row 50000, max stays 1 and
                            // the sheet adds nothing.
                            if (debut > 50000)    //sortie de secours
                            {
                                fin = false;
                            }

                        }

                        // Id and label are read before the length test, so even rows that end up
                        // skipped need a convertible id and a non-null label.
                        for (int i = i_max + 1; i < max; i++)
                        {
                            int id = Convert.ToInt32(feuille.Cells[i, col_id].Value2.ToString());
                            string lib = feuille.Cells[i, col_lib].Value2.ToString().Trim().ToUpper();
                            // Length is counted after trimming: ABC is skipped, ABCD is kept.
                            if (lib.Length > 3)
                            {
                                // Unit price from column 4 and cost from column 6 are rounded to
                                // four decimals, halves away from zero: 12.34565 becomes 12.3457.
                                // The text comes from the double's ToString and goes back through
                                // Convert.ToDecimal, both under the current culture.
                                decimal prix = Math.Round(Convert.ToDecimal(feuille.Cells[i, col_pu].Value2.ToString().Trim().ToUpper()), 4, MidpointRounding.AwayFromZero);
                                decimal puach = Math.Round(Convert.ToDecimal(feuille.Cells[i, col_rev].Value2.ToString().Trim().ToUpper()), 4, MidpointRounding.AwayFromZero);
                                // TTC price is kept as upper-cased text here; it is converted to
                                // decimal only when saving.
                                string ttc = feuille.Cells[i, col_ttc].Value2.ToString().Trim().ToUpper();
                                int famille = Convert.ToInt32(feuille.Cells[i, col_famille].Value2.ToString().Trim().ToUpper());
                                int fourn = Convert.ToInt32(feuille.Cells[i, col_fourn].Value2.ToString().Trim().ToUpper());
                                // The cell text gets 12 appended before Convert.ToDateTime. Text
                                // that still does not parse throws and ends the import.
                                DateTime date = Convert.ToDateTime(feuille.Cells[i, col_date].Value2.ToString().Trim().ToUpper()+"12");
                                int sous_famille = Convert.ToInt32(feuille.Cells[i, col_sous_fam].Value2.ToString().Trim().ToUpper());

                                // Family and sub-family cells are typed int in ultraDataSource3;
                                // art_fournisseur is a grid column not present in that data
                                // source.
                                Infragistics.Win.UltraWinGrid.UltraGridRow row = art_ultraGrid2.DisplayLayout.Bands[0].AddNew();
                                row.Cells["art_id"].Value = id;
                                row.Cells["art_libelle"].Value = lib;
                                row.Cells["art_famille"].Value = famille;
                                row.Cells["art_puaht"].Value = prix;
                                row.Cells["art_prix_revient"].Value = puach;
                                row.Cells["art_puvttc"].Value = ttc;
                                // Stored as a short date string in the current culture, which
                                // enregistrer_articles parses back with Convert.ToDateTime under
                                // the same culture.
                                row.Cells["art_creation"].Value=date.ToShortDateString();
                                row.Cells["art_sous_famille"].Value = sous_famille;
                               
                                // Supplier number from column 8. enregistrer_articles copies it
                                // into both the article row and its supplier price row.
                                row.Cells["art_fournisseur"].Value = fourn;
                            }

                        }
                    }
                    // Shown once after all sheets, only when no exception occurred.
                    MessageBox.Show("recup articles ok !");

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
            }
            finally
            {
                if (classeur != null)
                {
                    classeur.Close(false, s_file, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;

                }
            }
        }

        /// <summary>
        /// Writes departments as families and groups as sub-families, adds a size and a colour with
        /// id 1, then writes every article. Each article gets its reference, clothing properties, a
        /// zero-quantity stock row per stock and per external stock, and a supplier price row, all
        /// in one transaction. Returns true after commit and false after any exception. Unlike
        /// enregistrer_articles, it keeps article family numbers as read and stores the same
        /// DateTime.Now as creation date for every article.
        /// </summary>
        private Boolean Enregistrer()
        {
            // Connection settings come from Class_var: database type, catalog, server and
            // instance.
            ClassBD ClassBD1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                MessageBox.Show("debut enr");
                // Opens the connection, begins a transaction and attaches it to the shared
                // command, so every statement below joins it and nothing is kept before Commit.
                ClassBD1.Cmd.Connection.Open();

                ClassBD1.Trans = ClassBD1.Cmd.Connection.BeginTransaction();
                ClassBD1.Cmd.Transaction = ClassBD1.Trans;
                // Called with the open, transaction-bound helper and the current user id before
                // any insert runs.
                ClassBD.ChargerUtilCour(ClassBD1, Class_user._id);

                // The same command and parameter set serve three statements per department; only
                // CommandText changes between them.
                string intro_sql_depgrpe = "insert into famille  ( fam_id,fam_libelle,fam_poste_produit,fam_poste_charge,fam_actif)  values (@fam_id,@fam_libelle,@fam_poste_produit,@fam_poste_charge,'O') ";
                string intro_sql_poste_produit = "insert into plan_comptable (pc_intitule,pc_poste) values (@fam_libelle,@fam_poste_produit)";
                string intro_sql_poste_charge = "insert into plan_comptable (pc_intitule,pc_poste) values (@fam_libelle,@fam_poste_charge)";

                // Parameters are declared once with DBNull and afterwards only get new values, so
                // each row updates them in place instead of adding duplicates.
                ClassBD1.AjouterParam("@fam_id", System.DBNull.Value);
                ClassBD1.AjouterParam("@fam_libelle", System.DBNull.Value);
                ClassBD1.AjouterParam("@fam_poste_produit", System.DBNull.Value);
                ClassBD1.AjouterParam("@fam_poste_charge", System.DBNull.Value);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in dep_ultraGrid.Rows)
                {
                    ClassBD1.Cmd.Parameters["@fam_id"].Value = ugr.Cells["fam_id"].Value;
                    ClassBD1.Cmd.Parameters["@fam_libelle"].Value = ugr.Cells["fam_libelle"].Value;
                    // Account numbers are derived from the department number: fam_id 3 gives
                    // product account 70700300 and charge account 60700300.
                    int poste_produit = 70700000 + Convert.ToInt32(ugr.Cells["fam_id"].Value) * 100;
                    int poste_charge = 60700000 + Convert.ToInt32(ugr.Cells["fam_id"].Value) * 100;

                    ClassBD1.Cmd.Parameters["@fam_poste_produit"].Value = poste_produit;
                    ClassBD1.Cmd.Parameters["@fam_poste_charge"].Value = poste_charge;

                    // The two plan_comptable rows, each titled with the department label, are
                    // inserted before the famille row that names those accounts.
                    ClassBD1.Cmd.CommandText = intro_sql_poste_produit;
                    ClassBD1.Cmd.ExecuteNonQuery(); 
                    ClassBD1.Cmd.CommandText = intro_sql_poste_charge;
                    ClassBD1.Cmd.ExecuteNonQuery(); 

                    ClassBD1.Cmd.CommandText = intro_sql_depgrpe;
                    ClassBD1.Cmd.ExecuteNonQuery();

                }

                // One statement for all group rows: soufam_id is the group_id computed at import,
                // and soufam_libelle the upper-cased label. The col_N department lists are not
                // written.
                ClassBD1.Cmd.CommandText = "insert into sous_famille (soufam_id,soufam_libelle) values (@soufam_id,@soufam_libelle)";
                ClassBD1.AjouterParam("@soufam_id", System.DBNull.Value);
                ClassBD1.AjouterParam("@soufam_libelle", System.DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in groupe_ultraGrid1.Rows)
                {
                    ClassBD1.Cmd.Parameters["@soufam_id"].Value = Convert.ToInt32(ugr.Cells["group_id"].Value);
                    ClassBD1.Cmd.Parameters["@soufam_libelle"].Value = ugr.Cells["lib"].Value;

                    ClassBD1.Cmd.ExecuteNonQuery();

                }

               //recup stock dos ext
                ClassBD1.Cmd.CommandText = "select * from stock" ;
                // Both stock tables are read once into memory before the article loop. Each
                // article later gets one zero-quantity row for every stk_id and stke_id found
                // here; an empty table yields no such rows.
                ClassBD1.DataAdapter.SelectCommand = ClassBD1.Cmd;
                DataTable dt_stock = new DataTable();
                ClassBD1.DataAdapter.Fill(dt_stock);

                ClassBD1.Cmd.CommandText = "select * from stock_externe";
                ClassBD1.DataAdapter.SelectCommand = ClassBD1.Cmd;
                DataTable dt_stock_ext = new DataTable();
                ClassBD1.DataAdapter.Fill(dt_stock_ext);

                // Size 1 and colour 1, both labelled UNIQUE, are the values every prop_vetement
                // row below refers to.
                ClassBD1.Cmd.CommandText = "insert into taille (taille_id,taille_libelle) values (1,'UNIQUE')";
                ClassBD1.Cmd.ExecuteNonQuery();
                ClassBD1.Cmd.CommandText = "insert into couleur (coul_id,coul_libelle) values (1,'UNIQUE')";
                ClassBD1.Cmd.ExecuteNonQuery();

                // Article insert; art_valeur_stk is written as a literal 0, and all other columns
                // come from parameters.
                string intro_sql1 = " insert into article(art_id,art_libelle,art_famille,art_conditionnement, art_capacite,art_unite,art_rayon," +
                  "art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, " +
                 "art_date_creation,art_util,art_edition, art_actif,art_controler,art_majoration,art_ecotaxe, art_promo,art_type,art_coeff_port,art_fournisseur,art_valeur_stk " +
             "  ,art_ref_fourn " +
               " ) values(@art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite, @art_unite,@art_rayon,@art_puaht,@art_pruht,@art_puvttc,@art_tva, " +
                 "@art_code_gestion,@art_valorisation_stock,@art_stock_min, @art_unite_commande,@art_date_creation, @art_util,@art_edition,@art_actif, @art_controler,@art_majoration,@art_ecotaxe, @art_promo,@art_type,@art_coeff_port,@art_fournisseur,0 " +
              " ,@art_ref_fourn " +
               " )";


                // Reference 1 of the article, holding the 13-character code built in the loop.
                string intro_sql2 = " insert into ref_article (ra_art,ra_id,ra_ref) values (@art_id,1,@ra_ref) ";
                // Stock rows for reference 1 with quantity 0. @sa_stock takes each stock id in
                // turn, and the external variant reuses the same parameter.
                string intro_sql3 = " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte)  values (@sa_stock,@art_id,1,0)";
                string intro_sql3_ext = " insert into stock_article_ext (sae_stock,sae_art,sae_ref,sae_qte)  values (@sa_stock,@art_id,1,0)";
                // Clothing properties for reference 1 with size 1 and colour 1; ref_vetement then
                // stores the article id as its own reference.
                string intro_sql4 = "insert into prop_vetement (pv_art,pv_ref,pv_taille,pv_couleur) values(@art_id,1,1,1)";
                string intro_sql5 = "insert into ref_vetement (rv_art,rv_ref) values(@art_id,@art_id)";

                string intro_categorie = " insert into article_sous_famille (asf_art,asf_sous_fam) values (@art_id,@asf_sous_fam)";

                // Supplier price row with an empty reference and the supplier fixed at 1;
                // enregistrer_articles uses the article's supplier instead.
                string intro_origine_fourn = " insert into prix_origine_fournisseur (pof_art,pof_prix,pof_ref,pof_fourn)  values (@art_id,@pua,'',1)";


                // Every parameter that any article statement names is declared here once. Fixed
                // ones already carry their final value, for example @art_tva 8, @art_type V and
                // @art_coeff_port 1.
                ClassBD1.AjouterParam("@art_id", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_libelle", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_famille", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_conditionnement", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_capacite", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_unite", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_rayon", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_puaht", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_pruht", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_puvttc", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_tva", 8);
                ClassBD1.AjouterParam("@art_code_gestion", 'O');
                ClassBD1.AjouterParam("@art_valorisation_stock", 'O');
                ClassBD1.AjouterParam("@art_stock_min", 0);
                ClassBD1.AjouterParam("@art_unite_commande", 0);
                // Evaluated once, so all articles of this save share the same creation timestamp.
                ClassBD1.AjouterParam("@art_date_creation",DateTime.Now);

                ClassBD1.AjouterParam("@art_util", 0);
                ClassBD1.AjouterParam("@art_edition", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_actif", 'O');
                ClassBD1.AjouterParam("@art_controler", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_majoration", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_promo", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_type", 'V');
                ClassBD1.AjouterParam("@art_coeff_port", 1);
                ClassBD1.AjouterParam("@art_ecotaxe", 0);

                ClassBD1.AjouterParam("@art_fournisseur", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_ref_fourn", System.DBNull.Value);

                ClassBD1.AjouterParam("@asf_sous_fam", System.DBNull.Value);

                ClassBD1.AjouterParam("@ra_ref", System.DBNull.Value);
                ClassBD1.AjouterParam("@sa_stock", System.DBNull.Value);
                ClassBD1.AjouterParam("@pua", System.DBNull.Value);

              
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in art_ultraGrid2.Rows)
                {

                    ClassBD1.Cmd.Parameters["@art_id"].Value =Convert.ToDecimal(ugr.Cells["art_id"].Value);
                    string lib = ugr.Cells["art_libelle"].Value.ToString();
                    // Labels longer than 30 characters are cut to their first 30.
                    if (lib.Length > 30)
                    {
                        lib = lib.Substring(0, 30);
                    }
                    ClassBD1.Cmd.Parameters["@art_libelle"].Value = lib;
                    ClassBD1.Cmd.Parameters["@art_famille"].Value = Convert.ToDecimal(ugr.Cells["art_famille"].Value);
                    ClassBD1.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(ugr.Cells["art_prix_revient"].Value);
                    ClassBD1.Cmd.Parameters["@art_pruht"].Value = Convert.ToDecimal(ugr.Cells["art_prix_revient"].Value);
                    ClassBD1.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(ugr.Cells["art_puvttc"].Value);

                    ClassBD1.Cmd.CommandText = intro_sql1;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    

                    // The original sub-family number from the sheet goes to article_sous_famille
                    // unchanged in this method.
                    ClassBD1.Cmd.Parameters["@asf_sous_fam"].Value = ugr.Cells["art_sous_famille"].Value;

                    ClassBD1.Cmd.CommandText = intro_categorie;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    // Reference code is family times 10^11 plus article id times 10^4. The literal
                    // 100000000000 is a long, so the product is computed in Int64 and cannot
                    // overflow int. Example: family 2, article 345 gives 200003450000 (12 digits),
                    // left-padded with 9 to 9200003450000; results of 13 digits or more are kept
                    // as they are.
                    Int64 ref_temp = Convert.ToInt32(ugr.Cells["art_famille"].Value) * 100000000000 + Convert.ToInt32(ugr.Cells["art_id"].Value) * 10000;
                    string str = ref_temp.ToString();
                    while (str.Length < 13)
                    {
                        str = "9" + str;
                    }
                    ClassBD1.Cmd.Parameters["@ra_ref"].Value = str;
                    ClassBD1.Cmd.CommandText = intro_sql2;
                    ClassBD1.Cmd.ExecuteNonQuery();


                    ClassBD1.Cmd.CommandText = intro_sql4;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    //stock dos
                    ClassBD1.Cmd.CommandText = intro_sql3;
                    // CommandText is set once and only @sa_stock changes, giving one row per
                    // stock.
                    foreach(DataRow dr_stk in dt_stock.Rows) 
                        {
                            ClassBD1.Cmd.Parameters["@sa_stock"].Value =dr_stk["stk_id"];
                            ClassBD1.Cmd.ExecuteNonQuery();
                        }
  
                    //stock ext
                    ClassBD1.Cmd.CommandText = intro_sql3_ext;
                    foreach (DataRow dr_stk_ext in dt_stock_ext.Rows)
                    {
                        ClassBD1.Cmd.Parameters["@sa_stock"].Value = dr_stk_ext["stke_id"];
                        ClassBD1.Cmd.ExecuteNonQuery();
                    }
                

                    ClassBD1.Cmd.CommandText = intro_sql5;
                    ClassBD1.Cmd.ExecuteNonQuery();


                    ClassBD1.Cmd.CommandText = intro_origine_fourn;
                    // The price from column 4 of the sheet, art_puaht, becomes the supplier's
                    // original price.
                    ClassBD1.Cmd.Parameters["@pua"].Value = Convert.ToDecimal(ugr.Cells["art_puaht"].Value);
                    ClassBD1.Cmd.ExecuteNonQuery();

                   
                }


                // Single commit after all departments, groups and articles; an error in any
                // earlier statement means this point is never reached.
                ClassBD1.Trans.Commit();
                ClassBD1.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Database errors roll back the whole save, close the connection, log the error
                // and return false.
                if (ClassBD1.Trans != null) ClassBD1.Trans.Rollback();
                ClassBD1.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                return false;
            }
            catch (Exception ex)
            {
                // Other errors, such as a failed conversion of a grid cell, are logged and return
                // false without a commit.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                return false;
            }
            finally
            {
                // Runs on every path, so the connection is closed again even when a branch above
                // already closed it.
                ClassBD1.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Imports suppliers from rows 4 to 299 of columns 1 (number) and 2 (name) of every sheet
        /// into fourn_ultraGrid1. The number goes into the group_id column and the upper-cased name
        /// into lib. Blank numbers, null names, empty names and names that are a single dot are
        /// skipped.
        /// </summary>
        private void importer_fourn()
        {
            string s_file = "";
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    s_file = openFileDialog1.FileName;
                    app = new Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(s_file, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);


                    int col_1 = 1;
                    int col_2 = 2;
                    for (int j = 1; j <= classeur.Sheets.Count; j++)
                    {
                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[j];


                        // Fixed window of rows 4 to 299 with no end scan.
                        int i_max = 3;
                        int max = 300;
                        for (int i = i_max + 1; i < max; i++)
                        {
                            if (feuille.Cells[i, col_1].Value2 != null && feuille.Cells[i, col_1].Value2.ToString().Trim() != "")
                            {
                                // A non-blank number must convert to int, even if the name beside
                                // it turns out to be empty.
                                int id = Convert.ToInt32(feuille.Cells[i, col_1].Value2.ToString());
                    
                                    if (feuille.Cells[i, col_2].Value2 != null)
                                    {

                                        string lib = feuille.Cells[i, col_2].Value2.ToString().Trim().ToUpper();
                                        if (lib != "" && lib != ".")
                                        {
                                            Infragistics.Win.UltraWinGrid.UltraGridRow row = fourn_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                            row.Cells["lib"].Value = lib;
                                            row.Cells["group_id"].Value = id;
                                        }
                                    }
                                
                            }
                        }
                        // Inside the sheet loop, so the message appears once per sheet.
                        MessageBox.Show("recup fourn ok !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
            }
            finally
            {
                if (classeur != null)
                {
                    classeur.Close(false, s_file, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;

                }
            }
        }

        /// <summary>
        /// Writes each supplier row as a personne, a plan_comptable account and a fournisseur, in
        /// that order and in one transaction. The supplier number is used alike as pers_id,
        /// fourn_pers and fourn_id, and the account number is 40100000 plus that number. Nothing is
        /// returned; errors are logged.
        /// </summary>
        private void enregistrer_fourn()
        {
            ClassBD ClassBD1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                MessageBox.Show("debut enr");
                ClassBD1.Cmd.Connection.Open();

                ClassBD1.Trans = ClassBD1.Cmd.Connection.BeginTransaction();
                ClassBD1.Cmd.Transaction = ClassBD1.Trans;
                ClassBD.ChargerUtilCour(ClassBD1, Class_user._id);

                // personne rows get an empty first name and civility 4; the name is the trimmed
                // grid label.
                string intro_personne = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ)  values (@id,@nom,'',4)";
                string intro_plan_comptable = " insert into plan_comptable (pc_poste,pc_intitule) values (@poste,@nom)";
                string intro_fourn = "insert into fournisseur (fourn_pers,fourn_id,fourn_poste,fourn_actif)  values (@id,@id,@poste,'O') ";

                ClassBD1.AjouterParam("@id", System.DBNull.Value);
                ClassBD1.AjouterParam("@nom", System.DBNull.Value);
                ClassBD1.AjouterParam("@poste", System.DBNull.Value);
                // Account base: supplier 27 gets account 40100027.
                int pre_poste = 40100000;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in fourn_ultraGrid1.Rows)
                {
                    int id = Convert.ToInt32(ugr.Cells["group_id"].Value);
                    ClassBD1.Cmd.Parameters["@id"].Value = id;
                    ClassBD1.Cmd.Parameters["@nom"].Value = ugr.Cells["lib"].Value.ToString().Trim();
                    ClassBD1.Cmd.Parameters["@poste"].Value = pre_poste + id;

                    // The personne and account rows are inserted before the fournisseur row that
                    // refers to both.
                    ClassBD1.Cmd.CommandText = intro_personne;
                    ClassBD1.Cmd.ExecuteNonQuery();
                    ClassBD1.Cmd.CommandText = intro_plan_comptable;
                    ClassBD1.Cmd.ExecuteNonQuery();
                    ClassBD1.Cmd.CommandText = intro_fourn;
                    ClassBD1.Cmd.ExecuteNonQuery();

                }


                // Commits all suppliers at once after the loop.
                ClassBD1.Trans.Commit();
                ClassBD1.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement fourn effectué avec succès!");
                
            }
            catch (DbException ex)
            {
                // Database errors undo every supplier inserted in this run.
                if (ClassBD1.Trans != null) ClassBD1.Trans.Rollback();
                ClassBD1.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                
            }
            finally
            {
                ClassBD1.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Saves every article of art_ultraGrid2, remapping the sheet's family and sub-family
        /// numbers to new family, sub-family and category numbers through fixed tables. It then
        /// inserts the article and its linked rows as Enregistrer does, in one transaction.
        /// Families, sub-families, size and colour are not written here. For source families 1, 2,
        /// 4, 5 and 7 to 11, an unknown sub-family shows a message and keeps its own number. For
        /// families 12 to 20, or any family not listed, it shows a message, rolls back and returns,
        /// so nothing from the grid is saved.
        /// </summary>
        private void enregistrer_articles()
        {
            ClassBD ClassBD1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Holds a description of the article being inserted; it is prefixed to the error log
            // so a failure names the article id and supplier.
            string str_sql = "";
            try
            {
                MessageBox.Show("debut enr");
                ClassBD1.Cmd.Connection.Open();

                ClassBD1.Trans = ClassBD1.Cmd.Connection.BeginTransaction();
                ClassBD1.Cmd.Transaction = ClassBD1.Trans;
                ClassBD.ChargerUtilCour(ClassBD1, Class_user._id);

                //recup stock dos ext
                
                ClassBD1.Cmd.CommandText = "select * from stock" ;
                // Stock and external stock tables are read once before the loop, as in
                // Enregistrer.
                ClassBD1.DataAdapter.SelectCommand = ClassBD1.Cmd;
                DataTable dt_stock = new DataTable();
                ClassBD1.DataAdapter.Fill(dt_stock);

                ClassBD1.Cmd.CommandText = "select * from stock_externe";
                ClassBD1.DataAdapter.SelectCommand = ClassBD1.Cmd;
                DataTable dt_stock_ext = new DataTable();
                ClassBD1.DataAdapter.Fill(dt_stock_ext);

           

                string intro_sql1 = " insert into article(art_id,art_libelle,art_famille,art_conditionnement, art_capacite,art_unite,art_rayon," +
                  "art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, " +
                 "art_date_creation,art_util,art_edition, art_actif,art_controler,art_majoration,art_ecotaxe, art_promo,art_type,art_coeff_port,art_fournisseur,art_valeur_stk " +
             "  ,art_ref_fourn " +
               " ) values(@art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite, @art_unite,@art_rayon,@art_puaht,@art_pruht,@art_puvttc,@art_tva, " +
                 "@art_code_gestion,@art_valorisation_stock,@art_stock_min, @art_unite_commande,@art_date_creation, @art_util,@art_edition,@art_actif, @art_controler,@art_majoration,@art_ecotaxe, @art_promo,@art_type,@art_coeff_port,@art_fournisseur,0 " +
              " ,@art_ref_fourn " +
               " )";


                string intro_sql2 = " insert into ref_article (ra_art,ra_id,ra_ref) values (@art_id,1,@ra_ref) ";
                string intro_sql3 = " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte)  values (@sa_stock,@art_id,1,0)";
                string intro_sql3_ext = " insert into stock_article_ext (sae_stock,sae_art,sae_ref,sae_qte)  values (@sa_stock,@art_id,1,0)";
                string intro_sql4 = "insert into prop_vetement (pv_art,pv_ref,pv_taille,pv_couleur) values(@art_id,1,1,1)";
                string intro_sql5 = "insert into ref_vetement (rv_art,rv_ref) values(@art_id,@art_id)";

                string intro_categorie = " insert into article_sous_famille (asf_art,asf_sous_fam) values (@art_id,@asf_sous_fam)";

                // Unlike Enregistrer, the supplier of the price row is the article's own
                // @art_fournisseur.
                string intro_origine_fourn = " insert into prix_origine_fournisseur (pof_art,pof_prix,pof_ref,pof_fourn)  values (@art_id,@pua,'',@art_fournisseur)";

                // Category link, inserted only when the mapping gives a non-zero category.
                string intro_categorie2 = "insert into article_categorie (artcat_art,artcat_cat)  values (@art_id,@cat) ";


                ClassBD1.AjouterParam("@art_id", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_libelle", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_famille", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_conditionnement", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_capacite", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_unite", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_rayon", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_puaht", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_pruht", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_puvttc", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_tva", 8);
                ClassBD1.AjouterParam("@art_code_gestion", 'O');
                ClassBD1.AjouterParam("@art_valorisation_stock", 'O');
                ClassBD1.AjouterParam("@art_stock_min", 0);
                ClassBD1.AjouterParam("@art_unite_commande", 0);
                // Placeholder only; the date from the grid is set for each article.
                ClassBD1.AjouterParam("@art_date_creation",System.DBNull.Value);

                ClassBD1.AjouterParam("@art_util", 0);
                ClassBD1.AjouterParam("@art_edition", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_actif", 'O');
                ClassBD1.AjouterParam("@art_controler", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_majoration", System.DBNull.Value);

                ClassBD1.AjouterParam("@art_promo", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_type", 'V');
                ClassBD1.AjouterParam("@art_coeff_port", 1);
                ClassBD1.AjouterParam("@art_ecotaxe", 0);

                ClassBD1.AjouterParam("@art_fournisseur", System.DBNull.Value);
                ClassBD1.AjouterParam("@art_ref_fourn", System.DBNull.Value);

                ClassBD1.AjouterParam("@asf_sous_fam", System.DBNull.Value);

                ClassBD1.AjouterParam("@ra_ref", System.DBNull.Value);
                ClassBD1.AjouterParam("@sa_stock", System.DBNull.Value);
                ClassBD1.AjouterParam("@pua", System.DBNull.Value);
                ClassBD1.AjouterParam("@cat", System.DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in art_ultraGrid2.Rows)
                {
                    // fam starts as the source family read from the sheet and is overwritten with
                    // the target family inside the branches below.
                    int fam = Convert.ToInt32(ugr.Cells["art_famille"].Value);
                    int sous_fam;
                    int cat;
                    int sous_fam_origine= Convert.ToInt32(ugr.Cells["art_sous_famille"].Value);

                   
                    // Mapping example: source family 4 with sub-family 19 becomes family 2,
                    // category 2, sub-family 14. Source family 5 with the same sub-family 19
                    // becomes family 2, category 1, sub-family 14.
                    if (fam == 1)
                    {
                        fam = 1;
                        cat = 2;
                        if (sous_fam_origine == 1)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 2)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 3)
                        {
                            sous_fam = 3;
                        }
                        else if (sous_fam_origine == 58)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 63)
                        {
                            sous_fam = 5;
                        }
                        else
                        {

                            // An unknown sub-family in this and the next families only warns: it
                            // keeps the source number and saving goes on.
                            MessageBox.Show("1 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 2)
                    {
                        // Source families 1 and 2 both become family 1 and differ by category, 2
                        // or 1.
                        fam = 1;
                        cat = 1;
                        if (sous_fam_origine == 4)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 5)
                        {
                            sous_fam = 6;
                        }
                        else if (sous_fam_origine == 6)
                        {
                            sous_fam = 7;
                        }
                        else if (sous_fam_origine == 7)
                        {
                            sous_fam = 8;
                        }
                        else if (sous_fam_origine == 8)
                        {
                            sous_fam = 9;
                        }
                        else if (sous_fam_origine == 9)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 50)
                        {
                            sous_fam = 10;
                        }
                        else if (sous_fam_origine == 56)
                        {
                            sous_fam = 11;
                        }
                        else if (sous_fam_origine == 57)
                        {
                            sous_fam = 3;
                        }
                        else if (sous_fam_origine == 72)
                        {
                            sous_fam = 12;
                        }
                        else if (sous_fam_origine == 78)
                        {
                            sous_fam = 13;
                        }
                        else
                        {

                            MessageBox.Show("2 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 4)
                    {
                        // Source families 4 and 5 both become family 2, with category 2 and 1
                        // respectively. Several source sub-families share a target, for example 20
                        // and 29 both map to 4 in family 5.
                        fam = 2;
                        cat = 2;
                        if (sous_fam_origine == 17)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 18)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 19)
                        {
                            sous_fam = 14;
                        }
                        else if (sous_fam_origine == 20)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 21)
                        {
                            sous_fam = 16;
                        }
                        else if (sous_fam_origine == 22)
                        {
                            sous_fam = 17;
                        }
                        else if (sous_fam_origine == 23)
                        {
                            sous_fam = 15;
                        }
                        else if (sous_fam_origine == 60)
                        {
                            sous_fam = 3;
                        }
                        else if (sous_fam_origine == 64)
                        {
                            sous_fam = 5;
                        }
                        else if (sous_fam_origine == 79)
                        {
                            sous_fam = 18;
                        }
                        else if (sous_fam_origine == 131)
                        {
                            sous_fam = 20;
                        }
                        else if (sous_fam_origine == 132)
                        {
                            sous_fam = 21;
                        }
                        else if (sous_fam_origine == 133)
                        {
                            sous_fam = 6;
                        }
                        else
                        {

                            MessageBox.Show("4 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 5)
                    {
                        fam = 2;
                        cat = 1;
                        if (sous_fam_origine == 24)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 19)
                        {
                            sous_fam = 14;
                        }
                        else if (sous_fam_origine == 20)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 25)
                        {
                            sous_fam = 7;
                        }
                        else if (sous_fam_origine == 26)
                        {
                            sous_fam = 8;
                        }
                        else if (sous_fam_origine == 27)
                        {
                            sous_fam = 9;
                        }
                        else if (sous_fam_origine == 28)
                        {
                            sous_fam = 17;
                        }
                        else if (sous_fam_origine == 29)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 61)
                        {
                            sous_fam = 3;
                        }
                        else if (sous_fam_origine == 66)
                        {
                            sous_fam = 11;
                        }
                        else if (sous_fam_origine == 69)
                        {
                            sous_fam = 12;
                        }
                        else if (sous_fam_origine == 70)
                        {
                            sous_fam = 10;
                        }
                        else if (sous_fam_origine == 74)
                        {
                            sous_fam = 22;
                        }
                        else if (sous_fam_origine == 81)
                        {
                            sous_fam = 13;
                        }
                        else if (sous_fam_origine == 99)
                        {
                            sous_fam = 19;
                        }
                        else if (sous_fam_origine == 137)
                        {
                            sous_fam = 13;
                        }
                        else
                        {

                            MessageBox.Show("5 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 7)
                    {
                        // Source family 7 becomes family 3 with category 2.
                        fam = 3;
                        cat = 2;
                        if (sous_fam_origine == 36)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 37)
                        {
                            sous_fam = 2;
                        }
                      
                        else
                        {

                            MessageBox.Show("7 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 8)
                    {
                        // Source family 8 becomes family 1 with category 5, and its sub-families
                        // move to 25 through 29.
                        fam = 1;
                        cat = 5;
                        if (sous_fam_origine == 38)
                        {
                            sous_fam = 25;
                        }
                        else if (sous_fam_origine == 39)
                        {
                            sous_fam = 26;
                        }
                        else if (sous_fam_origine == 80)
                        {
                            sous_fam = 27;
                        }
                        else if (sous_fam_origine == 82)
                        {
                            sous_fam = 28;
                        }
                        else if (sous_fam_origine == 83)
                        {
                            sous_fam = 29;
                        }
                        else
                        {

                            MessageBox.Show("8 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 9)
                    {
                        // Source families 9 and 10 both become family 4, with category 2 and 1
                        // respectively.
                        fam = 4;
                        cat = 2;
                        if (sous_fam_origine == 40)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 41)
                        {
                            sous_fam = 30;
                        }
                        else if (sous_fam_origine == 42)
                        {
                            sous_fam = 31;
                        }
                        else if (sous_fam_origine == 95)
                        {
                            sous_fam = 32;
                        }
                        else
                        {

                            MessageBox.Show("9 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 10)
                    {
                        fam = 4;
                        cat = 1;
                        if (sous_fam_origine == 43)
                        {
                            sous_fam = 33;
                        }
                        else if (sous_fam_origine == 44)
                        {
                            sous_fam = 34;
                        }
                        else if (sous_fam_origine == 45)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 46)
                        {
                            sous_fam = 35;
                        }
                        else if (sous_fam_origine == 47)
                        {
                            sous_fam = 36;
                        }
                        else
                        {

                            MessageBox.Show("10 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 11)
                    {
                        // Source family 11 becomes family 6 with category 3.
                        fam = 6;
                        cat = 3;
                        if (sous_fam_origine == 51)
                        {
                            sous_fam = 37;
                        }
                        else if (sous_fam_origine == 52)
                        {
                            sous_fam = 38;
                        }
                        else if (sous_fam_origine == 53)
                        {
                            sous_fam = 20;
                        }
                        else if (sous_fam_origine == 54)
                        {
                            sous_fam = 39;
                        }
                        else if (sous_fam_origine == 55)
                        {
                            sous_fam = 40;
                        }
                        else if (sous_fam_origine == 77)
                        {
                            sous_fam = 41;
                        }
                        else if (sous_fam_origine == 94)
                        {
                            sous_fam = 42;
                        }
                        else if (sous_fam_origine == 130)
                        {
                            sous_fam = 43;
                        }
                        else if (sous_fam_origine == 138)
                        {
                            sous_fam = 44;
                        }
                        else if (sous_fam_origine == 139)
                        {
                            sous_fam = 19;
                        }
                        else if (sous_fam_origine == 141)
                        {
                            sous_fam = 45;
                        }
                        else
                        {

                            MessageBox.Show("11 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            sous_fam = sous_fam_origine;
                        }
                    }
                    else if (fam == 12)
                    {
                        // Family 12 becomes 7 with category 0 by default. Only sub-families 96 and
                        // 97 set a category, so sub-family 65 leaves cat at 0 and gets no
                        // article_categorie row.
                        fam = 7;
                        cat = 0;
                        if (sous_fam_origine == 65)
                        {
                            sous_fam = 46;
                        }
                        else if (sous_fam_origine == 96)
                        {
                            sous_fam = 47;
                            cat=2;
                        }
                        else if (sous_fam_origine == 97)
                        {
                            sous_fam = 48;
                            cat = 1;
                        }
                        else
                        {

                            // From this family on, an unknown sub-family aborts. The transaction
                            // is rolled back, the connection closed and the method returns, so
                            // articles already inserted in this run are undone too.
                            MessageBox.Show("12 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                           return;
                        }
                    }
                    else if (fam == 13)
                    {
                        // Source families 13 to 16 all become family 5, with category 1, 2 (per
                        // branch) and 3 respectively.
                        fam = 5;
                        cat = 1;
                        if (sous_fam_origine == 87)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 88)
                        {
                            sous_fam = 6;
                        }
                        else
                        {

                            MessageBox.Show("13 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 14)
                    {
                        fam = 5;
                        cat = 2;
                        if (sous_fam_origine == 85)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 86)
                        {
                            sous_fam = 2;
                        }
                        else
                        {

                            MessageBox.Show("14 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 15)
                    {
                        fam = 5;
                        // cat is assigned only inside the branches; the else branch returns, so
                        // every path that reaches the inserts has a value.
                        if (sous_fam_origine == 89)
                        {
                            sous_fam = 47;
                            cat = 2;
                        }
                        else if (sous_fam_origine == 90)
                        {
                            sous_fam = 48;
                            cat = 2;
                        }
                        else
                        {

                            MessageBox.Show("15 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 16)
                    {
                        fam = 5;
                        cat = 3;
                        if (sous_fam_origine == 91)
                        {
                            sous_fam = 37;
                        }
                        else if (sous_fam_origine == 92)
                        {
                            sous_fam = 28;
                        }
                        else if (sous_fam_origine == 93)
                        {
                            sous_fam = 38;
                        }
                        else if (sous_fam_origine == 140)
                        {
                            sous_fam = 50;
                        }
                        else
                        {

                            MessageBox.Show("16 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 17)
                    {
                        // Source families 17 to 20 all become family 6, with categories 4, 6, 7
                        // and 3.
                        fam = 6;
                        cat = 4;
                        if (sous_fam_origine == 100)
                        {
                            sous_fam = 14;
                        }
                        else if (sous_fam_origine == 101)
                        {
                            sous_fam = 21;
                        }
                        else if (sous_fam_origine == 102)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 103)
                        {
                            sous_fam = 17;
                        }
                        else if (sous_fam_origine == 104)
                        {
                            sous_fam = 9;
                        }
                        else if (sous_fam_origine == 105)
                        {
                            sous_fam = 18;
                        }
                        else if (sous_fam_origine == 106)
                        {
                            sous_fam = 15;
                        }
                        else if (sous_fam_origine == 107)
                        {
                            sous_fam = 1;
                        }
                        else if (sous_fam_origine == 108)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 109)
                        {
                            sous_fam = 26;
                        }
                        else if (sous_fam_origine == 126)
                        {
                            sous_fam = 20;
                        }
                        else if (sous_fam_origine == 127)
                        {
                            sous_fam = 51;
                        }
                        else if (sous_fam_origine == 128)
                        {
                            sous_fam = 52;
                        }
                        else if (sous_fam_origine == 129)
                        {
                            sous_fam = 53;
                        }
                        else
                        {

                            MessageBox.Show("17 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 18)
                    {
                        fam = 6;
                        cat = 6;
                        // In family 18 both 100 and 111 map to sub-family 14.
                        if (sous_fam_origine == 110)
                        {
                            sous_fam = 2;
                        }
                        else if (sous_fam_origine == 100)
                        {
                            sous_fam = 14;
                        }
                        else if (sous_fam_origine == 111)
                        {
                            sous_fam = 14;
                        }
                        else if (sous_fam_origine == 112)
                        {
                            sous_fam = 21;
                        }
                        else if (sous_fam_origine == 113)
                        {
                            sous_fam = 4;
                        }
                        else if (sous_fam_origine == 114)
                        {
                            sous_fam = 15;
                        }
                        else if (sous_fam_origine == 115)
                        {
                            sous_fam = 17;
                        }
                        else if (sous_fam_origine == 116)
                        {
                            sous_fam = 1;
                        }
                        else
                        {

                            MessageBox.Show("18 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 19)
                    {
                        fam = 6;
                        cat = 7;
                        if (sous_fam_origine == 117)
                        {
                            sous_fam = 54;
                        }
                        else if (sous_fam_origine == 118)
                        {
                            sous_fam = 55;
                        }
                        else if (sous_fam_origine == 119)
                        {
                            sous_fam = 56;
                        }
                        else if (sous_fam_origine == 120)
                        {
                            sous_fam = 57;
                        }
                        else if (sous_fam_origine == 121)
                        {
                            sous_fam = 58;
                        }
                        else if (sous_fam_origine == 122)
                        {
                            sous_fam = 59;
                        }
                        else if (sous_fam_origine == 123)
                        {
                            sous_fam = 60;
                        }
                        else
                        {

                            MessageBox.Show("19 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 20)
                    {
                        fam = 6;
                        cat = 3;
                        if (sous_fam_origine == 124)
                        {
                            sous_fam = 40;
                        }
                        else
                        {

                            MessageBox.Show("20 sous famille : " + sous_fam_origine.ToString() + " non prevue !");
                            ClassBD1.Trans.Rollback();
                            ClassBD1.Cmd.Connection.Close();
                            return;
                        }
                    }
                    else if (fam == 21)
                    {
                        // Family 21 has a single target whatever its sub-family: family 6,
                        // sub-family 61, category 3.
                        fam = 6;
                        sous_fam = 61;
                        cat = 3;
                    }
                    else
                    {

                        // Any other source family, including 3 and 6 which have no branch, aborts
                        // the whole save.
                        MessageBox.Show("21 famille : " + fam.ToString() + " non trouvée !");
                        ClassBD1.Trans.Rollback();
                        ClassBD1.Cmd.Connection.Close();
                        return;
                    }

               
                    // The target family, not the source one, goes into the article row.
                    ClassBD1.Cmd.Parameters["@art_famille"].Value = fam;
                    // A sub-family or category that is zero or negative is stored as NULL. A
                    // sub-family can only be that low when a source value is kept, and a category
                    // only for family 12 with sub-family 65.
                    if (sous_fam > 0)
                    {
                        ClassBD1.Cmd.Parameters["@asf_sous_fam"].Value = sous_fam;

                    }
                    else
                    {
                        ClassBD1.Cmd.Parameters["@asf_sous_fam"].Value = DBNull.Value;
                    }
                    if (cat > 0)
                    {
                        ClassBD1.Cmd.Parameters["@cat"].Value = cat;

                    }
                    else
                    {
                        ClassBD1.Cmd.Parameters["@cat"].Value = DBNull.Value;
                    }
                    // Supplier and creation date come from the grid; the date string written at
                    // import is parsed back here.
                    ClassBD1.Cmd.Parameters["@art_fournisseur"].Value = Convert.ToInt32(ugr.Cells["art_fournisseur"].Value);
                    ClassBD1.Cmd.Parameters["@art_date_creation"].Value = Convert.ToDateTime(ugr.Cells["art_creation"].Value);
                    ClassBD1.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(ugr.Cells["art_id"].Value);
                    string lib = ugr.Cells["art_libelle"].Value.ToString();
                    if (lib.Length > 30)
                    {
                        lib = lib.Substring(0, 30);
                    }
                    ClassBD1.Cmd.Parameters["@art_libelle"].Value = lib;
                    ClassBD1.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(ugr.Cells["art_prix_revient"].Value);
                    ClassBD1.Cmd.Parameters["@art_pruht"].Value = Convert.ToDecimal(ugr.Cells["art_prix_revient"].Value);
                    ClassBD1.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(ugr.Cells["art_puvttc"].Value);

                    // Describes the article about to be inserted for the error log; if a later
                    // statement for the same article fails, it still names this article.
                    str_sql = " insere art art_id=" + ClassBD1.Cmd.Parameters["@art_id"].Value.ToString() + " fourn=" + ClassBD1.Cmd.Parameters["@art_fournisseur"].Value.ToString();
                    ClassBD1.Cmd.CommandText = intro_sql1;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    

                    ClassBD1.Cmd.CommandText = intro_categorie;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    // The reference is built from the source family read from the grid, not from
                    // the remapped fam. Example: source family 11, article 7 gives 1100000070000,
                    // already 13 digits, so no 9 is added.
                    Int64 ref_temp = Convert.ToInt32(ugr.Cells["art_famille"].Value) * 100000000000 + Convert.ToInt32(ugr.Cells["art_id"].Value) * 10000;
                    string str = ref_temp.ToString();
                    while (str.Length < 13)
                    {
                        str = "9" + str;
                    }
                    ClassBD1.Cmd.Parameters["@ra_ref"].Value = str;
                    ClassBD1.Cmd.CommandText = intro_sql2;
                    ClassBD1.Cmd.ExecuteNonQuery();


                    ClassBD1.Cmd.CommandText = intro_sql4;
                    ClassBD1.Cmd.ExecuteNonQuery();

                    //stock dos
                    ClassBD1.Cmd.CommandText = intro_sql3;
                    // One zero-quantity row per stock id read before the loop.
                    foreach(DataRow dr_stk in dt_stock.Rows) 
                        {
                            ClassBD1.Cmd.Parameters["@sa_stock"].Value =dr_stk["stk_id"];
                            ClassBD1.Cmd.ExecuteNonQuery();
                        }
  
                    //stock ext
                    ClassBD1.Cmd.CommandText = intro_sql3_ext;
                    foreach (DataRow dr_stk_ext in dt_stock_ext.Rows)
                    {
                        ClassBD1.Cmd.Parameters["@sa_stock"].Value = dr_stk_ext["stke_id"];
                        ClassBD1.Cmd.ExecuteNonQuery();
                    }
                

                    ClassBD1.Cmd.CommandText = intro_sql5;
                    ClassBD1.Cmd.ExecuteNonQuery();


                    ClassBD1.Cmd.CommandText = intro_origine_fourn;
                    // The sheet's column 4 price is recorded as the supplier's original price for
                    // this article.
                    ClassBD1.Cmd.Parameters["@pua"].Value = Convert.ToDecimal(ugr.Cells["art_puaht"].Value);
                    ClassBD1.Cmd.ExecuteNonQuery();
                    // cat is still 0 only for family 12 with sub-family 65; such articles get no
                    // category row.
                    if (cat != 0)
                    {
                        ClassBD1.Cmd.CommandText = intro_categorie2;
                        ClassBD1.Cmd.ExecuteNonQuery();
                    }

                   
                }


                // Commit after the last article; every early return above has rolled back instead.
                ClassBD1.Trans.Commit();
                ClassBD1.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement articles effectué avec succès!");
                return;
            }
            catch (DbException ex)
            {
                // Database errors undo all articles of this run and log the last article
                // description with the error.
                if (ClassBD1.Trans != null) ClassBD1.Trans.Rollback();
                ClassBD1.Cmd.Connection.Close();
                ClassErreur.Erreur(str_sql + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                return;
            }
            catch (Exception ex)
            {
                // Non-database errors, for example a conversion failure on a grid cell, are logged
                // with the article description; the transaction is not committed.
                ClassErreur.Erreur(str_sql + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Variables.Misc.Numero_de_version_du_programme);
                return;
            }
            finally
            {
                // Runs on every path, including the early returns of the mapping, so the
                // connection is closed again there.
                ClassBD1.Cmd.Connection.Close();
            }

        }


        /// <summary>
        /// Importer button of the departments box.
        /// </summary>
        private void dep_toolStripButton1_Click(object sender, EventArgs e)
        {
            departements();
        }

        /// <summary>
        /// Importer button of the groups box; departments should be loaded first so the col_N
        /// columns exist.
        /// </summary>
        private void groupe_toolStripButton1_Click(object sender, EventArgs e)
        {
            groupes();
        }

        /// <summary>
        /// Importer button of the articles box.
        /// </summary>
        private void art_toolStripButton2_Click(object sender, EventArgs e)
        {
            articles();
        }

        /// <summary>
        /// The toolbar's Enregistrer (ctrl+S) button saves the article grid through
        /// enregistrer_articles, with the family mapping. Departments and groups are written only
        /// by Enregistrer.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            enregistrer_articles();
        }

        /// <summary>
        /// Enregistrer button of the suppliers box, writing the supplier grid.
        /// </summary>
        private void enr_fourn_toolStripButton2_Click(object sender, EventArgs e)
        {
            enregistrer_fourn();
        }

        /// <summary>
        /// Importer button of the suppliers box.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            importer_fourn();
        }

        
    }
}

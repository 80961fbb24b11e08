/*
 * Reads article lines from an Excel workbook into the form's grid, writes them to the database,
 * and then copies them into a grid that the caller passes in. It can also print or export that
 * grid and send price-label commands straight to a printer. The usual path is in two steps. The
 * import button runs lire_excel, which fills ultraGrid and shows the save button. The save button
 * runs creation_articles, which stores each grid row in one transaction, writes the reference id
 * back into the hidden ra_id column, and calls remplir_grille to push the rows into _grid. The
 * label offsets are read from an XML file on Load, edited in the text boxes, and read again by the
 * label printers.
 */
using System;
using System.Data;
using System.Collections;


using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

using System.Windows.Forms;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using BraleZo.Printings;



namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public partial class Form_saisie_template_garbetia : Form
    {
        /// <summary>
        /// Used when no target grid is supplied: _grid stays null, so remplir_grille has nowhere to
        /// add rows.
        /// </summary>
        public Form_saisie_template_garbetia()
        {
            InitializeComponent();

            // Called after InitializeComponent so that the form handed over already contains all
            // its controls.
            Utilisateur.Class_var.Appliquer_couleur(this);


        }
        /// <summary>
        /// Supplies the grid that receives the saved rows through remplir_grille once
        /// creation_articles has committed.
        /// </summary>
        public Form_saisie_template_garbetia(UltraGrid grid)
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);

            _grid = grid;
        }


        /// <summary>
        /// The Excel objects are fields so that the finally block of lire_excel can close and
        /// release whatever was opened before an error. They are set back to null afterwards, so
        /// the next import starts from nothing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application app;
        public Microsoft.Office.Interop.Excel.Workbook classeur;
        public Microsoft.Office.Interop.Excel.Worksheet feuille;
        public Range workSheet_range;
        /// <summary>
        /// Missing.Value fills every optional COM argument of Workbooks.Open, so Excel uses its own
        /// default for each one.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;

        /// <summary>
        /// Destination grid from the second constructor. Its band must have the columns
        /// remplir_grille writes, such as "Colis", "Référence", "PU" and "Mt. HT".
        /// </summary>
        UltraGrid _grid;




        /// <summary>
        /// A relative path, so the file is looked up and written in the process's current working
        /// directory.
        /// </summary>
        public const string file_conf = "conf_offset_etiq_dravaza.xml";


        //methode lire la config etiquette
        public bool charger_infos_config()
        {
            // Returns false when the file is absent; the text boxes then keep their designer
            // values ("0", "0", "10"). It returns true when every element has been read.
            System.Xml.XmlTextReader reader = null;
            try
            {
                //on verifie si le fichier existe 
                if (!System.IO.File.Exists(file_conf))
                {
                    return false;
                }
                //ouverture fichier xml

                reader = new System.Xml.XmlTextReader(file_conf);
                // Clearing the resolver stops the reader from fetching any external resource the
                // document refers to.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        //recuperation offset gauche
                        if (reader.LocalName.Equals("offset_gauche"))
                        {
                            // A non-numeric value throws here. The catch logs it and returns
                            // false, but the boxes filled before that element keep their new
                            // values.
                            Int32 val = Convert.ToInt32(reader.ReadString());
                            gauche_textBox1.Text = val.ToString();
                        }

                        //recuperation offset haut
                        if (reader.LocalName.Equals("offset_haut"))
                        {
                            Int32 val = Convert.ToInt32(reader.ReadString());
                            haut_textBox1.Text = val.ToString();
                        }

                        //recuperation taille des caracteres
                        if (reader.LocalName.Equals("taille"))
                        {
                            Int32 val = Convert.ToInt32(reader.ReadString());
                            taille_textBox1.Text = val.ToString();
                        }

                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_societe.Version);
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();

                }

            }

        }



        //methode sauvegarde config etiquettes
        bool enregistrer_decalage()
        {

            // Saves the values the label printers read. The offset_gauche element is always
            // written, while offset_haut and taille are written only when their box is not blank.
            // When an element is missing, charger_infos_config leaves that box at its current
            // value.
            System.Xml.XmlTextWriter writer = null;

            try
            {


                // Opening the writer creates or overwrites the file at once. If a later conversion
                // throws, the file is left with only the elements written so far.
                writer = new System.Xml.XmlTextWriter(file_conf, null);
                writer.Formatting = System.Xml.Formatting.Indented;
                writer.Indentation = 6;
                writer.Namespaces = false;


                writer.WriteStartDocument();
                writer.WriteComment("Fichier de configuration de l'offset impression etiquette.");
                writer.WriteStartElement("configuration");


                //On enregistre le decalage gauche
                Int32 ogauche = 0;
                // Visible is false while the parent group art_ultraGroupBox4 is hidden. In that
                // case, or with an empty box, 0 is stored. Example: visible panel with " 12" gives
                // offset_gauche 12.
                if ((offset_panel1.Visible) && (gauche_textBox1.Text.Trim() != ""))
                {
                    ogauche = Convert.ToInt32(gauche_textBox1.Text);
                }

                writer.WriteStartElement("", "offset_gauche", "");
                writer.WriteString(ogauche.ToString());
                writer.WriteEndElement();


                Int32 ohaut = 0;

                if (haut_textBox1.Text.Trim() != "")
                {
                    ohaut = Convert.ToInt32(haut_textBox1.Text);


                    writer.WriteStartElement("", "offset_haut", "");
                    writer.WriteString(ohaut.ToString());
                    writer.WriteEndElement();

                }

                // The 10 only matters when the box is blank, and then the element is not written
                // at all.
                Int32 taill = 10;

                if (taille_textBox1.Text.Trim() != "")
                {
                    taill = Convert.ToInt32(taille_textBox1.Text);
                    writer.WriteStartElement("", "taille", "");
                    writer.WriteString(taill.ToString());
                    writer.WriteEndElement();

                }

                writer.WriteEndElement();

                writer.Flush();
                writer.Close();

                // The message appears only after Close, so it is never shown when a conversion has
                // thrown.
                MessageBox.Show("Enregistrement effectué avec succès !");

                return true;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_societe.Version);
                return false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }





        /// <summary>
        /// Imports the rows of every sheet of the chosen workbook into ultraGrid, appending to any
        /// rows already there. If a cell needed for a data row is empty, ToString on its null
        /// Value2 throws. The import then stops, but the rows added so far stay in the grid and the
        /// save button stays hidden.
        /// </summary>
        void lire_excel()
        {
            string fichier = "";


            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fichier = openFileDialog1.FileName;




                    app = new Microsoft.Office.Interop.Excel.Application();
                    classeur = app.Workbooks.Open(fichier, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                    // Sheet indexes in Excel interop are 1-based, so the loop runs from 1 to Count
                    // inclusive.
                    for (int i = 1; i <= classeur.Sheets.Count; i++)
                    {



                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[i];

                        bool blnFound = true; //Boolean to stop the search

                        //We start at the first row in our worksheet
                        int rw = 1;
                        // Data rows are taken from row 2 on; row 1 is never imported. fin starts
                        // at 1 so that, if no end is found, the range debut..fin is empty.
                        int debut = 2;
                        int fin = 1;
                        //Loop unitl we find a cell with the value we search for
                        while (blnFound)
                        {
                            // Cells are addressed as [row, column], both 1-based, with the column
                            // fixed by col_art_id.
                            if (feuille.Cells[rw, col_art_id].Value2 != null)
                            {
                                if (!feuille.Cells[rw, col_art_id].Value2.ToString().ToUpper().Contains("Reference"))
                                {
                                    if (feuille.Cells[rw, col_art_id].Value2.ToString().Trim() == "")
                                    {
                                        fin = rw;
                                        blnFound = false;
                                    }
                                }


                            }
                            else
                            {
                                // A null id cell ends the scan only after row 2, so an empty row 1
                                // or 2 is skipped. Example: ids in rows 2 to 10 with row 11 empty
                                // gives fin = 11, and rows 2 to 10 are imported.
                                if (rw > debut)
                                {
                                    fin = rw;
                                    blnFound = false;
                                }
                            }

                            rw++;

                            // The scan stops after row 5000. If no end was found by then, fin is
                            // still 1 and nothing from this sheet is imported.
                            if (rw > 5000) { blnFound = false; }
                        }


                        // fin is exclusive because it points at the first row that ended the scan.
                        for (int i2 = debut; i2 < fin; i2++)
                        {

                            Int32 art_id = Convert.ToInt32(feuille.Cells[i2, col_art_id].Value2.ToString());

                            UltraGridRow myRow = ultraGrid.DisplayLayout.Bands[0].AddNew();

                            // Index is zero-based, so the first row added to an empty grid gets 2,
                            // the second gets 3, and so on.
                            myRow.Cells["Ligne"].Value = myRow.Index + 2;
                            myRow.Cells["id"].Value = art_id;
                            myRow.Cells["lib"].Value = feuille.Cells[i2, col_description].Value2.ToString();
                            myRow.Cells["refer"].Value = feuille.Cells[i2, col_ref].Value2.ToString();
                            myRow.Cells["taille"].Value = feuille.Cells[i2, col_taille].Value2.ToString();
                            myRow.Cells["couleur"].Value = feuille.Cells[i2, col_couleur].Value2.ToString();


                            // The prices go through the string form of Value2, so
                            // Convert.ToDecimal parses them with the current culture's decimal
                            // separator.
                            myRow.Cells["puaht"].Value = Convert.ToDecimal(feuille.Cells[i2, col_pua].Value2.ToString());
                            myRow.Cells["puvttc"].Value = Convert.ToDecimal(feuille.Cells[i2, col_pv].Value2.ToString());


                            myRow.Cells["qte"].Value = Convert.ToInt32(feuille.Cells[i2, col_qte].Value2.ToString());
                        }
                    }

                    MessageBox.Show("recup liste ok !");

                    // The save button stays hidden until an import finishes without an exception,
                    // so creation_articles only runs on a filled grid.
                    enr_toolStripButton.Visible = true;




                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_societe.Version);
            }
            finally
            {
                // The workbook is closed without saving and released, then Excel is quit and
                // released.
                if (classeur != null)
                {
                    System.Object SaveChanges = false;
                    System.Object Filenam = fichier;
                    // The file name argument is ignored because SaveChanges is false; the workbook
                    // is closed without saving.
                    classeur.Close(SaveChanges, Filenam, null);

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;
                }
                if (app != null)
                {
                    app.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
                    app = null;
                }
            }

        }

        //cree les articles dans BD
        void creation_articles()
        {
            // One ClassBD holds the single command, adapter and transaction used for every
            // statement below. Only CommandText and parameter values change from statement to
            // statement.
            BraleZo.BD.ClassBD myBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string lib = "";

            try
            {

                // Fixed values that are bound to @art_famille and @art_fournisseur for every
                // imported article.
                int fam = 62;
                int fourn = 131;

                // Upsert keyed on art_id. The insert sets every management field, while the update
                // changes only the label, family, prices, VAT and supplier, so the other fields of
                // an existing article are kept.
                string requete1 = " if not exists (select art_id from article where art_id=@art_id) "
                                               + " insert into article(art_id,art_libelle,art_famille, art_puaht,art_pruht,art_puvttc,art_tva,"
                                               + " art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande,"
                                               + " art_date_creation,art_util,"
                                               + " art_actif, art_type,art_coeff_port,art_fournisseur,art_valeur_stk ) "
                                               + " values(@art_id,@art_libelle,@art_famille,@art_puaht,@art_pruht,@art_puvttc,@art_tva,"
                                               + " @art_code_gestion,@art_valorisation_stock,@art_stock_min,"
                                               + " @art_unite_commande,"
                                               + "@art_date_creation,"
                                               + " @art_util,"
                                               + "@art_actif, @art_type,@art_coeff_port,@art_fournisseur,0  ) else "
                                               + " update article set "
                                               + " art_libelle=@art_libelle,art_famille=@art_famille,"
                                               + " art_puaht=@art_puaht, "
                                               + "art_puvttc=@art_puvttc,art_tva=@art_tva,art_fournisseur=@art_fournisseur "
                                               + " where art_id=@art_id";

                // Inserts the reference only when the same ra_ref text is not already stored for
                // any article.
                string requete2 = " if not exists (select ra_ref from ref_article where ra_ref=@ra_ref) "
                   + " insert into ref_article (ra_art,ra_id,ra_ref) "
                   + " values (@art_id,@ra_id,@ra_ref) ";






                // Every parameter used by any statement in the loop is declared here, once. Inside
                // the loop only the values are assigned, and constants such as @art_tva keep the
                // value given here for all rows.
                myBD.AjouterParam("@art_id", DBNull.Value);
                myBD.AjouterParam("@art_libelle", DBNull.Value);
                myBD.AjouterParam("@art_famille", DBNull.Value);
                myBD.AjouterParam("@art_puaht", DBNull.Value);
                myBD.AjouterParam("@art_pruht", DBNull.Value);
                myBD.AjouterParam("@art_puvttc", DBNull.Value);
                myBD.AjouterParam("@art_tva", 8);

                myBD.AjouterParam("@art_code_gestion", "O");
                myBD.AjouterParam("@art_valorisation_stock", "O");
                myBD.AjouterParam("@art_stock_min", 0);
                myBD.AjouterParam("@art_unite_commande", 1);
                myBD.AjouterParam("@art_date_creation", DateTime.Now);
                myBD.AjouterParam("@art_util", Utilisateur.Class_user._id);

                myBD.AjouterParam("@art_actif", "O");
                myBD.AjouterParam("@art_type", "V");
                myBD.AjouterParam("@art_fournisseur", fourn);


                myBD.AjouterParam("@art_coeff_port", 1);

                myBD.AjouterParam("@art_valeur_stk", 0);

                myBD.AjouterParam("@ra_id", DBNull.Value);
                myBD.AjouterParam("@ra_ref", DBNull.Value);

                myBD.AjouterParam("@taille_libelle", DBNull.Value);
                myBD.AjouterParam("@taille_id", DBNull.Value);

                myBD.AjouterParam("@coul_libelle", DBNull.Value);
                myBD.AjouterParam("@coul_id", DBNull.Value);

                // All rows share one transaction: a database error on any row rolls back the rows
                // already written.
                myBD.Cmd.Connection.Open();
                myBD.Trans = myBD.Cmd.Connection.BeginTransaction();
                myBD.Cmd.Transaction = myBD.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(myBD, BraleZo.Utilisateur.Class_user._id);

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // The label is trimmed and cut to its first 30 characters before being stored.
                    // Example: a 42-character label keeps characters 0 to 29.
                    string libelle = row.Cells["lib"].Text.Trim();

                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }

                    decimal puaht = Convert.ToDecimal(row.Cells["puaht"].Value);
                    decimal puvttc = Convert.ToDecimal(row.Cells["puvttc"].Value);

                    myBD.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row.Cells["id"].Value);
                    myBD.Cmd.Parameters["@art_libelle"].Value = libelle;
                    myBD.Cmd.Parameters["@art_famille"].Value = fam;
                    myBD.Cmd.Parameters["@art_puaht"].Value = puaht;
                    myBD.Cmd.Parameters["@art_pruht"].Value = puaht;
                    myBD.Cmd.Parameters["@art_puvttc"].Value = puvttc;
                    myBD.Cmd.CommandText = requete1;
                    myBD.Cmd.ExecuteNonQuery();

                    myBD.Cmd.Parameters["@ra_ref"].Value = row.Cells["refer"].Text.Trim();

                    myBD.Cmd.CommandText = "select ra_id,ra_art from ref_article where ra_ref=@ra_ref ";

                    System.Data.DataTable t1 = new System.Data.DataTable();
                    myBD.DataAdapter.SelectCommand = myBD.Cmd;
                    myBD.DataAdapter.Fill(t1);

                    // An existing reference is reused even when it belongs to another article. The
                    // message only warns, and its ra_id is still written into the row.
                    if (t1.Rows.Count > 0)
                    {

                        if (Convert.ToInt32(row.Cells["id"].Value) != Convert.ToInt32(t1.Rows[0]["ra_art"]))
                        {

                            MessageBox.Show("Meme ref pour 2 articles : nvo id=" + row.Cells["id"].Value.ToString() + "  id existant=" + t1.Rows[0]["ra_art"].ToString() + " ref=" + row.Cells["refer"].Text);

                        }

                        myBD.Cmd.Parameters["@ra_id"].Value = t1.Rows[0]["ra_id"];
                        row.Cells["ra_id"].Value = Convert.ToInt32(t1.Rows[0]["ra_id"]);
                    }
                    else
                    {
                        // New reference ids are numbered per article: an article whose references
                        // use ra_id 1 and 2 gets 3, and an article with none gets 1.
                        myBD.Cmd.CommandText = "select case when max(ra_id) is null then 1 else  max(ra_id)+1 end as ra_id from ref_article where ra_art=@art_id";
                        Int32 ra_id = Convert.ToInt32(myBD.Cmd.ExecuteScalar());


                        // The hidden ra_id cell is filled here so that remplir_grille can copy it
                        // into _grid.
                        row.Cells["ra_id"].Value = ra_id;

                        myBD.Cmd.CommandText = requete2;

                        myBD.Cmd.Parameters["@ra_id"].Value = ra_id;

                        myBD.Cmd.Parameters["@ra_ref"].Value = row.Cells["refer"].Text.Trim();

                        myBD.Cmd.ExecuteNonQuery();
                    }

                    // When the article/reference pair has no stock rows, one row with quantity 0
                    // is inserted for each row of the stock table.
                    myBD.Cmd.CommandText = " if not exists (select sa_art from stock_article where sa_art=@art_id and sa_ref=@ra_id) "
                                       + " insert into stock_article (sa_art,sa_ref,sa_qte,sa_stock) "
                                       + "select @art_id,@ra_id,0,stk_id from stock ";
                    myBD.Cmd.ExecuteNonQuery();


                    // Sizes are matched on their trimmed label. An unknown label gets the next id
                    // after the highest in the table, or 1 if the table is empty, and is inserted
                    // inside the same transaction.
                    myBD.Cmd.CommandText = "select taille_id from taille where taille_libelle=@taille_libelle";
                    myBD.Cmd.Parameters["@taille_libelle"].Value = row.Cells["taille"].Text.Trim();

                    myBD.DataAdapter.SelectCommand = myBD.Cmd;
                    System.Data.DataTable t2 = new System.Data.DataTable();
                    myBD.DataAdapter.Fill(t2);

                    Int32 t_id = 0;
                    if (t2.Rows.Count > 0)
                    {
                        t_id = Convert.ToInt32(t2.Rows[0]["taille_id"]);
                        myBD.Cmd.Parameters["@taille_id"].Value = t_id;
                    }
                    else
                    {
                        myBD.Cmd.CommandText = "select case when max(taille_id) is null then 1 else max(taille_id)+1 end as taille_id from taille";
                        t_id = Convert.ToInt32(myBD.Cmd.ExecuteScalar());

                        myBD.Cmd.CommandText = "insert into taille (taille_id,taille_libelle) values (@taille_id,@taille_libelle) ";
                        myBD.Cmd.Parameters["@taille_id"].Value = t_id;
                        myBD.Cmd.ExecuteNonQuery();

                    }

                    // Colours follow the same lookup-or-create rule as sizes, so @coul_id is set
                    // on both branches before prop_vetement is written.
                    myBD.Cmd.CommandText = "select coul_id from couleur where coul_libelle=@coul_libelle";
                    myBD.Cmd.Parameters["@coul_libelle"].Value = row.Cells["couleur"].Text.Trim();

                    System.Data.DataTable t3 = new System.Data.DataTable();
                    myBD.DataAdapter.SelectCommand = myBD.Cmd;
                    myBD.DataAdapter.Fill(t3);

                    myBD.DataAdapter.SelectCommand = myBD.Cmd;
                    Int32 c_id = 0;
                    if (t3.Rows.Count > 0)
                    {
                        c_id = Convert.ToInt32(t3.Rows[0]["coul_id"]);
                        myBD.Cmd.Parameters["@coul_id"].Value = c_id;
                    }
                    else
                    {
                        myBD.Cmd.CommandText = "select case when max(coul_id) is null then 1 else max(coul_id)+1 end as coul_id from couleur";
                        c_id = Convert.ToInt32(myBD.Cmd.ExecuteScalar());

                        myBD.Cmd.CommandText = "insert into couleur (coul_id,coul_libelle) values (@coul_id,@coul_libelle) ";
                        myBD.Cmd.Parameters["@coul_id"].Value = c_id;
                        myBD.Cmd.ExecuteNonQuery();

                    }



                    // This statement needs @ra_id, @taille_id and @coul_id, which were set for
                    // this row by the steps above. That is why the order of the statements
                    // matters.
                    myBD.Cmd.CommandText = " if not exists (select pv_art from prop_vetement where pv_art=@art_id and pv_ref=@ra_id) "
                                     + " insert into prop_vetement (pv_art,pv_ref,pv_taille,pv_couleur) "
                                     + " values (@art_id,@ra_id,@taille_id,@coul_id)";

                    // Records the article and reference ids of the current row so the error logs
                    // can name the row that failed.
                    lib = "art=" + myBD.Cmd.Parameters["@art_id"].Value.ToString() + " ref =" + myBD.Cmd.Parameters["@ra_id"].Value.ToString();

                    myBD.Cmd.ExecuteNonQuery();


                    // Keeps exactly one supplier price row per article: it is inserted with the
                    // unit purchase price the first time and updated on later imports.
                    myBD.Cmd.CommandText = " if not exists ( select pof_art from prix_origine_fournisseur WHERE pof_art=@art_id) "
                            + " insert into prix_origine_fournisseur "
                            + " (pof_art,pof_prix,pof_ref,pof_fourn) "
                            + " values (@art_id,@art_puaht,null,@art_fournisseur) "
                            + " else update prix_origine_fournisseur "
                            + " set pof_prix=@art_puaht where pof_art=@art_id";
                    myBD.Cmd.ExecuteNonQuery();
                }

                myBD.Trans.Commit();

                myBD.Cmd.Connection.Close();



                // Reloads the in-memory article and reference tables after the commit, so the new
                // rows are visible elsewhere in the program.
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);

                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);

                remplir_grille();

                MessageBox.Show("Créations articles effectuées avec succès !");

                // Setting DialogResult closes the form when it was opened with ShowDialog, and
                // tells the caller that the rows were added.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Data.Common.DbException dbe)
            {
                // Only database errors take this branch and roll back. Trans is null when the
                // failure happened before BeginTransaction.
                if (myBD.Trans != null)
                    myBD.Trans.Rollback();
                myBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(lib + "\n" + dbe.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_societe.Version);
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(lib + "\n" + exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
            finally
            {
                myBD.Cmd.Connection.Close();
            }
        }


        //methode pour remplir la grille avec la liste articles 
        void remplir_grille()
        {
            string lib = "";
            try
            {
                // Adds one line to _grid for each imported row. The parcel count is 1, and both
                // amount columns get PU times quantity, for example 12.50 × 4 = 50.00.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {

                    UltraGridRow myRow = _grid.DisplayLayout.Bands[0].AddNew();

                    // This is the row's index in _grid, so the lines continue after any rows the
                    // caller's grid already had.
                    myRow.Cells["Ligne"].Value = myRow.Index + 1;
                    myRow.Cells["Colis"].Value = 1;
                    myRow.Cells["Référence"].Value = row.Cells["refer"].Value;
                    myRow.Cells["Libelle"].Value = row.Cells["lib"].Value;
                    myRow.Cells["art_id"].Value = row.Cells["id"].Value;
                    myRow.Cells["ref_id"].Value = row.Cells["ra_id"].Value;

                    myRow.Cells["ra_id"].Value = row.Cells["ra_id"].Value;
                    decimal puaht = Convert.ToDecimal(row.Cells["puaht"].Value);

                    decimal qte = Convert.ToDecimal(row.Cells["qte"].Value);

                    myRow.Cells["PU"].Value = puaht;
                    myRow.Cells["Qté"].Value = qte;
                    myRow.Cells["mt_ht_origine"].Value = puaht * qte;
                    myRow.Cells["Mt. HT"].Value = puaht * qte;

                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(lib + "\n" + exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }




        void Imprimer()
        {
            try
            {
                // An empty grid does nothing: no print dialog is shown.
                if (ultraGrid.Rows.Count != 0)
                {
                    //marge
                    int marg = 40;
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }



        void Excel()
        {
            try
            {
                // "/" is not allowed in file names, so it is replaced in the form title that
                // serves as the suggested name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }




        /// <summary>
        /// Groups the grid rows by their retail price text and adds up the quantities, then sends
        /// one label job per distinct price to the chosen printer. For example, two rows at 19.99
        /// with quantities 2 and 4 give one entry of 6.
        /// </summary>
        void imprimer_prix()
        {
            try
            {
                Hashtable h = new Hashtable();


                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // The key is the decimal's string form, so prices that format the same share
                    // one entry.
                    string k = row.Cells["puvttc"].Value.ToString();

                    if (h.ContainsKey(k))
                    {
                        h[k] = (int)h[k] + Convert.ToInt32(row.Cells["qte"].Value);
                    }

                    else
                    {
                        h.Add(k, Convert.ToInt32(row.Cells["qte"].Value));

                    }
                }


                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    int nb_mini = 3;

                    foreach (string k in h.Keys)
                    {
                        ///ajout euro
                        string monnaie = "E";
                        string prix_aff = k + " " + monnaie;

                        // Each label carries the price three times, so the number of labels is the
                        // quantity divided by three, rounded up. Example: 6 gives 2 labels and 7
                        // gives 3.
                        int qte = (int)Math.Ceiling(Convert.ToDecimal((int)h[k]) / Convert.ToDecimal(nb_mini));


                        string commande = "";
                        // The command is built only when the current company name contains this
                        // marker; otherwise commande stays empty.
                        if (BraleZo.ComptaPaye.Class_societe._nom_courant.Contains("DRAVAZA"))
                        {
                            // The offsets shift three fixed positions along one axis and one fixed
                            // position along the other. Example: haut = 5 and gauche = 0 give 35,
                            // 295, 555 and 330. A blank or non-numeric box throws, and the error
                            // is logged.
                            string H = (30 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                            string H1 = (290 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                            string H2 = (550 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();


                            string G = (330 + Convert.ToInt32(gauche_textBox1.Text.Trim())).ToString();


                            // The text size from the settings is doubled for both scale factors.
                            // Example: 10 gives 20 and 20.
                            string x_multiply = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString();
                            string y_multiply = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString();

                            commande = "SIZE 97 mm,40 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT " + H + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nTEXT " + H1 + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nTEXT " + H2 + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nPRINT " +
                                qte.ToString() + ",1\n";

                        }



                        // The command text is sent to the printer as raw data through
                        // ClassImpressionDonneesBrutes, without any layout by the print system.
                        ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, commande);
                    }

                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }


        #region "CONST FORMAT EXCEL"

        /// <summary>
        /// 1-based Excel column numbers read by lire_excel. For example, 4 is column D and 24 is
        /// column X.
        /// </summary>
        private int col_art_id = 4;
        private int col_couleur = 5;
        private int col_ref = 7;
        private int col_taille = 8;
        private int col_qte = 9;
        private int col_description = 10;
        private int col_pua = 24;
        private int col_pv = 25;




        #endregion




        /// <summary>
        /// Prints one sample label with a fixed price, using the current offsets and size. This
        /// lets the settings be checked without importing anything. The quantity 3 divided by 3
        /// gives one label.
        /// </summary>
        void test()
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    int nb_mini = 3;

                    ///ajout euro
                    string monnaie = "E";
                    string prix_aff = "19,99" + " " + monnaie;

                    int qte = (int)Math.Ceiling(Convert.ToDecimal(3) / Convert.ToDecimal(nb_mini));


                    string commande = "";
                    if (BraleZo.ComptaPaye.Class_societe._nom_courant.Contains("DRAVAZA"))
                    {
                        string H = (30 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                        string H1 = (290 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();
                        string H2 = (550 + Convert.ToInt32(haut_textBox1.Text.Trim())).ToString();


                        string G = (330 + Convert.ToInt32(gauche_textBox1.Text.Trim())).ToString();


                        string x_multiply = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString();
                        string y_multiply = (2 * Convert.ToInt32(taille_textBox1.Text.Trim())).ToString();

                        commande = "SIZE 97 mm,40 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\nTEXT " + H + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nTEXT " + H1 + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nTEXT " + H2 + "," + G + ",\"1\",270," + x_multiply + "," + y_multiply + ",\"" + prix_aff + "\"\nPRINT " +
                            qte.ToString() + ",1\n";

                    }



                    ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, commande);


                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            lire_excel();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            creation_articles();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even when a child
        /// control has focus.
        /// </summary>
        private void Form_saisie_template_garbetia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }

            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }

        }

        /// <summary>
        /// Shows the label settings group. The print, test and save-settings buttons inside it can
        /// only be used once it is visible.
        /// </summary>
        private void etik_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                art_ultraGroupBox4.Visible = true;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe.Version);
            }
        }

        private void Form_saisie_template_garbetia_Load(object sender, EventArgs e)
        {


            // Loads the saved offsets and size into the text boxes before the user opens the label
            // group; the boolean result is not used.
            charger_infos_config();

        }

        private void param_button1_Click(object sender, EventArgs e)
        {

            enregistrer_decalage();
        }

        private void impr_button1_Click(object sender, EventArgs e)
        {
            imprimer_prix();

        }

        private void test_button2_Click(object sender, EventArgs e)
        {
            test();

        }
    }
}

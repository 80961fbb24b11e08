/*
 * Reads product rows from every sheet of an Excel workbook the user picks, shows them in a grid,
 * and on request writes them as new articles inside one database transaction. Loading the form
 * runs lire_excel. It opens the file through Excel COM interop, finds where each sheet's data
 * ends, adds one grid row per usable sheet row and then shows the save button. Clicking that
 * button runs creation_articles. It reads the grid back, numbers articles after the current
 * highest art_id, and inserts each article with its references, one stock line per stock and a
 * customer price. The grid is the only data passed between the two steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionFacture;
using BraleZo.Outils;
using BraleZo.DefautMail;
using BraleZo.VerifUnSeulProc;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Variables;
using BraleZo.BD;
using BraleZo.Utilisateur;
using System.Drawing.Imaging;
using BraleZo.FormulairePDF;
using AutoUpdaterDotNET;
using BraleZo.Norme;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Reflection;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_recup_article_excel : Form
    {
        /// <summary>
        /// Passed for each optional argument of Workbooks.Open, so Excel uses its own default for
        /// it.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Excel COM objects kept as fields; classeur is closed and released in lire_excel's
        /// finally block, and feuille points at the sheet being read.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application app;
        public Microsoft.Office.Interop.Excel.Workbook classeur;
        public Microsoft.Office.Interop.Excel.Worksheet feuille;
        public Microsoft.Office.Interop.Excel.Range workSheet_range;
        /// <summary>
        /// One-based Excel column numbers read by lire_excel: reference in column 1, designation in
        /// 2, TTC selling price in 5 and VAT code in 6.
        /// </summary>
        private int col_ref = 1;
        private int col_design = 2;
        private int col_tva =6;
        private int col_pvttc=5;

        public Form_recup_article_excel()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Appends grid rows for every sheet in turn, so rows from all sheets end up in the same
        /// grid.
        /// </summary>
        private void lire_excel()
        {
            // Declared outside the try so the finally block can pass the path to Close.
            string _fichier_excel="";
            try
            {
                //---importer fichier excel
                DialogResult _rs = openFileDialog1.ShowDialog();
                // Cancelling the dialog leaves the grid empty and the save button hidden.
                if (_rs == DialogResult.OK)
                {
                    _fichier_excel = openFileDialog1.FileName;
                    app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    classeur = app.Workbooks.Open(_fichier_excel,
                        oMissing, oMissing, oMissing, oMissing, oMissing,
                        oMissing, oMissing, oMissing, oMissing, oMissing, oMissing,
                        oMissing, oMissing, oMissing);

                   
                    

                    //--liste des feuilles excel
                    for (int icl = 1; icl <= classeur.Sheets.Count; icl++)
                    {
                        // Each sheet is scanned on its own: first to find where its data ends,
                        // then to copy the rows.
                        feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[icl];
                    //-------calcul du nb lignes totales de la feuille excel
                    Boolean continuer = true;
                    // num is the row being tested; data starts at row 2 (row 1 is taken as a
                    // header); row_count becomes the first row past the data.
                    int num = 1;
                    int _row_first=2;
                    int row_count = 1;

                    while (continuer)
                    {
                        if (((Microsoft.Office.Interop.Excel.Range)feuille.Cells[num, col_ref]).Value2 != null)
                        {
                            // A non-empty reference cell only ends the data when its text is blank
                            // after trimming; header text containing REFERENCE or CODE never does.
                            if(! ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[num, col_ref]).Value2.ToString().ToUpper().Contains("REFERENCE")
                                && ! ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[num, col_ref]).Value2.ToString().ToUpper().Contains("CODE")
                               && ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[num, col_ref]).Value2.ToString().Trim() == "" )
                            {
                                row_count = num; continuer = false;
                            }
                        }
                        else
                            if (num > _row_first)
                            {
                                row_count = num; continuer = false;
                            }
                        num++;
                        // Caps the scan; if no end row is found by then, row_count stays 1 and
                        // this sheet adds no rows.
                        if (num > 10000) continuer = false;
                    }

                        //---remplissage datagridview
                        for (int r = _row_first; r < row_count; r++)
                        {
                            
                            // Keeps a row only if its reference has text besides '!' and spaces,
                            // and its designation exists, is not "." and does not start with "*".
                            if (((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_ref]).Value2 != null
                                && ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_ref]).Value2.ToString().Replace("!","").Trim() != ""
                                && ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_design]).Value2  != null
                                && ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_design]).Value2.ToString()!="."
                                && !((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_design]).Value2.ToString().StartsWith("*"))
                            {
                                UltraGridRow _row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                _row.Cells["ref"].Value = ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_ref]).Value2.ToString();
                                _row.Cells["lib"].Value = ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_design]).Value2.ToString();
                                // The price text has dots turned into commas before conversion,
                                // then is halved: 12.35 becomes 12,35, then 6.175, rounded away
                                // from zero to 6.18, which is stored as pruht.
                                decimal ttc_50 =Convert.ToDecimal( ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_pvttc]).Value2.ToString().Replace(".",",")) / 2;
                                decimal pru_ht=Math.Round(ttc_50,2,MidpointRounding.AwayFromZero) ;
                                _row.Cells["pruht"].Value = pru_ht;
                                int _tva_type = Convert.ToInt32(((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_tva]).Value2.ToString());
                                // Sheet VAT code 1 becomes tva_id 2 and code 2 becomes 8; any
                                // other code is kept as is.
                                if (_tva_type == 1) _tva_type = 2; else if (_tva_type == 2) _tva_type = 8;
                                _row.Cells["tva"].Value = _tva_type;
                                _row.Cells["pvttc"].Value =Convert.ToDecimal( ((Microsoft.Office.Interop.Excel.Range)feuille.Cells[r, col_pvttc]).Value2.ToString().Replace(".",",")) ;
                                // Every imported row gets unit "U" and capacity 1.
                                _row.Cells["unite"].Value = "U";
                                _row.Cells["capa"].Value =1;                         
                
                            }
                        }

                    }
                    // The save button stays hidden until at least one file has been read without
                    // error.
                    MessageBox.Show("recup liste ok !");
                    enr_toolStripButton.Visible = true;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and a fixed number; the finally block
                // still closes the workbook.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
            finally
            {
                //-fermer le classeur excel
                if (classeur != null)
                {
                    // Closes without saving, then releases the COM reference so the workbook is
                    // not left open.
                    classeur.Close(false, _fichier_excel, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;
                }
            }
        }

        /// <summary>
        /// Turns every grid row into an article. All inserts share one command and one transaction
        /// and are committed only after the last row.
        /// </summary>
        private void creation_articles()
        {
            ClassBD _cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string _text_err="";
            try
            {
                
                //--liste stocks
                DataTable _dt_stocks = new DataTable();
                // The stock list is read before the transaction starts; each new article later
                // gets one stock_article line per stock in it.
                _cBD.Cmd.CommandText = "select * from stock";
                _cBD.DataAdapter.SelectCommand = _cBD.Cmd;
                _cBD.DataAdapter.Fill(_dt_stocks);

                //requetes
                int _famille = Convert.ToInt32(fam_ultraTextEditor1.Text);
                // art_famille comes from the text box parsed just above (default "1"); non-numeric
                // text makes Convert.ToInt32 throw before any insert. art_valeur_stk is written as
                // a literal 0.
                string _rqArt = " insert into article(art_id,art_libelle,art_famille, art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, art_date_creation,art_util, art_actif, art_type,art_coeff_port,art_fournisseur,art_valeur_stk,art_capacite,art_unite )  values(@art_id,@art_libelle,@art_famille,@art_puaht,@art_pruht,@art_puvttc,@art_tva, @art_code_gestion,@art_valorisation_stock,@art_stock_min, @art_unite_commande,@art_date_creation, @art_util,@art_actif, @art_type,@art_coeff_port,@art_fournisseur,0,@art_capacite,@art_unite  )";
                string _rqArtRef = "insert into prix_cli_ht(pch_art,pch_prix_ht) values(@art_id,@pch_prix_ht)";
                
                // Parameters are added once; per-row values are overwritten in the loop, while
                // fixed ones such as active "O", minimum stock 0 and creation time stay shared by
                // all rows.
                _cBD.AjouterParam("@art_id", DBNull.Value);
                _cBD.AjouterParam("@art_libelle", DBNull.Value);
                _cBD.AjouterParam("@art_famille",DBNull.Value);
                _cBD.AjouterParam("@art_puaht", DBNull.Value);
                _cBD.AjouterParam("@art_pruht", DBNull.Value);
                _cBD.AjouterParam("@art_puvttc", DBNull.Value);
                _cBD.AjouterParam("@art_tva", DBNull.Value);
                _cBD.AjouterParam("@art_code_gestion", "O");
                _cBD.AjouterParam("@art_valorisation_stock", "O");
                _cBD.AjouterParam("@art_stock_min", 0);
                _cBD.AjouterParam("@art_unite_commande", 1);
                _cBD.AjouterParam("@art_date_creation", DateTime.Now);
                _cBD.AjouterParam("@art_util", Class_user._id);
                _cBD.AjouterParam("@art_actif", "O");
                _cBD.AjouterParam("@art_type", "");
                _cBD.AjouterParam("@art_fournisseur", DBNull.Value);
                _cBD.AjouterParam("@art_coeff_port", 1);
                _cBD.AjouterParam("@art_valeur_stk", 0);
                _cBD.AjouterParam("@art_capacite", DBNull.Value);
                _cBD.AjouterParam("@art_unite", DBNull.Value);
                _cBD.AjouterParam("@ra_ref", DBNull.Value);
                _cBD.AjouterParam("@pch_prix_ht", DBNull.Value);

                //recup table tva
                DataTable _dtTVA = new DataTable();
                _cBD.Cmd.CommandText = "select * from tva";
                _cBD.DataAdapter.SelectCommand = _cBD.Cmd;
                _cBD.DataAdapter.Fill(_dtTVA);
                // The connection is opened only after the two plain reads; every later command
                // runs inside this transaction.
                _cBD.Cmd.Connection.Open();
                _cBD.Trans = _cBD.Cmd.Connection.BeginTransaction();
                _cBD.Cmd.Transaction = _cBD.Trans;
                ClassBD.ChargerUtilCour(_cBD, Class_user._id);

                //recupmax id article
                _cBD.Cmd.CommandText = "select case when max(art_id) is null then 0 else max(art_id) end from article";
                // An empty article table gives 0, so the first imported article gets id 1.
                int _maxID = Convert.ToInt32(_cBD.Cmd.ExecuteScalar());


                foreach (UltraGridRow gridRow in ultraGrid.Rows)
                {
                    _maxID++;
                    string _text = gridRow.Cells["lib"].Text.Trim();
                    // Designations longer than 30 characters are cut to their first 30.
                    if (_text.Length > 30) _text = _text.Substring(0,30);

                    decimal _art_puaht = Convert.ToDecimal(gridRow.Cells["pruht"].Value.ToString().Replace(".",","));
                    decimal _art_puvttc = Convert.ToDecimal(gridRow.Cells["pvttc"].Value.ToString().Replace(".",","));
                    // Looks up the rate by tva_id and divides by 100 (20 → 0.20). An id missing
                    // from the tva table leaves Select empty, so [0] throws and the general catch
                    // handles it.
                    decimal _taux_tva = Convert.ToDecimal(_dtTVA.Select("tva_id=" + gridRow.Cells["tva"].Text)[0]["tva_taux"]) / 100;
                    // The sheet price is multiplied by one plus the rate: 12.35 at 0.20 gives
                    // 14.82.
                    decimal _art_puvttc_calc = Math.Round(_art_puvttc * (1+ _taux_tva), 2, MidpointRounding.AwayFromZero); 


                    _cBD.Cmd.Parameters["@art_id"].Value = _maxID;
                    _cBD.Cmd.Parameters["@art_libelle"].Value = _text;
                    _cBD.Cmd.Parameters["@art_famille"].Value = _famille;

                    //calcul du cout ht
                    _cBD.Cmd.Parameters["@art_puaht"].Value = _art_puaht;
                    // Both purchase-price columns get the halved price computed in lire_excel.
                    _cBD.Cmd.Parameters["@art_pruht"].Value = _art_puaht;
                    //calcul du prix public ht
                    _cBD.Cmd.Parameters["@art_puvttc"].Value = _art_puvttc_calc;

                    //--capacité et unité de capacité--
                    decimal _capacite_number;
                    _capacite_number = 0;
                    string _unite_number="";
                    // Null or DBNull capacity or unit count as absent, and then both database
                    // columns are set to DBNull.
                    if (gridRow.Cells["capa"].Value != null && gridRow.Cells["capa"].Value != DBNull.Value)
                    {
                        _capacite_number = Convert.ToDecimal(gridRow.Cells["capa"].Value);
                    }
                    else _capacite_number = 0;

                    if (gridRow.Cells["unite"].Value != null && gridRow.Cells["unite"].Value != DBNull.Value)
                    {
                        _unite_number = gridRow.Cells["unite"].Value.ToString().ToUpper();
                    }
                    else _unite_number = "";

                    if (_capacite_number != 0 && _unite_number != "")
                    {
                        long _reste;
                        long _quot;
                        _quot = (long)_capacite_number * 100; 
                        Math.DivRem(_quot, 1, out _reste);
                        // When _reste is non-zero, kilograms become grams and litres millilitres
                        // (1.5 KG → 1500 GR); any other unit only shows a message and is stored as
                        // is.
                        if (_reste != 0)
                        {
                            if (_unite_number.ToUpper() == "KG")
                            {
                                _capacite_number = _capacite_number * 1000;
                                _unite_number = "GR";
                            }
                            else if (_unite_number.ToUpper() == "L")
                            {
                                _capacite_number = _capacite_number * 1000; ;
                                _unite_number = "ML";
                            }
                            else MessageBox.Show(" probleme unite ligne " + (gridRow.Index + 1) + " lib=" + _text +"capa="+ _capacite_number.ToString() + " unite= " + _unite_number );
                        }
                        _cBD.Cmd.Parameters["@art_capacite"].Value = _capacite_number;
                        _cBD.Cmd.Parameters["@art_unite"].Value = _unite_number;
                    }
                    else
                    {
                        _cBD.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                        _cBD.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                    }

                    //----enregistrement--
                    _cBD.Cmd.Parameters["@art_tva"].Value = Convert.ToInt32(gridRow.Cells["tva"].Value);

                    _cBD.Cmd.CommandText = _rqArt;
                    _cBD.Cmd.ExecuteNonQuery();
                    //ref_article
                    string[] _liste_ref = gridRow.Cells["ref"].Text.Trim().Split('!');
                    int _ra_id = 0;
                    foreach (string _sRef in _liste_ref)
                    {
                        // Pieces of one character or fewer are skipped. ra_id counts the kept
                        // pieces from 1, and a reference already in ref_article is not inserted
                        // again, though ra_id still advances.
                        if (_sRef.Trim().Length > 1)
                        {
                            _ra_id++;
                            _cBD.Cmd.Parameters["@ra_ref"].Value = _sRef;
                            // Kept so a database error can be logged with the grid row,
                            // designation and reference being written.
                            _text_err = " ligne=" + gridRow.Index + " lib=" + _text + " ref=" + _sRef + " ; ra_id=" + _ra_id;
                            _cBD.Cmd.CommandText = " if not exists (select ra_ref from ref_article where ra_ref=@ra_ref) insert into ref_article (ra_art,ra_id,ra_ref) values (@art_id," + _ra_id + ",@ra_ref)";
                            _cBD.Cmd.ExecuteNonQuery();
                        }
                    }

                    foreach (DataRow reader in _dt_stocks.Rows)
                    {
                            // Creates a zero-quantity line for the new article in every stock read
                            // at the start.
                            _cBD.Cmd.CommandText = " insert into stock_article (sa_art,sa_ref,sa_qte,sa_stock) values(@art_id,1,0," + reader["stk_id"] + ") ";
                            _cBD.Cmd.ExecuteNonQuery();
                    }

                    //enr prix_cli_ht

                    _cBD.Cmd.CommandText = _rqArtRef;
                    // The customer price stored is the sheet price itself, not the rate-adjusted
                    // value written to art_puvttc.
                    _cBD.Cmd.Parameters["@pch_prix_ht"].Value = _art_puvttc;
                    _cBD.Cmd.ExecuteNonQuery();


                }

                // After the commit, the article and reference tables are reloaded so other forms
                // see the new articles.
                _cBD.Trans.Commit();
                _cBD.Cmd.Connection.Close();
                Class_params.data.ref_articleTableAdapter1.Fill(Class_params.data.gestion_comm1.ref_article);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                MessageBox.Show("Créations articles effectuées avec succès !");

                // Sets OK as the form's result and disposes the form, which closes it.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
                  
            }
            catch (System.Data.Common.DbException sqlEx)
            {
                // Rolls back every insert done so far, so a failing row leaves no article from
                // this import.
                if (_cBD.Trans != null)
                    _cBD.Trans.Rollback();
                _cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(_text_err + "\n" + sqlEx.ToString(), Class_societe._nom_courant + " " + 585);

            }
            catch (Exception ex)
            {
                // Other exceptions, including bad conversions, are only logged.
                ClassErreur.Erreur(_text_err + "\n" + ex.ToString(), Class_societe._nom_courant + " v." + 585);
            }
            finally
            {
                // Runs on every path, including the early Close calls above.
                _cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Reading the file starts as soon as the form loads.
        /// </summary>
        private void Form_recup_article_excel_Load(object sender, EventArgs e)
        {
            lire_excel();
        }

        /// <summary>
        /// Visible only after lire_excel has finished without error.
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            creation_articles();
        }

       
    }
}

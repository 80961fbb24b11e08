/*
 * Lets a user edit, for each article, the points added and withdrawn (standard and PRO) in a grid
 * bound to the PointsArticlesZotSpot table, and saves the changed rows to the database. Loading
 * fills the dataset through the table adapter. Cell edits, bulk values applied from the header
 * fields and image paths picked by double-click all mark a row by setting its Tag to "M" and
 * painting it yellow. Enregistrer writes only marked rows into points_article and image_article
 * inside one transaction, then sends reward data for marked rows that have withdrawal points, and
 * finally clears every mark. Printing, Excel export and Ctrl shortcuts all work on the same grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Drawing;
using Infragistics.Win.Misc;
using System.Drawing.Imaging;
namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    /// <summary>
    /// Form whose grid, filter box and bulk-entry fields share one in-memory table; the row Tag "M"
    /// is the only link between editing and saving.
    /// </summary>
    public class FormPointsArticles : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Dataset, binding source and table adapter form the chain dataSet_article →
        /// pointsArticlesZotSpotBindingSource → ultraGrid; Raz fills the table and the grid shows
        /// it through the binding source.
        /// </summary>
        private datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource pointsArticlesZotSpotBindingSource;
        private datasets.DataSet_articleTableAdapters.PointsArticlesZotSpotTableAdapter pointsArticlesZotSpotTableAdapter;
        /// <summary>
        /// Standard points to add, copied by AppliquerPoints into every visible row; its mask
        /// allows at most four digits.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ajoutPultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Standard points to withdraw; AppliquerPoints copies it only when it is above zero, so a
        /// 0 leaves each row's current value unchanged.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit retraitPultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        /// <summary>
        /// Text typed here drives FiltrerArt on every change; its 30-character limit caps the
        /// filter prefix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor artUltraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Used by ultraGrid_DoubleClickCell to choose an image file for the read-only path column.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripButton paramtoolStripButton1;
        /// <summary>
        /// PRO withdrawal points, applied like the standard withdrawal field: only when greater
        /// than zero.
        /// </summary>
        private UltraMaskedEdit retraitProultraMaskedEdit2;
        /// <summary>
        /// PRO points to add, always copied to visible rows, the same as the standard add field.
        /// </summary>
        private UltraMaskedEdit ajoutProultraMaskedEdit1;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// Evaluates the grid's Marge column formula; the grid is linked to it through its
        /// CalcManager property.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;

        // constructeur
        public FormPointsArticles()
        {
            // Appliquer_couleur runs after InitializeComponent so every control it receives
            // already exists.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
           
        }


        /// <summary>
        ///  fonction qui initialise le formulaire
        ///  </summary>
        private void Raz()
        {
            try
            {
                // The adapter has ClearBeforeFill set, so a new fill replaces the rows instead of
                // appending to them, and any unsaved marks are lost with the old rows.
                pointsArticlesZotSpotTableAdapter.Fill(dataSet_article.PointsArticlesZotSpot);
                
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and program version rather than
                // rethrown, so the form stays open with an empty or partly filled grid.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// fonction qui permet d'appliquer les points sur la grille en mémoire
        /// </summary>
        private void AppliquerPoints()
        {
            try
            {
                // Nothing is written to the database here; the user must still save with
                // Enregistrer.
                if (MessageBox.Show("Attention ceci ne va pas enregistrer le spoints mais permet simplement d'aller plus vite pour les renseigner\nÊtes vous sûr(e) de vouloir appliquer les points a ajouter et a retirer sur les lignes apparentes ?", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (UltraGridRow ugr in ultraGrid.Rows)
                    {
                        // Only rows left visible by FiltrerArt's StartsWith filter are changed, so
                        // filtering first limits the bulk update to matching articles.
                        if (!ugr.IsFilteredOut)
                        {
                            // Setting a cell Value raises the grid's AfterCellUpdate, which is
                            // what tags these rows "M" for saving. A field value above 32767 makes
                            // Convert.ToInt16 throw; the catch logs it, and rows already processed
                            // keep their new values.
                            ugr.Cells["pa_points_ajout"].Value = Convert.ToInt16(ajoutPultraMaskedEdit1.Value);
                            ugr.Cells["pa_points_ajout_pro"].Value = Convert.ToInt16(ajoutProultraMaskedEdit1.Value);
                            // A withdrawal of 0 is treated as "no change", e.g. add 1 and withdraw
                            // 0 sets the add columns to 1 and leaves both withdrawal columns as
                            // they were.
                            if(Convert.ToInt16(retraitProultraMaskedEdit2.Value)> 0)
                                ugr.Cells["pa_points_retrait_pro"].Value = Convert.ToInt16(retraitProultraMaskedEdit2.Value);
                            if(Convert.ToInt16(retraitPultraMaskedEdit1.Value)>0)
                                ugr.Cells["pa_points_retrait"].Value = Convert.ToInt16(retraitPultraMaskedEdit1.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// Permet d'enregistrer
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer()
        {
            // A new connection object is built for each save from the current database type,
            // catalog, server and instance.
            BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
            bool commited = false;

            try
            {
                // Pushes any cell still in edit mode into its row before the loop reads the
                // values, so the last edit is also saved.
                ultraGrid.UpdateData();
                classBD.Cmd.Connection.Open();
                // on demarre la transation
                classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                classBD.Cmd.Transaction = classBD.Trans;
                // Loads the current user id into the open connection before any write; this needs
                // the connection and transaction to be set up first.
                BraleZo.BD.ClassBD.ChargerUtilCour(classBD, BraleZo.Utilisateur.Class_user._id);

              
                    // Upsert: the points row for the article is inserted when missing and updated
                    // otherwise, so saving the same row twice gives the same result.
                    string repl_ok = " if not exists ( select pa_art from points_article where pa_art=@pa_art) insert into points_article (pa_art,pa_points_ajout,pa_points_retrait,pa_points_ajout_pro,pa_points_retrait_pro)  values (@pa_art,@pa_points_ajout,@pa_points_retrait,@pa_points_ajout_pro,@pa_points_retrait_pro)  else  update points_article  set pa_points_ajout=@pa_points_ajout , pa_points_retrait=@pa_points_retrait ,pa_points_ajout_pro=@pa_points_ajout_pro,pa_points_retrait_pro=@pa_points_retrait_pro  where pa_art=@pa_art ";
                    string strImg = " if not exists (select ia_art from image_article where ia_art=@pa_art)  insert into image_article (ia_art,ia_path) values (@pa_art,@path) else update image_article set ia_path=@path where ia_art=@pa_art ";
                    // Parameters are declared once with DBNull and only their values are changed
                    // per row; the same command object serves both SQL texts by swapping
                    // CommandText.
                    classBD.AjouterParam("@pa_art", System.DBNull.Value);
                    classBD.AjouterParam("@pa_points_ajout", System.DBNull.Value);
                    classBD.AjouterParam("@pa_points_retrait", System.DBNull.Value);
                    classBD.AjouterParam("@path", System.DBNull.Value);
                    classBD.AjouterParam("@pa_points_ajout_pro", System.DBNull.Value);
                    classBD.AjouterParam("@pa_points_retrait_pro", System.DBNull.Value);
                    int nb = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                    {
                        // Unmarked rows are skipped, so nb counts only rows actually written; e.g.
                        // three yellow rows give "3 lignes modifiées".
                        if (ugr.Tag != null && ugr.Tag.ToString() == "M")
                        {
                        nb++;
                        classBD.Cmd.Parameters["@pa_art"].Value = ugr.Cells["art_id"].Value;
                        classBD.Cmd.Parameters["@pa_points_ajout"].Value = ugr.Cells["pa_points_ajout"].Value;
                        classBD.Cmd.Parameters["@pa_points_retrait"].Value = ugr.Cells["pa_points_retrait"].Value;
                        classBD.Cmd.Parameters["@pa_points_ajout_pro"].Value = ugr.Cells["pa_points_ajout_pro"].Value;
                        classBD.Cmd.Parameters["@pa_points_retrait_pro"].Value = ugr.Cells["pa_points_retrait_pro"].Value;
                        classBD.Cmd.CommandText = repl_ok;
                        classBD.Cmd.ExecuteNonQuery();
                        // An empty or blank path leaves image_article untouched; @path keeps the
                        // previous row's value, but it is only used when this row sets it again.
                        if (ugr.Cells["path"].Text.Trim().Length > 0)
                        {
                            classBD.Cmd.Parameters["@path"].Value = ugr.Cells["path"].Text.Trim();
                            classBD.Cmd.CommandText = strImg;
                            classBD.Cmd.ExecuteNonQuery();
                        }
                    }
                    }
                    // on termine la transaction sans erreur
                    classBD.Trans.Commit();
                    // Set right after Commit so the DbException handler never tries to roll back a
                    // transaction that has already been committed.
                    commited = true;
                    classBD.Cmd.Connection.Close();
                    foreach (UltraGridRow ugr in ultraGrid.Rows)
                    {
                        if (ugr.Tag != null && ugr.Tag.ToString() == "M")
                        {
                            // Only marked rows with a withdrawal above 0 produce reward data; a
                            // DBNull withdrawal is checked first so Convert.ToInt32 is never given
                            // DBNull.
                            if (!(ugr.Cells["pa_points_retrait"].Value is DBNull) && Convert.ToInt32(ugr.Cells["pa_points_retrait"].Value) > 0)
                            {
                                string imgBase64 = "";
                                // With no image path the reward is sent with an empty image
                                // string; ImageToBase64WithFormat also returns "" when the file
                                // cannot be read.
                                if(ugr.Cells["path"].Text.Trim().Length > 0)
                                    imgBase64 = ImageToBase64WithFormat(ugr.Cells["path"].Text.Trim());
                                
                                string reference = ugr.Cells["art_id"].Text;
                                string name = ugr.Cells["art_libelle"].Text.Trim();
                                string decription = ugr.Cells["Description"].Text.Trim();
                                int points_needed_for_reward = Convert.ToInt32(ugr.Cells["pa_points_retrait"].Value);
                                // A missing PRO withdrawal is sent as 0 rather than failing the
                                // conversion.
                                int pro_points_needed_for_reward = ugr.Cells["pa_points_retrait_pro"].Value is DBNull ? 0 : Convert.ToInt32(ugr.Cells["pa_points_retrait_pro"].Value);
                                int igraal_reward = 0;
                                // Stock total is rounded to a whole number with halves away from
                                // zero, e.g. 2.5 becomes 3 and -2.5 becomes -3; art_id text must
                                // parse as an integer.
                                int qty = (int)Math.Round(new ClassArticle(Convert.ToInt32(reference), true, classBD)._art_stk_tot,0, MidpointRounding.AwayFromZero);  

                                // The result of CheckRewardExist decides between updating and
                                // adding; the two calls take their arguments in a different order,
                                // with quantity placed differently.
                                if (CheckRewardExist(reference))
                                {
                                    UpdateReward(reference, name, decription, qty, points_needed_for_reward, pro_points_needed_for_reward, imgBase64);
                                }
                                else
                                {
                                    AddReward(reference, name, decription, points_needed_for_reward, pro_points_needed_for_reward, igraal_reward,qty,imgBase64);
                                }
                            }
                        }
                    }
                    
                    MessageBox.Show("Enregistrement effectué avec succès ! " + nb.ToString() + " lignes modifiées");
                    // Runs only after every write and reward call succeeded, so a failure leaves
                    // the rows yellow and tagged, ready for another save.
                    foreach (UltraGridRow ugr in ultraGrid.Rows)
                    {
                        ugr.Tag = null;
                        ugr.Appearance.BackColor = Color.White;
                    }
                    return true;
               

            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors reach this rollback. It runs only while a transaction was
                // started and not yet committed.
                if (classBD.Trans != null && !commited)
                    classBD.Trans.Rollback();
                // The finally block closes the connection again as well.
                classBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
                return false;
            }
            catch (Exception ex)
            {
                // Any other error ends the save with false; the rows keep their "M" tags.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
                return false;
            }
            finally
            {
                classBD.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// fonction qui permet de filtrer l'article
        /// </summary>
        private void FiltrerArt()
        {
            try
            {
                // Previous conditions are cleared first, so an empty search box shows every row
                // again.
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Clear();
                // Matches the start of the article label, e.g. "VIN" keeps "VIN ROUGE" but not
                // "GRAND VIN".
                if (artUltraTextEditor1.Text.Trim().Length > 0)
                    ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Add(FilterComparisionOperator.StartsWith, artUltraTextEditor1.Text.Trim());
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// permet d'imprimer
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // An empty grid opens no print dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centered
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();

                    // imprimer le nom de la societé
                    ultraGridPrintDocument1.Header.TextLeft = ("\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )");

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        ///  fonction qui exporte vers excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // A "/" in the form title would be read as a folder separator, so it is replaced
                // in the proposed file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the computed Marge column is written as values rather
                    // than as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false; 
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }
      
        public static bool CheckRewardExist(string reward_id)
        {
           
            return false;
        }

        public static void AddReward(string customer_reward_id, string name, string description,int points_required, int  pro_points_required,int type_of_reward,int quantity,string image)
        {
          
        }

        public static void UpdateReward(string customer_reward_id, string name, string description,  int quantity, int points_required, int pro_points_required, string image)
        {
          
        }



        /// <summary>
        /// Loads any image the file decoder can read, re-encodes it as PNG and returns it as a data
        /// URI; on any error it logs the error and returns "".
        /// </summary>
        public static string ImageToBase64WithFormat(string path)
        {

            try
            {
                Image img = Image.FromFile(path);
                ImageFormat format = ImageFormat.Png;
                using (MemoryStream ms = new MemoryStream())
                {
                    img.Save(ms, format);
                    string base64String = Convert.ToBase64String(ms.ToArray());
                    return "data:image/png;base64," + base64String;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
                return "";
            }
        }



        private void Form_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work even while the grid or an
                // editor has focus.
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
                    else if (e.KeyCode == Keys.S)
                    {
                        // The bool result is ignored here; success and failure are already
                        // reported to the user inside Enregistrer.
                        Enregistrer();
                    }

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            } catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void Form_model_Load(object sender, EventArgs e)
        {
            // Data is loaded on Load rather than in the constructor, after the form's controls
            // have been initialized.
            Raz();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
                Enregistrer();
        }

        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // si modification de cellule on marque la ligne comme modifiée
                if (e.Cell.OriginalValue != e.Cell.Value)
                {
                    e.Cell.Row.Tag = "M";
                    e.Cell.Row.Appearance.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void ultraGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter moves to the next cell, as Tab does.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            } catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void ultraGrid_AfterCellActivate(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Together with the Enter-to-Tab handler this skips read-only columns: NoEdit
                // cells send another Tab, and editable cells open directly in edit mode.
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.CanEnterEditMode == true)
                    {
                        ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            } catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            AppliquerPoints();
        }

        private void artUltraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FiltrerArt();
        }

        private void ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                // The path column is NoEdit, so choosing a file here is the only way to set it;
                // assigning Value also marks the row through AfterCellUpdate.
                if(e.Cell.Column.Key== "path")
                {
                    if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Stores the full file path chosen by the user; Enregistrer later trims it
                        // and reads the image from that path.
                        e.Cell.Value = openFileDialog1.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        private void paramtoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_param_zotspot FRM = new Form_param_zotspot();
                // Shown modeless, so this form stays usable while the settings form is open.
                FRM.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        // overriden methods
        protected override void Dispose(bool disposing)
        {
            // Releases components registered in the container, including the exporter, print
            // document and calc manager created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid layout: 19 columns in the main band with read-only article columns, and
        /// a Marge formula round(art_puvttc/(1+tva_taux/100) - art_puaht, 2), e.g. 12 TTC at 20%
        /// with 8 HT gives 12/1.2 - 8 = 2.00. Constraints are off on the dataset, and the adapter
        /// clears the table before each fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPointsArticles));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PointsArticlesZotSpot", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pa_points_ajout");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pa_points_retrait");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pa_points_ajout_pro");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pa_points_retrait_pro");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.paramtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.retraitProultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ajoutProultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.artUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.retraitPultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ajoutPultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pointsArticlesZotSpotBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new datasets.DataSet_article();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.pointsArticlesZotSpotTableAdapter = new datasets.DataSet_articleTableAdapters.PointsArticlesZotSpotTableAdapter();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointsArticlesZotSpotBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.paramtoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // paramtoolStripButton1
            // 
            this.paramtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.paramtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("paramtoolStripButton1.Image")));
            this.paramtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.paramtoolStripButton1.Name = "paramtoolStripButton1";
            this.paramtoolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.paramtoolStripButton1.Text = "Paramètres";
            this.paramtoolStripButton1.Click += new System.EventHandler(this.paramtoolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.retraitProultraMaskedEdit2);
            this.ultraGroupBox4.Controls.Add(this.ajoutProultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.artUltraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.retraitPultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ajoutPultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 120);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // retraitProultraMaskedEdit2
            // 
            this.retraitProultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.retraitProultraMaskedEdit2.InputMask = "nnnnn";
            this.retraitProultraMaskedEdit2.Location = new System.Drawing.Point(642, 40);
            this.retraitProultraMaskedEdit2.Name = "retraitProultraMaskedEdit2";
            this.retraitProultraMaskedEdit2.Size = new System.Drawing.Size(65, 26);
            this.retraitProultraMaskedEdit2.TabIndex = 60;
            this.retraitProultraMaskedEdit2.Text = "0";
            // 
            // ajoutProultraMaskedEdit1
            // 
            this.ajoutProultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ajoutProultraMaskedEdit1.InputMask = "nnnn";
            this.ajoutProultraMaskedEdit1.Location = new System.Drawing.Point(509, 40);
            this.ajoutProultraMaskedEdit1.Name = "ajoutProultraMaskedEdit1";
            this.ajoutProultraMaskedEdit1.Size = new System.Drawing.Size(52, 26);
            this.ajoutProultraMaskedEdit1.TabIndex = 59;
            this.ajoutProultraMaskedEdit1.Text = "1";
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(402, 44);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(102, 23);
            this.ultraLabel6.TabIndex = 58;
            this.ultraLabel6.Text = "Points PRO";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 79);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(549, 35);
            this.ultraLabel5.TabIndex = 57;
            this.ultraLabel5.Text = "Attention ! une fois créés les libellés et  le type ne sont plus modifiables";
            // 
            // artUltraTextEditor1
            // 
            this.artUltraTextEditor1.Location = new System.Drawing.Point(151, 40);
            this.artUltraTextEditor1.MaxLength = 30;
            this.artUltraTextEditor1.Name = "artUltraTextEditor1";
            this.artUltraTextEditor1.Size = new System.Drawing.Size(210, 28);
            this.artUltraTextEditor1.TabIndex = 56;
            this.artUltraTextEditor1.TextChanged += new System.EventHandler(this.artUltraTextEditor1_TextChanged);
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 44);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "Rechercher article : ";
            // 
            // valid_ultraButton1
            // 
            appearance5.Image = resources.GetObject("appearance13.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance5;
            this.valid_ultraButton1.Location = new System.Drawing.Point(846, 9);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 54;
            this.valid_ultraButton1.Text = "Maj grille";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // retraitPultraMaskedEdit1
            // 
            this.retraitPultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.retraitPultraMaskedEdit1.InputMask = "nnnnn";
            this.retraitPultraMaskedEdit1.Location = new System.Drawing.Point(642, 10);
            this.retraitPultraMaskedEdit1.Name = "retraitPultraMaskedEdit1";
            this.retraitPultraMaskedEdit1.Size = new System.Drawing.Size(65, 26);
            this.retraitPultraMaskedEdit1.TabIndex = 53;
            this.retraitPultraMaskedEdit1.Text = "0";
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(713, 15);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "à Retirer";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(567, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "à Ajouter";
            // 
            // ajoutPultraMaskedEdit1
            // 
            this.ajoutPultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ajoutPultraMaskedEdit1.InputMask = "nnnn";
            this.ajoutPultraMaskedEdit1.Location = new System.Drawing.Point(509, 10);
            this.ajoutPultraMaskedEdit1.Name = "ajoutPultraMaskedEdit1";
            this.ajoutPultraMaskedEdit1.Size = new System.Drawing.Size(52, 26);
            this.ajoutPultraMaskedEdit1.TabIndex = 50;
            this.ajoutPultraMaskedEdit1.Text = "1";
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(91, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(434, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Attribuer un nbre de points aux articles visibles de la liste : ";
            // 
            // ultraGroupBox2
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 145);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 358);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.pointsArticlesZotSpotBindingSource;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            appearance10.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 55;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 302;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance11;
            ultraGridColumn3.Header.Caption = "Capacité";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Unité";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 41;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance12;
            ultraGridColumn5.Header.Caption = "PUVTTC";
            ultraGridColumn5.Header.VisiblePosition = 11;
            ultraGridColumn5.Width = 60;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.Header.Caption = "PTS A AJOUTER";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 72;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance15;
            ultraGridColumn7.Header.Caption = "PTS A RETIRER";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 74;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "FAMILLE";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 138;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "Référence";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Image";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Width = 250;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance16;
            ultraGridColumn11.Header.Caption = "pts ajout pro";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 62;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance17;
            ultraGridColumn12.Header.Caption = "pts retrait pro";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Width = 62;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Width = 250;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance18;
            ultraGridColumn19.Formula = "round( [art_puvttc] /(1+ [tva_taux] /100)- [art_puaht] ,2)";
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Width = 81;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = System.Drawing.Color.Orange;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 342);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid_DoubleClickCell);
            // 
            // pointsArticlesZotSpotBindingSource
            // 
            this.pointsArticlesZotSpotBindingSource.DataMember = "PointsArticlesZotSpot";
            this.pointsArticlesZotSpotBindingSource.DataSource = this.dataSet_article;
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.EnforceConstraints = false;
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // pointsArticlesZotSpotTableAdapter
            // 
            this.pointsArticlesZotSpotTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // FormPointsArticles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 503);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormPointsArticles";
            this.Text = "Points Articles";
            this.Load += new System.EventHandler(this.Form_model_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointsArticlesZotSpotBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

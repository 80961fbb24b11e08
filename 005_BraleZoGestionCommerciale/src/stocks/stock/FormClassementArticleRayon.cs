/*
 * Shows a grid of articles where the user assigns each one a rayon and a sous rayon, then writes
 * those choices to the database. On load, Raz fills the three DataSet2 tables: rayons_articles
 * feeds the grid, and rayon and sous_rayon feed the hidden drop-downs that turn the art_rayon and
 * asr_sous_rayon ids into labels. Edits, including the bulk apply from the top panel, change only
 * the in-memory table until Enregistrer runs. Enregistrer walks every grid row inside one
 * transaction, issues update, insert or delete statements on article and article_sous_rayon,
 * commits, and reloads through Raz. Toolbar buttons and the Ctrl+S, Ctrl+P and Ctrl+X shortcuts
 * call the same private methods, and each method reports exceptions through ClassErreur instead of
 * rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters;
using BraleZo.Printings;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public class FormClassementArticleRayon : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripButton enr_toolStripButton1;
        protected internal ToolStripButton rayon_nvo_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to rayonsarticlesBindingSource, so its rows are the dataSet2.rayons_articles rows;
        /// the art_rayon and asr_sous_rayon columns are DropDownList cells backed by the two hidden
        /// drop-downs.
        /// </summary>
        private UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// EnforceConstraints is false, so filling the tables one after another does not fail on
        /// relations between them.
        /// </summary>
        private DataSet2 dataSet2;
        private BindingSource rayonsarticlesBindingSource;
        private rayons_articlesTableAdapter rayons_articlesTableAdapter;
        /// <summary>
        /// Never shown on screen; the grid uses it as the lookup list for art_rayon, showing
        /// ray_libelle and storing ray_id.
        /// </summary>
        private UltraDropDown ray_ultraDropDown1;
        private BindingSource rayonBindingSource;
        private rayonTableAdapter rayonTableAdapter;
        /// <summary>
        /// Lookup list for asr_sous_rayon, showing sray_libelle and storing sray_id.
        /// </summary>
        private UltraDropDown sous_ray_ultraDropDown1;
        private BindingSource sousrayonBindingSource;
        private sous_rayonTableAdapter sous_rayonTableAdapter;
        private SaveFileDialog saveFileDialog1;
        protected internal ToolStripButton sous_rayon_toolStripButton1;
        private PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripButton modifr_toolStripButton1;
        private Label label1;
        /// <summary>
        /// ValueMember is ray_id, so SelectedValue is the rayon id that AppliquerRayon writes into
        /// the grid.
        /// </summary>
        private ComboBox rayonComboBox1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;


        public FormClassementArticleRayon( )
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control is already created when the form is
            // passed in.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// The three table adapters have ClearBeforeFill set, so each call replaces the data and
        /// drops any grid edits that were not saved.
        /// </summary>
        void Raz()
        {
            try
            {
                // For the "meuble" company type the bulk-apply panel is hidden, which leaves
                // editing one row at a time as the only option.
                if (ComptaPaye.Class_societe._type_societe == "meuble")
                {
                    ultraGroupBox4.Visible = false;
                }
                sous_rayonTableAdapter.FillBy1(dataSet2.sous_rayon);
                rayonTableAdapter.Fill(dataSet2.rayon);
                // The grid table loads after both lookup tables.
                rayons_articlesTableAdapter.Fill(this.dataSet2.rayons_articles);

              

            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// The grid is reloaded only when the dialog returns OK, and that reload also drops unsaved
        /// edits.
        /// </summary>
        void ModifToutRayon()
        {
            try
            {
                GestionCommerciale.stocks.article.Form_modif_rayon frm = new GestionCommerciale.stocks.article.Form_modif_rayon();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Raz();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Changes only grid cells in memory and leaves sous rayons as they are; nothing reaches
        /// the database until Enregistrer runs.
        /// </summary>
        void AppliquerRayon()
        {
            try
            {
                if (rayonComboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un rayon !");
                    return;
                }

                if(MessageBox.Show("Êtes vous sûr(e) de vouloir appliquer le rayon sélectionné à tous les articles visibles de la grille ?","CONFIRMATION",MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        // Rows hidden by the filter row are skipped. The user can filter first,
                        // for example on Famille, to limit which articles get the new rayon.
                        if (!row.IsFilteredOut)
                        {
                            row.Cells["art_rayon"].Value = rayonComboBox1.SelectedValue;
                        }

                    }
                }
                else
                {
                    MessageBox.Show("Application des rayons annulée");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Imprimer()
        {
            try
            {
               

                // With an empty grid, no print dialog opens and nothing is printed.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines drop the left and right header text below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The print document is tied to ultraGrid and has FitWidthToPages set to
                        // 1, so every column fits on one page width.
                        ultraGridPrintDocument1.Print();
                    }


                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel()
        {
            try
            {              

                // The suggested file name is the form title plus ".xlsx".
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values instead of formulas.
                    ultraGridExcelExporter1.ExportFormulas = false ;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true after a commit and false after any exception. The callers in this form
        /// ignore the result.
        /// </summary>
        bool Enregistrer()
        {
            // Describes the row being processed and is put at the start of the logged error, so
            // the failing article and its values can be found.
            string texte_err = "";

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Pushes any cell still in edit mode into the bound row, so the loop below also
                // reads the last value typed.
                this.ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // The extra condition skips rows whose rayon has not changed. The "is null" test
                // is needed because "art_rayon<>@rayon" is never true when art_rayon is null.
                String requete = "update article set art_rayon=@rayon where art_id=@art and (art_rayon<>@rayon or art_rayon is null)";
                // Upsert on article_sous_rayon: inserts when the article has no row, otherwise
                // updates only when the stored sous rayon is different.
                String requete2 = @" if not exists (select asr_art from article_sous_rayon where asr_art=@art) " +
                @" insert into article_sous_rayon (asr_art,asr_sous_rayon) " +
                @" values (@art,@sous_rayon) " +
                @" else update article_sous_rayon set asr_sous_rayon=@sous_rayon where asr_art=@art and asr_sous_rayon<>@sous_rayon";

                // The parameters are created once and reused. Each row sets new values, and
                // CommandText is swapped between statements that share this parameter collection.
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@rayon", DBNull.Value);
                bd.AjouterParam("@sous_rayon", DBNull.Value);

                // Every row is saved, including rows hidden by the filter, unlike AppliquerRayon.
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {

                    bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["art_id"].Value);


                    // A sous rayon is kept only when the article also has a rayon. If the rayon is
                    // empty, the rayon is cleared and any sous rayon link is deleted.
                    if (row.Cells["art_rayon"].Value != null && row.Cells["art_rayon"].Value != DBNull.Value)
                    {
                        texte_err = "article=" + row.Cells["art_libelle"].Value.ToString() + " ligne " + row.Index.ToString() + " rayon " +
                        " valeur=" + row.Cells["art_rayon"].Value.ToString() +" text=" + row.Cells["art_rayon"].Text                  ;

                        bd.Cmd.Parameters["@rayon"].Value = Convert.ToInt32(row.Cells["art_rayon"].Value);
                        bd.Cmd.CommandText = requete;
                        bd.Cmd.ExecuteNonQuery();

                        if (row.Cells["asr_sous_rayon"].Value != null && row.Cells["asr_sous_rayon"].Value != DBNull.Value)
                        {
                            texte_err = "article=" + row.Cells["art_libelle"].Value.ToString() + "sous rayon ligne " + row.Index.ToString() + "  valeur=" + row.Cells["asr_sous_rayon"].Value.ToString() + " text=" + row.Cells["asr_sous_rayon"].Text;
                            bd.Cmd.Parameters["@sous_rayon"].Value = Convert.ToInt32(row.Cells["asr_sous_rayon"].Value);
                            bd.Cmd.CommandText = requete2;
                            bd.Cmd.ExecuteNonQuery();

                        }
                        else
                        {
                            // The rayon is set but the sous rayon is empty, so the article's link
                            // row is removed.
                            bd.Cmd.CommandText = "delete from article_sous_rayon where asr_art=@art";
                            bd.Cmd.ExecuteNonQuery();

                        }
                    }
                    else
                    {  bd.Cmd.CommandText = "update article set art_rayon=null where art_id=@art " +
                        " and (art_rayon is not null  )";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from article_sous_rayon where asr_art=@art";
                        bd.Cmd.ExecuteNonQuery();
                    }

                }
                // The commit comes only after all rows succeed, so a database error on any row
                // rolls back the rows already written.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès");
                // Reloads from the database, so the grid shows what was actually stored.
                Raz();
                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(texte_err+"\n"+e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(texte_err + "\n" + e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs after both the success path and the error paths. Closing a connection that
                // is already closed does nothing in ADO.NET.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// The rayon table is refilled whatever the dialog returns, so rayons added there appear in
        /// the combo box and the grid drop-down.
        /// </summary>
        void NvoRayon()
        {
            try
            {
                GestionCommerciale.stocks.article.Form_liste_rayon frm = new GestionCommerciale.stocks.article.Form_liste_rayon(false,false);
                frm.ShowDialog();
                rayonTableAdapter.Fill(dataSet2.rayon);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void NvoSousRayon()
        {
            try
            {
                // Same dialog as NvoRayon but with the second argument set to true. Afterwards the
                // sous_rayon table is refilled so the grid drop-down is current.
                GestionCommerciale.stocks.article.Form_liste_rayon frm = new GestionCommerciale.stocks.article.Form_liste_rayon(false, true);
                frm.ShowDialog();
                sous_rayonTableAdapter.Fill(dataSet2.sous_rayon);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        

        private void Form_classement_article_rayon_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ray_ultraDropDown1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// KeyPreview is true, so these shortcuts work even while the grid has focus.
        /// </summary>
        private void Form_classement_article_rayon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void rayon_nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            NvoRayon();
        }

        private void sous_rayon_toolStripButton1_Click(object sender, EventArgs e)
        {
            NvoSousRayon();
        }

        private void modifr_toolStripButton1_Click(object sender, EventArgs e)
        {
            ModifToutRayon();
        }

        /// <summary>
        /// The OK button of the top panel starts the bulk apply of the selected rayon.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            AppliquerRayon();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the components registered in the container, such as the binding sources and
            // the exporter, before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClassementArticleRayon));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_rayon", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sray_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sray_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_rayon_ref_sous_ray");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_rayon_ref_sous_ray", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asr_sous_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rayon", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ray_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ray_libelle");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rayons_articles", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon", -1, "ray_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asr_sous_rayon", -1, "sous_ray_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("famille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rayon");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sous_rayon");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ray_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sray_id");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.rayon_nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.sous_rayon_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modifr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rayonComboBox1 = new System.Windows.Forms.ComboBox();
            this.rayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new BraleZo.GestionCommerciale.datasets.DataSet2();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_ray_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.sousrayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ray_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.rayonsarticlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.rayons_articlesTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayons_articlesTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter();
            this.sous_rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.sous_rayonTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sous_ray_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousrayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ray_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayonsarticlesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.rayon_nvo_toolStripButton,
            this.sous_rayon_toolStripButton1,
            this.toolStripSeparator1,
            this.modifr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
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
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // rayon_nvo_toolStripButton
            // 
            this.rayon_nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("rayon_nvo_toolStripButton.Image")));
            this.rayon_nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rayon_nvo_toolStripButton.Name = "rayon_nvo_toolStripButton";
            this.rayon_nvo_toolStripButton.Size = new System.Drawing.Size(128, 22);
            this.rayon_nvo_toolStripButton.Text = "Nouveau rayon";
            this.rayon_nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.rayon_nvo_toolStripButton.Click += new System.EventHandler(this.rayon_nvo_toolStripButton_Click);
            // 
            // sous_rayon_toolStripButton1
            // 
            this.sous_rayon_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sous_rayon_toolStripButton1.Image")));
            this.sous_rayon_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sous_rayon_toolStripButton1.Name = "sous_rayon_toolStripButton1";
            this.sous_rayon_toolStripButton1.Size = new System.Drawing.Size(101, 22);
            this.sous_rayon_toolStripButton1.Text = "Sous rayon";
            this.sous_rayon_toolStripButton1.ToolTipText = "Nouvel Article";
            this.sous_rayon_toolStripButton1.Click += new System.EventHandler(this.sous_rayon_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // modifr_toolStripButton1
            // 
            this.modifr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.modifr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("modifr_toolStripButton1.Image")));
            this.modifr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modifr_toolStripButton1.Name = "modifr_toolStripButton1";
            this.modifr_toolStripButton1.Size = new System.Drawing.Size(203, 22);
            this.modifr_toolStripButton1.Text = "Modif de rayon vers un autre";
            this.modifr_toolStripButton1.Click += new System.EventHandler(this.modifr_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance4;
            this.ultraGroupBox4.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.label1);
            this.ultraGroupBox4.Controls.Add(this.rayonComboBox1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 51);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(656, 9);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 6;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(371, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Appliquer le rayon aux articles figurant dans la liste :";
            // 
            // rayonComboBox1
            // 
            this.rayonComboBox1.DataSource = this.rayonBindingSource;
            this.rayonComboBox1.DisplayMember = "ray_libelle";
            this.rayonComboBox1.FormattingEnabled = true;
            this.rayonComboBox1.Location = new System.Drawing.Point(394, 9);
            this.rayonComboBox1.Name = "rayonComboBox1";
            this.rayonComboBox1.Size = new System.Drawing.Size(236, 28);
            this.rayonComboBox1.TabIndex = 0;
            this.rayonComboBox1.ValueMember = "ray_id";
            // 
            // rayonBindingSource
            // 
            this.rayonBindingSource.DataMember = "rayon";
            this.rayonBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.EnforceConstraints = false;
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.sous_ray_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ray_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 586);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // sous_ray_ultraDropDown1
            // 
            this.sous_ray_ultraDropDown1.DataSource = this.sousrayonBindingSource;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.sous_ray_ultraDropDown1.DisplayLayout.Appearance = appearance15;
            ultraGridBand29.ColHeadersVisible = false;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn34});
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn3});
            this.sous_ray_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.sous_ray_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.sous_ray_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.sous_ray_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_ray_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance57;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_ray_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance58;
            this.sous_ray_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_ray_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance59;
            this.sous_ray_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.sous_ray_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance63;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            appearance65.TextHAlignAsString = "Left";
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance65;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance66;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.sous_ray_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.sous_ray_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.sous_ray_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.sous_ray_ultraDropDown1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.sous_ray_ultraDropDown1.DisplayMember = "sray_libelle";
            this.sous_ray_ultraDropDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sous_ray_ultraDropDown1.Location = new System.Drawing.Point(465, 331);
            this.sous_ray_ultraDropDown1.Name = "sous_ray_ultraDropDown1";
            this.sous_ray_ultraDropDown1.Size = new System.Drawing.Size(447, 96);
            this.sous_ray_ultraDropDown1.TabIndex = 51;
            this.sous_ray_ultraDropDown1.ValueMember = "sray_id";
            this.sous_ray_ultraDropDown1.Visible = false;
            // 
            // sousrayonBindingSource
            // 
            this.sousrayonBindingSource.DataMember = "sous_rayon";
            this.sousrayonBindingSource.DataSource = this.dataSet2;
            // 
            // ray_ultraDropDown1
            // 
            this.ray_ultraDropDown1.DataSource = this.rayonBindingSource;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ray_ultraDropDown1.DisplayLayout.Appearance = appearance69;
            ultraGridBand31.ColHeadersVisible = false;
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41});
            this.ray_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ray_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ray_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance70.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.ray_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance70;
            appearance71.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ray_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance71;
            this.ray_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance72.BackColor2 = System.Drawing.SystemColors.Control;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ray_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance72;
            this.ray_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.ray_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ray_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance73;
            appearance74.BackColor = System.Drawing.SystemColors.Highlight;
            appearance74.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ray_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance74;
            this.ray_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ray_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            this.ray_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            appearance76.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ray_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance76;
            this.ray_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ray_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance77.BackColor = System.Drawing.SystemColors.Control;
            appearance77.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance77.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance77.BorderColor = System.Drawing.SystemColors.Window;
            this.ray_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance77;
            appearance78.TextHAlignAsString = "Left";
            this.ray_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance78;
            this.ray_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ray_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ray_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance79;
            this.ray_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance80.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ray_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance80;
            this.ray_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ray_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ray_ultraDropDown1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ray_ultraDropDown1.DisplayMember = "ray_libelle";
            this.ray_ultraDropDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ray_ultraDropDown1.Location = new System.Drawing.Point(465, 159);
            this.ray_ultraDropDown1.Name = "ray_ultraDropDown1";
            this.ray_ultraDropDown1.Size = new System.Drawing.Size(447, 96);
            this.ray_ultraDropDown1.TabIndex = 50;
            this.ray_ultraDropDown1.ValueMember = "ray_id";
            this.ray_ultraDropDown1.Visible = false;
            this.ray_ultraDropDown1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ray_ultraDropDown1_InitializeLayout);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.rayonsarticlesBindingSource;
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.BackColor2 = System.Drawing.Color.Transparent;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance81.BorderColor = System.Drawing.Color.White;
            appearance81.BorderColor2 = System.Drawing.Color.White;
            appearance81.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance81;
            ultraGridColumn46.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.Header.Caption = "ID";
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.Header.Caption = "Article";
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn47.Width = 302;
            ultraGridColumn48.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn48.Header.Caption = "Rayon";
            ultraGridColumn48.Header.VisiblePosition = 4;
            ultraGridColumn48.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn48.Width = 80;
            ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.Header.Caption = "Famille";
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn49.Width = 192;
            ultraGridColumn50.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn50.Header.Caption = "Sous rayon";
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn50.Width = 106;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Référence";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 187;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance82.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance82;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance83.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance83.ForeColor = System.Drawing.Color.White;
            appearance83.TextHAlignAsString = "Left";
            appearance83.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance83;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance84.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance84;
            appearance85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance85.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance85;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance86.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance86;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 570);
            this.ultraGrid.TabIndex = 49;
            // 
            // rayonsarticlesBindingSource
            // 
            this.rayonsarticlesBindingSource.DataMember = "rayons_articles";
            this.rayonsarticlesBindingSource.DataSource = this.dataSet2;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn7,
            ultraDataColumn10});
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
            // rayons_articlesTableAdapter
            // 
            this.rayons_articlesTableAdapter.ClearBeforeFill = true;
            // 
            // rayonTableAdapter
            // 
            this.rayonTableAdapter.ClearBeforeFill = true;
            // 
            // sous_rayonTableAdapter
            // 
            this.sous_rayonTableAdapter.ClearBeforeFill = true;
            // 
            // FormClassementArticleRayon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormClassementArticleRayon";
            this.RightToLeftLayout = true;
            this.Text = "CLASSEMENT DES ARTICLES PAR RAYON";
            this.Load += new System.EventHandler(this.Form_classement_article_rayon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_classement_article_rayon_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sous_ray_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousrayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ray_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayonsarticlesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

/*
 * Shows furniture articles in an editable grid bound to a typed dataset, with lookup tables behind
 * it, and writes the furniture-specific fields back to the meuble table. Raz sets two fixed value
 * lists and loads every lookup table before the article rows. Enregistrer saves every grid row
 * whose Tag is "M" in one transaction, then clears those tags. The Creer methods each add one
 * labelled entry to a lookup table, reload that table and put the new id in the active grid cell.
 * Imprimer, Excel and colonnes print the grid, export it to an .xlsx file or open a column chooser
 * on it, and every method reports failures through ClassErreur.Erreur.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public partial class FormListeMeubles : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Typed dataset that holds article_meuble, the rows shown in the grid, and all the lookup
        /// tables that Raz fills.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource articlemeubleBindingSource;
        /// <summary>
        /// Only reads article_meuble into the dataset; Enregistrer writes changes with its own SQL
        /// against the meuble table, not through this adapter.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.article_meubleTableAdapter article_meubleTableAdapter;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown specifiqueultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown natureultraDropDown2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown procedeultraDropDown3;
        private Infragistics.Win.UltraWinGrid.UltraDropDown familleultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown textileultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown animalultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown etatsurfaceultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown typefinitionultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown stylecopieultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown imitationultraDropDown1;
        /// <summary>
        /// Each lookup table has a BindingSource and a TableAdapter pair below. Raz fills every
        /// table through its adapter, and seven of them are also reloaded by a matching Creer
        /// method after it inserts a row.
        /// </summary>
        private System.Windows.Forms.BindingSource meublespecifiqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_specifiqueTableAdapter meuble_specifiqueTableAdapter;
        private System.Windows.Forms.BindingSource meublenaturefinitionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_nature_finitionTableAdapter meuble_nature_finitionTableAdapter;
        private System.Windows.Forms.BindingSource meublecuiranimalBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_animalTableAdapter meuble_cuir_animalTableAdapter;
        private System.Windows.Forms.BindingSource meubletextileBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_textileTableAdapter meuble_textileTableAdapter;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.BindingSource meubleprocedemiseoeuvreBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter meuble_procede_mise_oeuvreTableAdapter;
        private System.Windows.Forms.BindingSource meublecuiretatsurfaceBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_etat_surfaceTableAdapter meuble_cuir_etat_surfaceTableAdapter;
        private System.Windows.Forms.BindingSource meublestylecopieBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_style_copieTableAdapter meuble_style_copieTableAdapter;
        private System.Windows.Forms.BindingSource meubleimitationBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_imitationTableAdapter meuble_imitationTableAdapter;
        private System.Windows.Forms.BindingSource meublecuirtypefinitionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_type_finitionTableAdapter meuble_cuir_type_finitionTableAdapter;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem spécifiquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem procédéDeMiseEnOeuvreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem natureFinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuirAnimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuirEtatSurfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuirTypeFinitionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem styleCopieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imitationToolStripMenuItem;

        // couleur des lignes modifiées
        private Color coulModif = Color.Yellow;

        /// <summary>
        /// Builds the form and applies the shared colour settings.
        /// </summary>
        public FormListeMeubles()
        {
            // Must run first: it creates the controls held in the fields, and Appliquer_couleur
            // then receives the form with those controls in place.
            InitializeComponent();
            // appliquer les couleurs
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Resets the grid's fixed choices and reloads all data from the database. Any failure is
        /// logged and swallowed, so the grid may be left partly loaded.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The art_unite column only offers "L" and "KG", each stored and shown as the same
                // text.
                Infragistics.Win.ValueList list2 = new Infragistics.Win.ValueList();
                list2.ValueListItems.Add("L", "L");
                list2.ValueListItems.Add("KG", "KG");
                ultraGrid.DisplayLayout.Bands[0].Columns["art_unite"].ValueList = list2;
                // The m_a_monter_soi_meme column is limited to "O" or "N"; Enregistrer later
                // writes that cell's Value as it stands.
                Infragistics.Win.ValueList list3 = new Infragistics.Win.ValueList();
                list3.ValueListItems.Add("O", "O");
                list3.ValueListItems.Add("N", "N");
                ultraGrid.DisplayLayout.Bands[0].Columns["m_a_monter_soi_meme"].ValueList = list3;

                // rempllir le dataset
                meuble_cuir_type_finitionTableAdapter.Fill(dataSet_meuble.meuble_cuir_type_finition);
                // Lookup tables are filled before article_meuble, which is loaded last, so their
                // rows are already in the dataset when the article rows reach the grid.
                meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);
                meuble_cuir_etat_surfaceTableAdapter.Fill(dataSet_meuble.meuble_cuir_etat_surface);
                meuble_procede_mise_oeuvreTableAdapter.Fill(dataSet_meuble.meuble_procede_mise_oeuvre);
                familleTableAdapter.Fill(dataSet_meuble.famille);
                meuble_textileTableAdapter.Fill(dataSet_meuble.meuble_textile);
                meuble_cuir_animalTableAdapter.Fill(dataSet_meuble.meuble_cuir_animal);
                meuble_nature_finitionTableAdapter.Fill(dataSet_meuble.meuble_nature_finition);
                meuble_specifiqueTableAdapter.Fill(dataSet_meuble.meuble_specifique);
                article_meubleTableAdapter.Fill(dataSet_meuble.article_meuble);
            }
            catch (Exception error)
            {
                // The log text combines the exception with the current company name and program
                // version; nothing is rethrown, so callers see no failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);

            }
        }

        // enregistrer
        public bool Enregistrer()
        {
            // Each save uses a fresh ClassBD built from the connection settings in Class_var; its
            // Cmd, Trans and parameters belong to this call only. Returns true after a commit,
            // false after any logged exception.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes any cell still being edited into the grid's row data, so the Text and
                // Value reads below see the latest input.
                ultraGrid.UpdateData();

                // The connection is opened here and closed again in the finally block on every
                // path.
                bd.Cmd.Connection.Open();
                // demarrer la transaction
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // The command must carry the transaction, otherwise its statements would run
                // outside it.
                bd.Cmd.Transaction = bd.Trans;
                // Loads the current user id into this connection inside the transaction, before
                // any delete, insert or update runs.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // supprimer la ligne
                string supp = "delete from meuble where m_art=@m_art";


                // insertion ou mise à jour dans meuble
                String insert = " if not exists (select m_art from meuble where m_art=@m_art) "
                 + " insert into meuble (m_art,m_eco_mobilier,m_dimensions,m_materiau, m_a_monter_soi_meme,m_dimension_apres_transformation,m_specifique, "
                 + " m_procede_mise_oeuvre,m_nature_finition,m_textile,m_cuir_animal, "
                 + " m_cuir_etat_surface,m_cuir_type_finition,m_style_copie,m_imitation) "
                 + " values (@m_art,@m_eco_mobilier,@m_dimensions,@m_materiau, @m_a_monter_soi_meme,@m_dimension_apres_transformation,@m_specifique, "
                 + " @m_procede_mise_oeuvre,@m_nature_finition,@m_textile,@m_cuir_animal, "
                 + " @m_cuir_etat_surface,@m_cuir_type_finition,@m_style_copie,@m_imitation) "
            + " else update meuble set "
                 + " m_eco_mobilier=@m_eco_mobilier,m_dimensions=@m_dimensions,m_materiau=@m_materiau, m_a_monter_soi_meme=@m_a_monter_soi_meme,m_dimension_apres_transformation=@m_dimension_apres_transformation,m_specifique=@m_specifique, "
                 + " m_procede_mise_oeuvre=@m_procede_mise_oeuvre,m_nature_finition=@m_nature_finition,m_textile=@m_textile,m_cuir_animal=@m_cuir_animal, "
                 + " m_cuir_etat_surface=@m_cuir_etat_surface,m_cuir_type_finition=@m_cuir_type_finition,m_style_copie=@m_style_copie,m_imitation=@m_imitation "
                 + " where m_art=@m_art";

                // ajouter les parametrres
                bd.AjouterParam("@m_art", DBNull.Value);
                // All fifteen parameters are created once with DBNull and reused for each row;
                // only their values change in the loop. The delete statement uses just @m_art, so
                // stale values in the others do no harm.
                bd.AjouterParam("@m_eco_mobilier", DBNull.Value);
                bd.AjouterParam("@m_dimensions", DBNull.Value);
                bd.AjouterParam("@m_materiau", DBNull.Value);
                bd.AjouterParam("@m_a_monter_soi_meme", DBNull.Value);
                bd.AjouterParam("@m_dimension_apres_transformation", DBNull.Value);
                bd.AjouterParam("@m_specifique", DBNull.Value);
                bd.AjouterParam("@m_procede_mise_oeuvre", DBNull.Value);
                bd.AjouterParam("@m_nature_finition", DBNull.Value);
                bd.AjouterParam("@m_textile", DBNull.Value);
                bd.AjouterParam("@m_cuir_animal", DBNull.Value);
                bd.AjouterParam("@m_cuir_etat_surface", DBNull.Value);
                bd.AjouterParam("@m_cuir_type_finition", DBNull.Value);
                bd.AjouterParam("@m_style_copie", DBNull.Value);
                bd.AjouterParam("@m_imitation", DBNull.Value);

                // Walks the top-level grid rows; every write happens in the single transaction
                // opened above.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid.Rows)
                {
                    // Only rows whose Tag holds "M" are saved; other rows are skipped unchanged.
                    if (rw.Tag != null && rw.Tag == "M")
                    {
                        // When all fourteen furniture cells are blank after trimming, the meuble
                        // row for this article is deleted instead of saved. For example, a user
                        // who clears every field of article 12 leaves article 12 in the list but
                        // removes its meuble row.
                        if (rw.Cells["m_eco_mobilier"].Text.Trim().Length == 0
                            && rw.Cells["m_dimensions"].Text.Trim().Length == 0
                            && rw.Cells["m_materiau"].Text.Trim().Length == 0
                            && rw.Cells["m_a_monter_soi_meme"].Text.Trim().Length == 0
                            && rw.Cells["m_dimension_apres_transformation"].Text.Trim().Length == 0
                            && rw.Cells["m_specifique"].Text.Trim().Length == 0
                            && rw.Cells["m_procede_mise_oeuvre"].Text.Trim().Length == 0
                            && rw.Cells["m_nature_finition"].Text.Trim().Length == 0
                            && rw.Cells["m_textile"].Text.Trim().Length == 0
                            && rw.Cells["m_cuir_animal"].Text.Trim().Length == 0
                            && rw.Cells["m_cuir_etat_surface"].Text.Trim().Length == 0
                            && rw.Cells["m_cuir_type_finition"].Text.Trim().Length == 0
                            && rw.Cells["m_style_copie"].Text.Trim().Length == 0
                            && rw.Cells["m_imitation"].Text.Trim().Length == 0
                            )
                        {
                            // The key comes from the article's art_id cell, so the meuble row is
                            // matched one to one with the article.
                            bd.Cmd.Parameters["@m_art"].Value = rw.Cells["art_id"].Value;
                            bd.Cmd.CommandText = supp;
                        }
                        else
                        {
                            // Otherwise the insert-or-update SQL runs: it inserts when no meuble
                            // row exists for @m_art and updates the existing row when one does, so
                            // one statement covers new and edited rows.
                            bd.Cmd.Parameters["@m_art"].Value = rw.Cells["art_id"].Value;
                            bd.Cmd.Parameters["@m_eco_mobilier"].Value = rw.Cells["m_eco_mobilier"].Value;
                            // The three free-text fields are sent as trimmed Text; the other
                            // fields send the cell Value, which for list-backed columns is the
                            // stored value rather than the shown caption.
                            bd.Cmd.Parameters["@m_dimensions"].Value = rw.Cells["m_dimensions"].Text.Trim();
                            bd.Cmd.Parameters["@m_materiau"].Value = rw.Cells["m_materiau"].Text.Trim();
                            bd.Cmd.Parameters["@m_a_monter_soi_meme"].Value = rw.Cells["m_a_monter_soi_meme"].Value;
                            bd.Cmd.Parameters["@m_dimension_apres_transformation"].Value = rw.Cells["m_dimension_apres_transformation"].Text.Trim();
                            bd.Cmd.Parameters["@m_specifique"].Value = rw.Cells["m_specifique"].Value;
                            bd.Cmd.Parameters["@m_procede_mise_oeuvre"].Value = rw.Cells["m_procede_mise_oeuvre"].Value;
                            bd.Cmd.Parameters["@m_nature_finition"].Value = rw.Cells["m_nature_finition"].Value;
                            bd.Cmd.Parameters["@m_textile"].Value = rw.Cells["m_textile"].Value;
                            bd.Cmd.Parameters["@m_cuir_animal"].Value = rw.Cells["m_cuir_animal"].Value;
                            bd.Cmd.Parameters["@m_cuir_etat_surface"].Value = rw.Cells["m_cuir_etat_surface"].Value;
                            bd.Cmd.Parameters["@m_cuir_type_finition"].Value = rw.Cells["m_cuir_type_finition"].Value;
                            bd.Cmd.Parameters["@m_style_copie"].Value = rw.Cells["m_style_copie"].Value;
                            bd.Cmd.Parameters["@m_imitation"].Value = rw.Cells["m_imitation"].Value;
                            // The command text is switched per row, because one command object
                            // serves both the delete and the insert-or-update.
                            bd.Cmd.CommandText = insert;
                        }
                        // Runs the chosen statement for this row inside the open transaction; a
                        // failure jumps to the catch blocks before any commit.
                        bd.Cmd.ExecuteNonQuery();


                    }
                }
                // Commits only after every marked row succeeded, so a save is all or nothing
                // across the grid.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The success message is shown after the commit.
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Tags are cleared only after the commit; when saving fails the rows keep "M" and
                // are sent again on the next call.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Tag != null && rw.Tag == "M")
                    {
                        rw.Tag = null;
                    }
                }

                // The caller can use true to know the data reached the database.
                return true;
            }
            catch (System.Data.Common.DbException error)
            {
                // A database error undoes every statement run so far in this save; Trans can still
                // be null if the failure came while opening or starting the transaction.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                // Logged with company name and version, then false tells the caller nothing was
                // saved.
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
                return false;
            }
            catch (Exception error)
            {
                // Any other exception is logged in the same way and also yields false.
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
                return false;
            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above.
                bd.Cmd.Connection.Close();
            }

        }




        // imprimer la liste
        // imprimer
        private void Imprimer()
        {
            // Prints the grid through the print dialog, with a heading built from the form title,
            // today's date and the company names; an empty grid prints nothing.
            try
            {
                // With zero rows no dialog appears and nothing is printed.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins on PageSettings are in hundredths of an inch, so 40 gives 0.4 inch
                    // on all four sides.
                    int marg = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                    // ajouter l'entête du docuement
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // The centred heading repeats the form title that was just set as the document
                    // name.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks move the date down below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    // Left heading shows the current company name followed by its raison sociale
                    // in brackets, also lowered by two line breaks.
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    // faire alors l'impression
                    printDialog1.Document = this.ultraGridPrintDocument1;

                    // Printing starts only when the user confirms the dialog; Cancel leaves the
                    // document unprinted.
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }

        }

        // envoyer vers excel
        private void Excel()
        {
            // Exports the grid to an .xlsx file chosen by the user; cancelling the dialog writes
            // nothing.
            try
            {
                // exporter vers excel 2007
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                // The suggested name is the form title with each "/" turned into "_", as "/"
                // cannot appear in a file name; a title "Meubles/Stock" suggests
                // "Meubles_Stock.xlsx".
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are switched off so the file receives the cell values only.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    // Writes the grid as it stands, including the user's column layout, to the
                    // chosen path.
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
        }

        // afficher la fenetre avec les colonnes à n'affciher que
        private void colonnes()
        {
            // Opens the column chooser as a modal window; it receives this grid so its choices act
            // on these columns directly.
            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes fac = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
        }

        // creer un specifique
        private void CreerSpecifique(String lib)
        {
            // Adds a label to meuble_specifique in its own transaction and selects it in the
            // active cell. The id is the current maximum ms_id plus one.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The current user is loaded before the id is read and the row is written.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // The CASE turns the NULL max of an empty table into 0, so the first entry gets id
                // 1.
                bd.Cmd.CommandText = "select case when max(ms_id) is null then 0 else max(ms_id) end from meuble_specifique";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // Example: with ms_id values 1 to 7 present, max is 7 and the new entry gets 8.
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                // Parameters are added to this call's own ClassBD, so they cannot clash with the
                // ones Enregistrer uses.
                bd.AjouterParam("@lib", lib);


                // The insert lists no column names, so it relies on the table having exactly an id
                // column followed by a label column, in that order.
                bd.Cmd.CommandText = "insert into meuble_specifique values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                // The commit comes before the reload so the refilled table already contains the
                // new row.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_specifiqueTableAdapter.Fill(dataSet_meuble.meuble_specifique);
                // Reloads meuble_specifique so the new entry appears in the grid's lists, then
                // writes its id into the active cell so the current row points to it.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                // On a database error the insert is rolled back and the active cell is left
                // unchanged.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                // Any other error, including a missing active cell at the last step, is logged and
                // swallowed.
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                // Closes the connection on every path, including after the earlier Close calls.
                bd.Cmd.Connection.Close();
            }
        }

        // creer un procede
        private void CreerProcede(String lib)
        {
            // Adds a label to meuble_procede_mise_oeuvre the same way: the id is the maximum
            // mpmo_id plus one, the row is inserted and committed, the table is reloaded and the
            // new id is placed in the active cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // An empty table gives 0 and so a first id of 1; with a maximum of 3 the new entry
                // gets 4.
                bd.Cmd.CommandText = "select case when max(mpmo_id) is null then 0 else max(mpmo_id) end from meuble_procede_mise_oeuvre";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                // Positional insert: the table is expected to hold only the id and the label, in
                // that order.
                bd.Cmd.CommandText = "insert into meuble_procede_mise_oeuvre values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_procede_mise_oeuvreTableAdapter.Fill(dataSet_meuble.meuble_procede_mise_oeuvre);
                // The reload comes first, so the list already holds the new id when it is written
                // into the active cell.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                // Rollback runs only when a transaction was actually started.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        // creer un nature de finition

        private void CreerNatureFinition(String lib)
        {
            // Adds a label to meuble_nature_finition: the new mnf_id is the current maximum plus
            // one, written in its own transaction, then the table is reloaded and the id selected
            // in the active cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // With mnf_id values up to 10 the new id is 11; an empty table starts at 1.
                bd.Cmd.CommandText = "select case when max(mnf_id) is null then 0 else max(mnf_id) end from meuble_nature_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                // As in the other lookup inserts, values are matched to columns by position.
                bd.Cmd.CommandText = "insert into meuble_nature_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_nature_finitionTableAdapter.Fill(dataSet_meuble.meuble_nature_finition);
                // Points the active grid cell at the newly created finish nature.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        // creer un textile
        private void CreerTextile(String lib)
        {
            // Adds a label to meuble_textile: the new mt_id is the current maximum plus one,
            // committed on its own, then the table is reloaded and the id written to the active
            // cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // NULL from an empty table becomes 0, so the first textile gets id 1.
                bd.Cmd.CommandText = "select case when max(mt_id) is null then 0 else max(mt_id) end from meuble_textile";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                // Two positional values, id then label.
                bd.Cmd.CommandText = "insert into meuble_textile values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_textileTableAdapter.Fill(dataSet_meuble.meuble_textile);
                // The reload makes the new textile available in the grid before the active cell
                // takes its id.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        // cuir ANIMAL
        private void CreerAnimal(String lib)
        {
            // Adds a label to meuble_cuir_animal: the id is the maximum mca_id plus one, inserted
            // and committed in its own transaction, then the table is reloaded and the id placed
            // in the active cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // With a maximum of 2 the new entry gets 3; an empty table starts at 1.
                bd.Cmd.CommandText = "select case when max(mca_id) is null then 0 else max(mca_id) end from meuble_cuir_animal";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                // The positional insert expects an id and a label column, in that order.
                bd.Cmd.CommandText = "insert into meuble_cuir_animal values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_cuir_animalTableAdapter.Fill(dataSet_meuble.meuble_cuir_animal);
                // Writes the new id into whichever grid cell is active when the call finishes.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        // cuir etat surface
        private void CreerEtatSurface(String lib)
        {
            // Adds a label to meuble_cuir_etat_surface: the id is the maximum mces_id plus one,
            // committed on its own, then the table is reloaded and the id put in the active cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // An empty table yields 0, so the first surface state gets id 1; with a maximum of
                // 5 it gets 6.
                bd.Cmd.CommandText = "select case when max(mces_id) is null then 0 else max(mces_id) end from meuble_cuir_etat_surface";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                bd.Cmd.CommandText = "insert into meuble_cuir_etat_surface values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_cuir_etat_surfaceTableAdapter.Fill(dataSet_meuble.meuble_cuir_etat_surface);
                // The reload comes first so the grid can show the new surface state once the cell
                // holds its id.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        // cuir type finition
        private void CreerTypeFinition(String lib)
        {
            // Adds a label to meuble_cuir_type_finition: the id is the maximum mctf_id plus one,
            // inserted and committed in its own transaction, then the table is reloaded and the id
            // written to the active cell.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                //ouvrir et demarrer la transaction
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                int id = 0;
                // With mctf_id values up to 4 the new entry gets 5; an empty table starts at 1.
                bd.Cmd.CommandText = "select case when max(mctf_id) is null then 0 else max(mctf_id) end from meuble_cuir_type_finition";
                id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                id++;

                // insertion dans la table
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@lib", lib);


                // Positional insert of the id and the label, matching the other lookup tables.
                bd.Cmd.CommandText = "insert into meuble_cuir_type_finition values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // rafraichir
                meuble_cuir_type_finitionTableAdapter.Fill(dataSet_meuble.meuble_cuir_type_finition);
                // Points the active grid cell at the new finish type once the reloaded table
                // contains it.
                ultraGrid.ActiveCell.Value = id;
            }
            catch (System.Data.Common.DbException error)
            {
                // On a database error the insert is undone and the grid is not changed.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            catch (Exception error)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(error.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + FormPrincipale._vers);
            }
            finally
            {
                // Closes the connection on every path, success or failure.
                bd.Cmd.Connection.Close();
            }
        }

    }
}

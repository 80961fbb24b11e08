/*
 * Imports semicolon-separated CSV files into the commercial database: families with matching
 * accounts in plan_comptable, subfamilies, and articles with their references, prices, units and
 * VAT codes. Each import opens a file dialog and skips the first line as a header. Article import
 * fills the grid with one parent row per supplier reference and child rows for its references, and
 * compares the new prices with existing articles loaded into dt_article. Enregistrer then writes
 * the grid to article, stock_article, article_sous_famille and ref_article in one transaction, so
 * it must follow an article import. The writing methods roll back on any exception and report it
 * through ClassErreur with the line or row being processed.
 */
namespace BraleZo.GestionCommerciale.stocks.article
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using Class_var = BraleZo.ComptaPaye.Class_var;

    /// <summary>
    /// State is shared between the article import and the save step: dt_article keeps the existing
    /// articles with their references, and the grid keeps one parent row per imported article with
    /// child reference rows.
    /// </summary>
    public class Form_NTEG_art_fam__VALTELIO : Form
    {
        private IContainer components;
        private Button fam_button;
        private Button button1;
        private OpenFileDialog openFileDialog1;
        private TextBox fourn_textBox1;
        private Label label1;
        private Button verif_button2;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraDataSource ultraDataSource1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private CheckBox fam_checkBox1;
        private CheckBox prix_checkBox1;
        private Button sous_fam_button2;
        private ToolStripButton enr_toolStripButton1;
        private Label label2;
        private TextBox fam_textBox1;
        /// <summary>
        /// Holds existing articles joined with their references, one row per ra_ref, and is filled
        /// by articles() and verif_articles_existant(). Enregistrer reads the highest art_id from
        /// it to number new articles, so it requires an import to have run first.
        /// </summary>
        private DataTable dt_article = new DataTable();

        public Form_NTEG_art_fam__VALTELIO()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs in two stages. The first transaction drops the foreign key from
        /// article_sous_famille and the primary key of sous_famille, then sets the subfamily id
        /// columns of four tables to int not null, then recreates both constraints; the keys are
        /// dropped first and recreated last so the column changes apply while no constraint covers
        /// them. This stage is committed before the file dialog opens, so it stays applied even
        /// when the user cancels or the import later fails.
        /// </summary>
        private void sous_familles()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string ligneCourante = "";
            StreamReader sr = null;
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                cBD.Cmd.CommandText = "alter table article_sous_famille drop constraint art_sous_fam_ref_sous_fam";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table sous_famille drop constraint sous_famille_key";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table sous_famille alter column soufam_id int not null";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table j_sous_famille alter column jsoufam_id int not null";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table article_sous_famille alter column asf_sous_fam int not null";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table j_article_sous_famille alter column jasf_sous_fam int not null";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table sous_famille add constraint sous_famille_key primary key(soufam_id)";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = "alter table article_sous_famille add constraint art_sous_fam_ref_sous_fam foreign key  (asf_sous_fam)  references sous_famille(soufam_id)";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Trans.Commit();
                // Cleared so that an exception after this commit does not make the catch block
                // roll back a transaction that is already committed.
                cBD.Trans = null;
                cBD.Cmd.Connection.Close();
                cBD.Cmd.Connection.Close();
                // Proposes sousfamille.csv as the default name. Each data line is id;label;family
                // id.
                this.openFileDialog1.FileName = "sousfamille.csv";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sr = new StreamReader(this.openFileDialog1.FileName);
                    int numLigne = 0;
                    cBD.Cmd.Connection.Open();
                    cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                    cBD.Cmd.Transaction = cBD.Trans;
                    ClassBD.ChargerUtilCour(cBD, Class_user._id);
                    // The three parameters are created once with DBNull, and only their values
                    // change per line, so every insert reuses the same parameter set.
                    cBD.AjouterParam("@soufam_id", DBNull.Value);
                    cBD.AjouterParam("@soufam_libelle", DBNull.Value);
                    cBD.AjouterParam("@soufam_famille", DBNull.Value);
                    while (!sr.EndOfStream)
                    {
                        numLigne++;
                        string ligne = sr.ReadLine();
                        if (numLigne > 1)
                        {
                            ligneCourante = ligne;
                            string[] champs = ligne.Split(new char[] { ';' });
                            // Convert.ToInt32 throws on a blank or non-numeric id or family field,
                            // and a line with fewer than three fields throws through the array
                            // index. Either case sends control to the catch block, which rolls
                            // back every subfamily inserted so far.
                            int idSousFamille = Convert.ToInt32(champs[0]);
                            string libelle = champs[1].Replace("'", " ");
                            int idFamille = Convert.ToInt32(champs[2]);
                            cBD.Cmd.Parameters["@soufam_id"].Value = idSousFamille;
                            cBD.Cmd.Parameters["@soufam_libelle"].Value = libelle;
                            cBD.Cmd.Parameters["@soufam_famille"].Value = idFamille;
                            cBD.Cmd.CommandText = " insert into sous_famille (soufam_id,soufam_libelle,soufam_famille)  values (@soufam_id,@soufam_libelle,@soufam_famille) ";
                            cBD.Cmd.ExecuteNonQuery();
                        }
                    }
                    // Commits all subfamily inserts at once. The message counts every line after
                    // the header, e.g. a file with a header and 25 data lines reports 25.
                    cBD.Trans.Commit();
                    cBD.Cmd.Connection.Close();
                    MessageBox.Show((numLigne - 1).ToString() + "sous familles importées");
                }
            }
            catch (Exception exception)
            {
                // ligneCourante holds the last data line read, so the report points at the line
                // that failed. The rollback only concerns the import transaction, because the
                // schema stage was committed and its transaction reference cleared.
                ClassErreur.Erreur(ligneCourante + "\n" + exception.ToString(), Class_societe._nom_courant + " " + 603);
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Imports families from a CSV of id;label lines inside one transaction. A snapshot of
        /// famille is used to refuse ids that already exist; these are announced and skipped
        /// without stopping the import. For each accepted line, two plan_comptable accounts are
        /// upserted before the famille insert, and the family row stores their numbers in
        /// fam_poste_produit and fam_poste_charge.
        /// </summary>
        private void familles()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string ligneCourante = "";
            StreamReader sr = null;
            try
            {
                this.openFileDialog1.FileName = "famille.csv";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sr = new StreamReader(this.openFileDialog1.FileName);
                    int numLigne = 0;
                    cBD.Cmd.Connection.Open();
                    cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                    cBD.Cmd.Transaction = cBD.Trans;
                    ClassBD.ChargerUtilCour(cBD, Class_user._id);
                    cBD.Cmd.CommandText = "select * from famille";
                    DataTable dataTable = new DataTable();
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(dataTable);
                    // @fam_actif is set once to "O" for every family inserted. The other four
                    // parameters get their values per line.
                    cBD.AjouterParam("@fam_id", DBNull.Value);
                    cBD.AjouterParam("@fam_libelle", DBNull.Value);
                    cBD.AjouterParam("@fam_poste_produit", DBNull.Value);
                    cBD.AjouterParam("@fam_poste_charge", DBNull.Value);
                    cBD.AjouterParam("@fam_actif", "O");
                    while (!sr.EndOfStream)
                    {
                        numLigne++;
                        string ligne = sr.ReadLine();
                        if (numLigne > 1)
                        {
                            ligneCourante = ligne;
                            string[] champs = ligne.Split(new char[] { ';' });
                            // Convert.ToInt16 limits ids to -32768..32767, although the result is
                            // kept in an int. A larger id throws OverflowException, and the whole
                            // import rolls back.
                            int idFamille = Convert.ToInt16(champs[0]);
                            string libelle = champs[1].Replace("'", " ");
                            // A duplicate id is reported with its line and skipped. The loop then
                            // continues with the next line, and the skipped line still counts in
                            // the final total.
                            if (dataTable.Select("fam_id=" + idFamille.ToString()).Length != 0)
                            {
                                MessageBox.Show(" Famille avec le meme ID existe deja dans la Base traitement impossible !\n" + ligneCourante);
                            }
                            else
                            {
                                cBD.Cmd.Parameters["@fam_id"].Value = idFamille;
                                cBD.Cmd.Parameters["@fam_libelle"].Value = libelle;
                                // Account numbers derive from the id. For id 12, 70700000 + 12 *
                                // 100 = 70701200 is the product account, and 60700000 + 1200 =
                                // 60701200 is the charge account.
                                cBD.Cmd.Parameters["@fam_poste_produit"].Value = 70700000 + (idFamille * 100);
                                cBD.Cmd.Parameters["@fam_poste_charge"].Value = 60700000 + (idFamille * 100);
                                // Each account is inserted if missing; otherwise its title is
                                // overwritten, so re-importing a family relabels its accounts. The
                                // title uses the label as read from the file, before any renaming
                                // below.
                                cBD.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=@fam_poste_produit)  insert into plan_comptable(pc_poste,pc_intitule)  values (@fam_poste_produit,@fam_libelle) else update plan_comptable set pc_intitule=@fam_libelle where pc_poste=@fam_poste_produit ";
                                cBD.Cmd.ExecuteNonQuery();
                                cBD.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=@fam_poste_charge) insert into plan_comptable(pc_poste,pc_intitule)  values (@fam_poste_charge,@fam_libelle) else update plan_comptable set pc_intitule=@fam_libelle where pc_poste=@fam_poste_charge ";
                                cBD.Cmd.ExecuteNonQuery();
                                // Refilled inside the transaction, so the label check below sees
                                // the families inserted by earlier lines of this file.
                                cBD.Cmd.CommandText = "select * from famille";
                                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                                dataTable.Clear();
                                cBD.DataAdapter.Fill(dataTable);
                                // A label already present is made unique by prefixing the id, e.g.
                                // family 12 "BOISSONS" becomes "12 BOISSONS". Only the famille row
                                // gets the new label.
                                if (dataTable.Select("fam_libelle='" + libelle + "'").Length != 0)
                                {
                                    MessageBox.Show("La Famille avec libellé " + libelle + " existe deja dans la base de données , la nouvelle famille sera renommée avec le libellé :  " + idFamille.ToString() + " " + libelle);
                                    libelle = idFamille.ToString() + " " + libelle;
                                }
                                cBD.Cmd.Parameters["@fam_libelle"].Value = libelle;
                                cBD.Cmd.CommandText = "insert into famille (fam_id,fam_libelle,fam_poste_produit,fam_poste_charge,fam_actif)  values (@fam_id,@fam_libelle,@fam_poste_produit,@fam_poste_charge,@fam_actif) ";
                                cBD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    cBD.Trans.Commit();
                    cBD.Cmd.Connection.Close();
                    // The count is every line after the header, so it includes skipped duplicate
                    // lines.
                    MessageBox.Show((numLigne - 1).ToString() + " familles importées");
                }
            }
            catch (Exception exception)
            {
                // Undoes all accounts and families written by this run before the error is
                // reported.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ligneCourante + "\n" + exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Reads article.csv. For each line whose reference in field 1 matches an existing ra_ref,
        /// it adds a grid row showing the stored prices beside the puaht of field 10 and the puvttc
        /// of field 11 from the file. Lines without a match add nothing. It reads the database
        /// without writing to it, and its button is hidden in InitializeComponent.
        /// </summary>
        private void verif_articles_existant()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string ligneCourante = "";
            StreamReader sr = null;
            try
            {
                this.openFileDialog1.FileName = "article.csv";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sr = new StreamReader(this.openFileDialog1.FileName);
                    int numLigne = 0;
                    // Rows are appended to dt_article, which also feeds the highest id used by
                    // Enregistrer. The join keeps only articles that have at least one reference,
                    // with one row per reference.
                    cBD.Cmd.CommandText = "select art_id,art_libelle,art_pruht,art_puaht,art_puvttc,art_fournisseur,ra_ref from article join ref_article on ra_art=art_id";
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(this.dt_article);
                    while (!sr.EndOfStream)
                    {
                        numLigne++;
                        string ligne = sr.ReadLine();
                        if (numLigne > 1)
                        {
                            ligneCourante = ligne;
                            string[] champs = ligne.Split(new char[] { ';' });
                            string reference = champs[1];
                            string libelle = champs[3];
                            // Convert.ToDecimal uses the current culture. Replacing the dot with a
                            // comma lets values written as 12.50 parse where the decimal separator
                            // is a comma.
                            decimal nouveauPuaht = Convert.ToDecimal(champs[10].Replace(".", ","));
                            decimal nouveauPuvttc = Convert.ToDecimal(champs[11].Replace(".", ","));
                            Convert.ToInt32(champs[8]);
                            Convert.ToDecimal(champs[13].Replace(".", ","));
                            champs[14].Trim();
                            // The reference is quoted inside a DataTable filter. The first
                            // matching row is used when several rows share it.
                            string filterExpr = "ra_ref='" + reference + "'";
                            if (this.dt_article.Select(filterExpr).Length != 0)
                            {
                                DataRow row = this.dt_article.Select(filterExpr)[0];
                                UltraGridRow ligneGrille = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ligneGrille.Cells["ID"].Value = row["art_id"];
                                ligneGrille.Cells["REF"].Value = row["ra_ref"];
                                ligneGrille.Cells["PRUHT"].Value = row["art_pruht"];
                                ligneGrille.Cells["PUAHT"].Value = row["art_puaht"];
                                ligneGrille.Cells["PUVTTC"].Value = row["art_puvttc"];
                                ligneGrille.Cells["LIBELLE"].Value = libelle;
                                ligneGrille.Cells["nvo puaht"].Value = nouveauPuaht;
                                ligneGrille.Cells["nvo puvttc"].Value = nouveauPuvttc;
                                decimal ancienPuaht = Convert.ToDecimal(row["art_puaht"]);
                                decimal ancienPuvttc = Convert.ToDecimal(row["art_puvttc"]);
                                // Margins are puvttc minus puaht for the old and new prices, e.g.
                                // old 10.00/15.00 and new 11.00/17.00 give 5.00 and 6.00.
                                ligneGrille.Cells["anc Marge"].Value = ancienPuvttc - ancienPuaht;
                                ligneGrille.Cells["nvo Marge"].Value = nouveauPuvttc - nouveauPuaht;
                                // The new puaht cell is green when it is not above the old value
                                // and red when it is higher. The new puvttc cell is green only
                                // when strictly higher, and the new margin is green only when
                                // strictly larger. With the example above, puaht is red, puvttc
                                // green and the margin green.
                                if (ancienPuaht >= nouveauPuaht)
                                {
                                    ligneGrille.Cells["nvo puaht"].Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    ligneGrille.Cells["nvo puaht"].Appearance.BackColor = Color.Red;
                                }
                                if (ancienPuvttc >= nouveauPuvttc)
                                {
                                    ligneGrille.Cells["nvo puvttc"].Appearance.BackColor = Color.Red;
                                }
                                else
                                {
                                    ligneGrille.Cells["nvo puvttc"].Appearance.BackColor = Color.LightGreen;
                                }
                                if ((nouveauPuvttc - nouveauPuaht) > (ancienPuvttc - ancienPuaht))
                                {
                                    ligneGrille.Cells["nvo Marge"].Appearance.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    ligneGrille.Cells["nvo Marge"].Appearance.BackColor = Color.Red;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are only reported here: there is no transaction to undo, and rows already
                // added to the grid stay.
                ClassErreur.Erreur(ligneCourante + "\n" + exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Reloads dt_article, then reads articles.csv into the grid. Consecutive lines with the
        /// same supplier reference in field 7 form one article: the first of them creates a parent
        /// row with prices, label, unit, capacity, PCB, family, subfamily and VAT code. Every line,
        /// including that first one, adds a child row with its own reference from field 1. The same
        /// supplier reference appearing again after a different one starts a new parent row.
        /// Nothing is written to the database here.
        /// </summary>
        private void articles()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string ligneCourante = "";
            StreamReader sr = null;
            try
            {
                // Cleared before refilling so that repeated imports do not duplicate rows. The
                // grid itself is not cleared, so a second import adds its rows after the first.
                this.dt_article.Clear();
                cBD.Cmd.CommandText = "select art_id,art_libelle,art_pruht,art_puaht,art_puvttc,art_fournisseur,ra_ref from article join ref_article on ra_art=art_id";
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(this.dt_article);
                this.openFileDialog1.FileName = "articles.csv";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sr = new StreamReader(this.openFileDialog1.FileName);
                    int numLigne = 0;
                    string refFournPrecedente = "";
                    UltraGridRow ligneArticle = null;
                    while (!sr.EndOfStream)
                    {
                        numLigne++;
                        string ligne = sr.ReadLine();
                        if (numLigne > 1)
                        {
                            ligneCourante = numLigne.ToString() + " " + ligne;
                            string[] champs = ligne.Split(new char[] { ';' });
                            string refFourn = champs[7];
                            string reference = champs[1];
                            // An empty supplier reference on the first data line equals the
                            // initial value, so no parent row exists yet. The child insert below
                            // then throws, and the catch reports that line.
                            if (refFournPrecedente != refFourn)
                            {
                                refFournPrecedente = refFourn;
                                int sousFamille = 0;
                                int famille = 0;
                                // A family id typed in fam_textBox1 overrides the file for every
                                // article and leaves the subfamily at 0, which Enregistrer treats
                                // as none. Otherwise the family comes from field 4 and the
                                // subfamily from field 5, where blank means 0.
                                if (this.fam_textBox1.Text.Trim().Length > 0)
                                {
                                    famille = Convert.ToInt32(this.fam_textBox1.Text);
                                }
                                else
                                {
                                    if (champs[5].Trim().Length > 0)
                                    {
                                        sousFamille = Convert.ToInt32(champs[5]);
                                    }
                                    else
                                    {
                                        sousFamille = 0;
                                    }
                                    famille = Convert.ToInt32(champs[4]);
                                }
                                decimal nouveauPuaht = Convert.ToDecimal(champs[10].Replace(".", ","));
                                decimal nouveauPuvttc = Convert.ToDecimal(champs[11].Replace(".", ","));
                                string libelle = champs[3];
                                int pcb = Convert.ToInt32(champs[8]);
                                string unite = champs[14].Trim();
                                // A unit of "K" is stored as "KG"; other units pass through
                                // trimmed.
                                if (unite == "K")
                                {
                                    unite = "KG";
                                }
                                // Capacity defaults to 1 when field 13 is blank.
                                decimal capacite = 1M;
                                if (champs[13].Trim().Length > 0)
                                {
                                    capacite = Convert.ToDecimal(champs[13].Replace(".", ","));
                                }
                                int tva = 0;
                                // Only the rates 2.1 and 8.5 map to VAT codes 2 and 8; any other
                                // rate, including 0, gives code 0. Column 12 is converted with
                                // the same "." to "," replacement used for the price fields.
                                if (Convert.ToDecimal(champs[12].Replace(".", ",")) == 2.1M)
                                {
                                    tva = 2;
                                }
                                else
                                {
                                    tva = (Convert.ToDecimal(champs[12].Replace(".", ",")) == 8.5M) ? 8 : 0;
                                }
                                ligneArticle = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ligneArticle.Cells["nvo puaht"].Value = nouveauPuaht;
                                ligneArticle.Cells["nvo puvttc"].Value = nouveauPuvttc;
                                ligneArticle.Cells["ref_fourn"].Value = refFourn;
                                ligneArticle.Cells["libelle"].Value = libelle;
                                ligneArticle.Cells["capa"].Value = capacite;
                                ligneArticle.Cells["unite"].Value = unite;
                                ligneArticle.Cells["PCB"].Value = pcb;
                                ligneArticle.Cells["famille"].Value = famille;
                                ligneArticle.Cells["soufam"].Value = sousFamille;
                                ligneArticle.Cells["tva"].Value = tva;
                            }
                            // Runs for every data line, so each reference in a group becomes a
                            // child of the parent created by the group's first line.
                            ligneArticle.ChildBands[0].Band.AddNew().Cells["ref"].Value = reference;
                        }
                        // This pass sits inside the read loop, so after each line, header
                        // included, every parent is rechecked against dt_article. Each child whose
                        // reference exists overwrites the parent's ID and old prices, so with
                        // several matching children the last one wins. A parent with no match
                        // keeps its ID cell unset. Colours follow the same rules as in
                        // verif_articles_existant.
                        foreach (UltraGridRow ligneParent in this.ultraGrid.Rows)
                        {
                            foreach (UltraGridRow ligneRef in ligneParent.ChildBands[0].Rows)
                            {
                                string filterExpr = "ra_ref='" + ligneRef.Cells["ref"].Value.ToString() + "'";
                                if (this.dt_article.Select(filterExpr).Length != 0)
                                {
                                    DataRow articleExistant = this.dt_article.Select(filterExpr)[0];
                                    ligneParent.Cells["ID"].Value = articleExistant["art_id"];
                                    ligneParent.Cells["PRUHT"].Value = articleExistant["art_pruht"];
                                    ligneParent.Cells["PUAHT"].Value = articleExistant["art_puaht"];
                                    ligneParent.Cells["PUVTTC"].Value = articleExistant["art_puvttc"];
                                    decimal ancienPuaht = Convert.ToDecimal(articleExistant["art_puaht"]);
                                    decimal ancienPuvttc = Convert.ToDecimal(articleExistant["art_puvttc"]);
                                    ligneParent.Cells["anc Marge"].Value = ancienPuvttc - ancienPuaht;
                                    decimal nouveauPuvttc = Convert.ToDecimal(ligneParent.Cells["nvo puvttc"].Value);
                                    decimal nouveauPuaht = Convert.ToDecimal(ligneParent.Cells["nvo puaht"].Value);
                                    ligneParent.Cells["nvo Marge"].Value = nouveauPuvttc - nouveauPuaht;
                                    if (ancienPuaht >= nouveauPuaht)
                                    {
                                        ligneParent.Cells["nvo puaht"].Appearance.BackColor = Color.LightGreen;
                                    }
                                    else
                                    {
                                        ligneParent.Cells["nvo puaht"].Appearance.BackColor = Color.Red;
                                    }
                                    if (ancienPuvttc >= nouveauPuvttc)
                                    {
                                        ligneParent.Cells["nvo puvttc"].Appearance.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        ligneParent.Cells["nvo puvttc"].Appearance.BackColor = Color.LightGreen;
                                    }
                                    if ((nouveauPuvttc - nouveauPuaht) > (ancienPuvttc - ancienPuaht))
                                    {
                                        ligneParent.Cells["nvo Marge"].Appearance.BackColor = Color.LightGreen;
                                    }
                                    else
                                    {
                                        ligneParent.Cells["nvo Marge"].Appearance.BackColor = Color.Red;
                                    }
                                }
                            }
                        }
                    }
                    // Counts lines after the header, not parent rows: three references of one
                    // article count as three.
                    MessageBox.Show((numLigne - 1).ToString() + " articles importés");
                }
            }
            catch (Exception exception)
            {
                // ligneCourante starts with the line number here, so the report shows where the
                // file failed. Grid rows added before the error remain.
                ClassErreur.Erreur(ligneCourante + "\n" + exception.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Saves every grid parent row in one transaction, in grid order: the article, inserted or
        /// updated depending on the two check boxes, then its stock_article row, its subfamily link
        /// and each child reference. A supplier id must be typed first. A parent with puvttc of
        /// 1000 or more is skipped entirely, with no article, stock or reference written. On
        /// success the transaction is committed and the form disposed; an uncaught error rolls back
        /// every row.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string ligneCourante = "";
            try
            {
                int idFournisseur = 0;
                if (this.fourn_textBox1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez renseigner le champ fournisseur  ! ");
                }
                else
                {
                    idFournisseur = Convert.ToInt32(this.fourn_textBox1.Text.Trim());
                    // The insert runs only for an unknown art_id. art_pruht receives the same
                    // value as art_puaht.
                    string sqlArticle = " if not exists (select art_id from article where art_id=@art_id)  insert into article(art_id,art_libelle,art_famille, art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, art_date_creation,art_util, art_actif, art_type,art_coeff_port,art_fournisseur,art_valeur_stk,art_capacite,art_unite )  values(@art_id,@art_libelle,@art_famille,@art_puaht,@art_pruht,@art_puvttc,@art_tva, @art_code_gestion,@art_valorisation_stock,@art_stock_min, @art_unite_commande,@art_date_creation, @art_util,@art_actif, @art_type,@art_coeff_port,@art_fournisseur,0,@art_capacite,@art_unite  )";
                    // With both boxes checked, the else branch updates family, puaht, puvttc and
                    // supplier. With only the family box it updates the family, and with only the
                    // price box the prices and supplier. With neither box, existing articles are
                    // left as they are.
                    if (this.fam_checkBox1.Checked || this.prix_checkBox1.Checked)
                    {
                        sqlArticle = sqlArticle + " else  update article set ";
                        if (this.fam_checkBox1.Checked)
                        {
                            sqlArticle = sqlArticle + " art_famille=@art_famille ";
                            if (this.prix_checkBox1.Checked)
                            {
                                sqlArticle = sqlArticle + " ,art_puaht=@art_puaht,art_puvttc=@art_puvttc,art_fournisseur=@art_fournisseur ";
                            }
                        }
                        else if (this.prix_checkBox1.Checked)
                        {
                            sqlArticle = sqlArticle + " art_puaht=@art_puaht,art_puvttc=@art_puvttc,art_fournisseur=@art_fournisseur  ";
                        }
                        sqlArticle = sqlArticle + " where art_id=@art_id";
                    }
                    // Adds a reference only if no article already has it, numbering it per article
                    // as max(ra_id)+1, e.g. an article with ra_id 1 and 2 gets 3. The aggregate
                    // select always yields one row, so a first reference gets 1.
                    string sqlRefArticle = " if not exists (select ra_ref from ref_article where ra_ref=@ra_ref)  insert into ref_article (ra_art,ra_id,ra_ref)  select  @art_id,case when max(ra_id) is null then 1 else max(ra_id)+1 end ,@ra_ref from ref_article where ra_art=@art_id ";
                    // A missing stock row is created in stock 1 with quantity 0. An existing one
                    // is left unchanged.
                    string sqlStock = " if not exists (select sa_art from stock_article where sa_art=@art_id )  insert into stock_article (sa_stock,sa_art,sa_qte) values (1,@art_id,0)   ";
                    // All parameters are added once with defaults, and the loop only changes
                    // values. @art_code_gestion, @art_valorisation_stock, @art_stock_min,
                    // @art_actif, @art_type, @art_coeff_port, @art_date_creation and @art_util
                    // stay the same for every article of the run.
                    cBD.AjouterParam("@art_id", DBNull.Value);
                    cBD.AjouterParam("@art_libelle", DBNull.Value);
                    cBD.AjouterParam("@art_famille", DBNull.Value);
                    cBD.AjouterParam("@art_puaht", DBNull.Value);
                    cBD.AjouterParam("@art_pruht", DBNull.Value);
                    cBD.AjouterParam("@art_puvttc", DBNull.Value);
                    cBD.AjouterParam("@art_tva", DBNull.Value);
                    cBD.AjouterParam("@art_code_gestion", "O");
                    cBD.AjouterParam("@art_valorisation_stock", "O");
                    cBD.AjouterParam("@art_stock_min", 0);
                    cBD.AjouterParam("@art_unite_commande", 1);
                    cBD.AjouterParam("@art_date_creation", DateTime.Now);
                    cBD.AjouterParam("@art_util", Class_user._id);
                    cBD.AjouterParam("@art_actif", "O");
                    cBD.AjouterParam("@art_type", "");
                    cBD.AjouterParam("@art_fournisseur", idFournisseur);
                    cBD.AjouterParam("@art_coeff_port", 1);
                    cBD.AjouterParam("@art_valeur_stk", 0);
                    cBD.AjouterParam("@art_capacite", DBNull.Value);
                    cBD.AjouterParam("@art_unite", DBNull.Value);
                    cBD.AjouterParam("@ra_ref", DBNull.Value);
                    cBD.AjouterParam("@sa_qte", DBNull.Value);
                    cBD.AjouterParam("@asf_soufam", DBNull.Value);
                    cBD.Cmd.Connection.Open();
                    cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                    cBD.Cmd.Transaction = cBD.Trans;
                    ClassBD.ChargerUtilCour(cBD, Class_user._id);
                    // New ids continue from the highest art_id in dt_article: with a maximum of
                    // 4500, the first row without an ID gets 4501 and the next 4502. If dt_article
                    // is empty, indexing [0] throws and the save is rolled back.
                    int dernierId = Convert.ToInt32(this.dt_article.Select("art_id>=max(art_id)")[0]["art_id"]);
                    foreach (UltraGridRow row in this.ultraGrid.Rows)
                    {
                        // Rows matched to an existing article during import keep that article's
                        // id. The insert is then skipped, and only the optional update applies.
                        if (row.Cells["ID"].Value == DBNull.Value)
                        {
                            dernierId++;
                            cBD.Cmd.Parameters["@art_id"].Value = dernierId;
                        }
                        else
                        {
                            cBD.Cmd.Parameters["@art_id"].Value = row.Cells["ID"].Value;
                        }
                        string libelle = row.Cells["libelle"].Value.ToString().Trim();
                        // Labels longer than 30 characters are cut to their first 30.
                        if (libelle.Length > 30)
                        {
                            libelle = libelle.Substring(0, 30);
                        }
                        cBD.Cmd.Parameters["@art_libelle"].Value = libelle;
                        // The same family override as in the import: a typed family id wins over
                        // the row's family cell.
                        if (this.fam_textBox1.Text.Trim().Length > 0)
                        {
                            cBD.Cmd.Parameters["@art_famille"].Value = Convert.ToInt32(this.fam_textBox1.Text.Trim());
                        }
                        else
                        {
                            cBD.Cmd.Parameters["@art_famille"].Value = Convert.ToInt32(row.Cells["famille"].Value);
                        }
                        cBD.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(row.Cells["nvo puaht"].Value);
                        // art_pruht takes the new puaht too. No update branch touches art_pruht,
                        // so it only takes effect on insert.
                        cBD.Cmd.Parameters["@art_pruht"].Value = Convert.ToDecimal(row.Cells["nvo puaht"].Value);
                        decimal puvttc = Convert.ToDecimal(row.Cells["nvo puvttc"].Value);
                        // Rows at 1000 or above skip every statement below, including references,
                        // but the id counter has already been advanced for them.
                        if (puvttc < 1000M)
                        {
                            cBD.Cmd.Parameters["@art_puvttc"].Value = puvttc;
                            // Capacity and unit are written only together. A missing or zero
                            // capacity, or a blank unit, stores both as NULL.
                            if (((row.Cells["capa"].Value == DBNull.Value) || (Convert.ToDecimal(row.Cells["capa"].Value) == 0M)) || (row.Cells["unite"].Text.Trim() == ""))
                            {
                                cBD.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                                cBD.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                            }
                            else
                            {
                                cBD.Cmd.Parameters["@art_capacite"].Value = Convert.ToDecimal(row.Cells["capa"].Value);
                                cBD.Cmd.Parameters["@art_unite"].Value = row.Cells["unite"].Value;
                            }
                            cBD.Cmd.Parameters["@art_tva"].Value = Convert.ToInt32(row.Cells["tva"].Value);
                            cBD.Cmd.Parameters["@art_unite_commande"].Value = Convert.ToInt32(row.Cells["PCB"].Value);
                            string libelleComplet = row.Cells["libelle"].Value.ToString();
                            string separateur = " ";
                            int index = row.Index;
                            // Names the label and grid index, so a failure report identifies the
                            // row.
                            ligneCourante = libelleComplet + separateur + index.ToString();
                            cBD.Cmd.CommandText = sqlArticle;
                            cBD.Cmd.ExecuteNonQuery();
                            cBD.Cmd.CommandText = sqlStock;
                            cBD.Cmd.ExecuteNonQuery();
                            int sousFamille = Convert.ToInt32(row.Cells["soufam"].Value);
                            // Subfamily 0 means none. The statement links the article when it has
                            // no link and otherwise moves its link to the new subfamily. An error
                            // here is shown, and the loop continues with the references of the
                            // same row.
                            if (sousFamille > 0)
                            {
                                try
                                {
                                    cBD.Cmd.Parameters["@asf_soufam"].Value = sousFamille;
                                    cBD.Cmd.CommandText = "if not exists (select asf_art from article_sous_famille where asf_art=@art_id)  insert into article_sous_famille(asf_art,asf_sous_fam)  values (@art_id,@asf_soufam)  else update article_sous_famille set  asf_sous_fam=@asf_soufam  where asf_art=@art_id and asf_sous_fam<>@asf_soufam ";
                                    cBD.Cmd.ExecuteNonQuery();
                                }
                                catch (Exception exception)
                                {
                                    MessageBox.Show("pb sous famille : sou fam=" + sousFamille.ToString() + "\n" + exception.ToString());
                                }
                            }
                            foreach (UltraGridRow ligneRef in row.ChildBands[0].Rows)
                            {
                                cBD.Cmd.Parameters["@ra_ref"].Value = ligneRef.Cells["ref"].Value;
                                cBD.Cmd.CommandText = sqlRefArticle;
                                cBD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    cBD.Trans.Commit();
                    cBD.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement des articles effectué avec succès !");
                    // Disposes the form once the save has committed.
                    base.Dispose();
                }
            }
            catch (Exception exception2)
            {
                // Rolls back all articles of the run. ligneCourante tells which row was being
                // processed, or is empty if the failure came before the first row.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ligneCourante + "\n" + exception2.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid only when it has rows. Margins of 40 hundredths of an inch give about 10
        /// mm on each side. The header shows the form title, the print date and the company.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes in the form title are replaced because a file name cannot contain them.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only cell values are exported, not formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        /// <summary>
        /// The caption numbers this step 1 and the subfamily button 2.
        /// </summary>
        private void fam_button_Click(object sender, EventArgs e)
        {
            this.familles();
        }

        /// <summary>
        /// Fills the grid that Enregistrer later saves.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.articles();
        }

        private void verif_button2_Click(object sender, EventArgs e)
        {
            this.verif_articles_existant();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Ctrl+P and Ctrl+X reach this handler even
        /// when a child control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " v." + 603);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void sous_fam_button2_Click(object sender, EventArgs e)
        {
            this.sous_familles();
        }

        /// <summary>
        /// Saving needs a prior article import to fill dt_article and the grid.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// Releases the components container, which owns the data source, the Excel exporter and
        /// the print document created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two grid bands. Band 0 has one row per article with its old and new prices,
        /// margins, capacity, unit, PCB, family, subfamily and VAT, and band 1 holds its "ref"
        /// children; the data source declares the matching child band. Both update check boxes
        /// start checked, the verification button is hidden, and the key handler is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_NTEG_art_fam__VALTELIO));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Band 0", -1);
            UltraGridColumn column = new UltraGridColumn("ID");
            UltraGridColumn column2 = new UltraGridColumn("LIBELLE");
            UltraGridColumn column3 = new UltraGridColumn("PRUHT");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn column4 = new UltraGridColumn("PUAHT");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridColumn column5 = new UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn column6 = new UltraGridColumn("nvo puaht");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn column7 = new UltraGridColumn("nvo puvttc");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn column8 = new UltraGridColumn("ref_fourn");
            UltraGridColumn column9 = new UltraGridColumn("Band 1");
            UltraGridColumn column10 = new UltraGridColumn("anc Marge", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn column11 = new UltraGridColumn("nvo Marge", 1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn column12 = new UltraGridColumn("CAPA", 2);
            UltraGridColumn column13 = new UltraGridColumn("UNITE", 3);
            UltraGridColumn column14 = new UltraGridColumn("PCB", 4);
            UltraGridColumn column15 = new UltraGridColumn("famille", 5);
            UltraGridColumn column16 = new UltraGridColumn("soufam", 6);
            UltraGridColumn column17 = new UltraGridColumn("tva", 7);
            UltraGridBand band2 = new UltraGridBand("Band 1", 0);
            UltraGridColumn column18 = new UltraGridColumn("ref");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraDataBand band3 = new UltraDataBand("Band 1");
            UltraDataColumn column19 = new UltraDataColumn("ref");
            UltraDataColumn column20 = new UltraDataColumn("ID");
            UltraDataColumn column21 = new UltraDataColumn("LIBELLE");
            UltraDataColumn column22 = new UltraDataColumn("PRUHT");
            UltraDataColumn column23 = new UltraDataColumn("PUAHT");
            UltraDataColumn column24 = new UltraDataColumn("PUVTTC");
            UltraDataColumn column25 = new UltraDataColumn("nvo puaht");
            UltraDataColumn column26 = new UltraDataColumn("nvo puvttc");
            UltraDataColumn column27 = new UltraDataColumn("ref_fourn");
            this.fam_button = new Button();
            this.button1 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.fourn_textBox1 = new TextBox();
            this.label1 = new Label();
            this.verif_button2 = new Button();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.enr_toolStripButton1 = new ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.fam_checkBox1 = new CheckBox();
            this.prix_checkBox1 = new CheckBox();
            this.sous_fam_button2 = new Button();
            this.label2 = new Label();
            this.fam_textBox1 = new TextBox();
            this.toolStrip1.SuspendLayout();
            this.ultraGroupBox2.BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraGrid.BeginInit();
            this.ultraDataSource1.BeginInit();
            base.SuspendLayout();
            this.fam_button.Location = new Point(0x1d, 0x25);
            this.fam_button.Name = "fam_button";
            this.fam_button.Size = new Size(0x93, 0x24);
            this.fam_button.TabIndex = 0;
            this.fam_button.Text = "1 - FAMILLES";
            this.fam_button.UseVisualStyleBackColor = true;
            this.fam_button.Click += new EventHandler(this.fam_button_Click);
            this.button1.Location = new Point(0x1fd, 0x25);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xa9, 0x24);
            this.button1.TabIndex = 1;
            this.button1.Text = "IMPORT ARTICLES";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.fourn_textBox1.Location = new Point(0x346, 0x2a);
            this.fourn_textBox1.Name = "fourn_textBox1";
            this.fourn_textBox1.Size = new Size(0x39, 0x1a);
            this.fourn_textBox1.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2ba, 0x2d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x79, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "ID fournisseur : ";
            this.verif_button2.Location = new Point(0xe3, 0x25);
            this.verif_button2.Name = "verif_button2";
            this.verif_button2.Size = new Size(0xc3, 0x24);
            this.verif_button2.TabIndex = 4;
            this.verif_button2.Text = "Vérif articles existants";
            this.verif_button2.UseVisualStyleBackColor = true;
            this.verif_button2.Visible = false;
            this.verif_button2.Click += new EventHandler(this.verif_button2_Click);
            this.toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1, this.enr_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x3d8, 0x19);
            this.toolStrip1.TabIndex = 0x3d;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (Image) resources.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(0x8f, 0x16);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = (Image) resources.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 0x16);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.excel_toolStripButton1_Click);
            this.enr_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.enr_toolStripButton1.Image = (Image) resources.GetObject("enr_toolStripButton1.Image");
            this.enr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new Size(130, 0x16);
            this.enr_toolStripButton1.Text = "Enregistrer articles";
            this.enr_toolStripButton1.Click += new EventHandler(this.enr_toolStripButton1_Click);
            this.ultraGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance1.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Location = new Point(0, 0x83);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(0x3d8, 0x148);
            this.ultraGroupBox2.TabIndex = 0x3e;
            this.ultraGroupBox2.Text = "ARTICLES DEJA EXISTANTS";
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = Color.Transparent;
            appearance2.BackColor2 = Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            column.Header.VisiblePosition = 0;
            column.Width = 0x57;
            column2.Header.VisiblePosition = 1;
            column2.Width = 0xc2;
            appearance3.TextHAlignAsString = "Right";
            column3.CellAppearance = appearance3;
            column3.Header.Caption = "anc PRUHT";
            column3.Header.VisiblePosition = 5;
            column3.Width = 80;
            appearance4.TextHAlignAsString = "Right";
            column4.CellAppearance = appearance4;
            column4.Header.Caption = "anc PUAHT";
            column4.Header.VisiblePosition = 6;
            column4.Width = 80;
            appearance5.TextHAlignAsString = "Right";
            column5.CellAppearance = appearance5;
            column5.Header.Caption = "anc PUVTTC";
            column5.Header.VisiblePosition = 8;
            column5.Width = 80;
            appearance6.TextHAlignAsString = "Right";
            column6.CellAppearance = appearance6;
            column6.Header.VisiblePosition = 7;
            column6.Width = 80;
            appearance7.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance7;
            column7.Header.VisiblePosition = 9;
            column7.Width = 80;
            column8.Header.VisiblePosition = 10;
            column9.Header.VisiblePosition = 0x10;
            appearance8.TextHAlignAsString = "Right";
            column10.CellAppearance = appearance8;
            column10.DataType = typeof(decimal);
            column10.Header.VisiblePosition = 11;
            column10.Width = 80;
            appearance9.TextHAlignAsString = "Right";
            column11.CellAppearance = appearance9;
            column11.DataType = typeof(decimal);
            column11.Header.VisiblePosition = 12;
            column11.Width = 80;
            column12.Header.VisiblePosition = 2;
            column12.Width = 0x4b;
            column13.Header.VisiblePosition = 3;
            column13.Width = 0x3e;
            column14.Header.VisiblePosition = 4;
            column14.Width = 0x36;
            column15.Header.VisiblePosition = 13;
            column15.Width = 0x45;
            column16.Header.VisiblePosition = 14;
            column17.Header.VisiblePosition = 15;
            column17.Width = 40;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17 });
            column18.Header.VisiblePosition = 0;
            column18.RowLayoutColumnInfo.PreferredCellSize = new Size(0x83, 0);
            column18.Width = 0x44;
            band2.Columns.AddRange(new object[] { column18 });
            band2.RowLayoutStyle = RowLayoutStyle.GroupLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.BaseOnSummaryBandSetting;
            appearance10.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance11.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance12.BorderColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance13.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = Color.Orange;
            appearance14.BackColor2 = Color.FromArgb(0xff, 0xff, 0x80);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.StartsAtTop;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new Point(6, 0x1f);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(0x3ca, 0x121);
            this.ultraGrid.TabIndex = 0x31;
            band3.Columns.AddRange(new object[] { column19 });
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] { band3 });
            column22.DataType = typeof(decimal);
            column23.DataType = typeof(decimal);
            column24.DataType = typeof(decimal);
            column25.DataType = typeof(decimal);
            column26.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { column20, column21, column22, column23, column24, column25, column26, column27 });
            this.printDialog1.UseEXDialog = true;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.fam_checkBox1.AutoSize = true;
            this.fam_checkBox1.Checked = true;
            this.fam_checkBox1.CheckState = CheckState.Checked;
            this.fam_checkBox1.Location = new Point(0x2be, 0x51);
            this.fam_checkBox1.Name = "fam_checkBox1";
            this.fam_checkBox1.Size = new Size(0x125, 0x18);
            this.fam_checkBox1.TabIndex = 0x3f;
            this.fam_checkBox1.Text = "changer famille des produits existants";
            this.fam_checkBox1.UseVisualStyleBackColor = true;
            this.prix_checkBox1.AutoSize = true;
            this.prix_checkBox1.Checked = true;
            this.prix_checkBox1.CheckState = CheckState.Checked;
            this.prix_checkBox1.Location = new Point(0x2be, 0x6f);
            this.prix_checkBox1.Name = "prix_checkBox1";
            this.prix_checkBox1.Size = new Size(0xcd, 0x18);
            this.prix_checkBox1.TabIndex = 0x40;
            this.prix_checkBox1.Text = "modifier les prix de vente ";
            this.prix_checkBox1.UseVisualStyleBackColor = true;
            this.sous_fam_button2.Location = new Point(0x1d, 0x51);
            this.sous_fam_button2.Name = "sous_fam_button2";
            this.sous_fam_button2.Size = new Size(0xac, 0x24);
            this.sous_fam_button2.TabIndex = 0x41;
            this.sous_fam_button2.Text = "2 -SOUS FAMILLES";
            this.sous_fam_button2.UseVisualStyleBackColor = true;
            this.sous_fam_button2.Click += new EventHandler(this.sous_fam_button2_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xcf, 0x59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x18a, 20);
            this.label2.TabIndex = 0x43;
            this.label2.Text = "ID Famille lanvoria ( si ts articles dans meme famille) : ";
            this.fam_textBox1.Location = new Point(0x26d, 0x56);
            this.fam_textBox1.Name = "fam_textBox1";
            this.fam_textBox1.Size = new Size(0x39, 0x1a);
            this.fam_textBox1.TabIndex = 0x42;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3d8, 0x1ce);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.fam_textBox1);
            base.Controls.Add(this.sous_fam_button2);
            base.Controls.Add(this.prix_checkBox1);
            base.Controls.Add(this.fam_checkBox1);
            base.Controls.Add(this.ultraGroupBox2);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.verif_button2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.fourn_textBox1);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.fam_button);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.Name = "Form_NTEG_art_fam__VALTELIO";
            this.Text = "INTEGRATION DES FICHIERS VALTELIO";
            base.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ultraGroupBox2.EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGrid.EndInit();
            this.ultraDataSource1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

/*
 * Builds a list of shelf labels in a grid and passes it to a separate print form. Articles reach
 * the label grid in four ways: a click in the filtered article grid, a whole family, a typed or
 * scanned reference, or the list of modified articles read from the database. All of these except
 * the reference path go through Ajouter_art. Every lookup runs against the in-memory dataset
 * tables that Raz fills when the form loads, so Raz must run before anything is added. Print
 * margins are read from an XML file at load, edited in two numeric editors, saved back to the same
 * file, and handed to the print form with the label template controls.
 */
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// le 25/02/2020
    /// </summary>
    public partial class Form_etiq_valtelio : Form
    {

        /// <summary>
        /// Relative file name, so it is resolved against the process's current directory.
        /// Charger_param reads it and Enregistrer_params overwrites it.
        /// </summary>
        const string file_conf = "config_etiq_valtelio.xml";

        /// <summary>
        /// Element names shared by reading and writing; changing one changes which stored value is
        /// found on the next load.
        /// </summary>
        const string margeh = "Marge_Haut";
        const string margeg = "Marge_Gauche";
        /// <summary>
        /// Defaults kept when the file or an element is absent: 0 for the top margin and 7 for the
        /// left. They are passed to the print form as they stand.
        /// </summary>
        int marge_h = 0;
        int marge_g = 7;
        /// <summary>
        /// Created here rather than among the designer fields; it fills the ref_article table used
        /// for the EAN and reference lookups.
        /// </summary>
        datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter = new datasets.gestion_commTableAdapters.ref_articleTableAdapter();

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor article_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton fam_ultraButton1;
        private System.Windows.Forms.ComboBox fam_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.Panel etiq_panel1;
        private System.Windows.Forms.Label promo_label1;
        private System.Windows.Forms.Label ref_label1;
        private System.Windows.Forms.Label prixunit_label1;
        private System.Windows.Forms.Label prix_label1;
        private System.Windows.Forms.Label lib_label1;
        private System.Windows.Forms.PictureBox logo_pictureBox1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private System.Windows.Forms.Label code_viv__label1;
        private System.Windows.Forms.Label date_label1;
        private System.Windows.Forms.PictureBox fleche_haut_pictureBox2;
        private System.Windows.Forms.PictureBox flech_bas_pictureBox1;
        private System.Windows.Forms.Label cent_label2;
        private System.Windows.Forms.Label euro_label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor haut_ultraNumericEditor1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor gauche_ultraNumericEditor1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor1;
        private datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.BindingSource articleBindingSource;
        private datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Button modif_button1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;

        public Form_etiq_valtelio()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once the child controls exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        // chargement de la page
        void Raz()
        {
            try
            {
                // Loads the lookup tables that the add methods query with Select. An article
                // absent from the FillByActif result cannot be added later, because its lookup
                // returns no row.
                ref_articleTableAdapter.Fill(gestion_comm.ref_article);
                articleTableAdapter.FillByActif(gestion_comm.article);
                familleTableAdapter.Fill(gestion_comm.famille);
                // "1=2" is never true, so the article grid stays empty until some search text is
                // typed.
                articleBindingSource.Filter = "1=2";         // valeur par defaut
                fam_comboBox1.SelectedItem = null;

                // Margins load last; if any Fill throws, this call is skipped and the margin
                // editors are not updated.
                Charger_param();
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so the form stays open even with empty
                // tables.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // filtrer les articles par nom implicite
        void Filtrer_art()
        {
            try
            {
                // Whitespace-only text counts as empty and clears the list again.
                if (article_ultraTextEditor1.Text.Trim() != "")
                {
                    // Quotes are doubled so that typing l'eau gives the expression art_libelle
                    // like '%l''eau%'. The % on both sides matches the text anywhere in the label,
                    // and the untrimmed text is used.
                    articleBindingSource.Filter = "art_libelle like '%" + article_ultraTextEditor1.Text.Replace("'", "''") + "%'";
                    articleBindingSource.Sort = "art_libelle asc";
                }
                else { articleBindingSource.Filter = "1=2"; }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // ajouter toute une famille
        void Ajouter_fam()
        {
            try
            {
                // With no family selected, SelectedValue is null and ToString throws, so the
                // handler reports an error and nothing is added. Each matching article goes
                // through Ajouter_art, and articles already in the grid are added again.
                foreach (DataRow r in gestion_comm.article.Select("art_famille='" + fam_comboBox1.SelectedValue.ToString() + "'"))
                {
                    Ajouter_art(
                        Convert.ToInt32(r["art_id"].ToString()));
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // ajouter une ligne 
        void Ajouter_art(int art_id)
        {
            try
            {
                // on va chercher dans table article
                DataRow r_art = gestion_comm.article.Select("art_id=" + art_id.ToString())[0];

                //creation ligne dans la grille
                UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // This path stores the article id as the reference, while Ajouter_ref stores the
                // text the user typed.
                ugr.Cells["reference"].Value = art_id.ToString();

                // rechercher si il y a un EAN13
                string ean = "";
                // Takes the first reference of exactly 13 characters after trimming, in table
                // order. With references ABC12 and a 13-character code, the code is chosen. Other
                // lengths are ignored and the characters are not checked.
                foreach (DataRow r in gestion_comm.ref_article.Select("ra_art=" + art_id.ToString()))
                {
                    if (r["ra_ref"].ToString().Trim().Length == 13)
                    {
                        ean = r["ra_ref"].ToString().Trim();
                        break;
                    }
                }

                ugr.Cells["ean"].Value = ean;
                ugr.Cells["libeletiq"].Value = r_art["art_libelle"].ToString();

                // An empty capacity becomes 0. Non-numeric text makes Convert.ToDecimal throw, and
                // the current culture decides the decimal separator.
                if (r_art["art_capacite"].ToString().Trim() != "")
                {
                    ugr.Cells["capa"].Value = Convert.ToDecimal(r_art["art_capacite"].ToString());
                }
                else
                {
                    ugr.Cells["capa"].Value = 0;
                }
                ugr.Cells["unite"].Value = r_art["art_unite"].ToString();

                // The TTC selling price; empty text here throws and leaves the row without price
                // or PCB.
                ugr.Cells["prixvente"].Value = Convert.ToDecimal(r_art["art_puvttc"].ToString());


                // PCB is copied as text from art_unite_commande, with no conversion.
                ugr.Cells["PCB"].Value = r_art["art_unite_commande"].ToString();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // FONCTION ajouter a liste etiquette via la reference
        void Ajouter_ref()
        {
            try
            {
                // The raw text is kept for display and for the message, and the escaped copy is
                // used inside the filter expressions.
                string ref_art = ref_ultraTextEditor1.Text;
                string ref_filtre = ref_art.Replace("'", "''");

                // rechercher si existe
                if (gestion_comm.ref_article.Select("ra_ref='" + ref_filtre + "'").Length > 0)
                {
                    // The first ref_article row with this reference gives the article id. If that
                    // article is not in the loaded article table, [0] throws and the handler
                    // reports it.
                    DataRow r_art = gestion_comm.article.Select("art_id=" + gestion_comm.ref_article.Select("ra_ref='" + ref_filtre + "'")[0]["ra_art"].ToString())[0];

                    //creation ligne dans la grille
                    UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The reference cell gets the typed text, not the article id.
                    ugr.Cells["reference"].Value = ref_art;

                    // rechercher si il y a un EAN13
                    string ean = "";
                    // Only rows equal to the typed reference are scanned, so ean is filled only
                    // when the typed reference itself is 13 characters after trimming. Typing a
                    // short internal code leaves ean empty even if the article has a 13-character
                    // reference.
                    foreach (DataRow r in gestion_comm.ref_article.Select("ra_ref='" + ref_filtre + "'"))
                    {
                        if (r["ra_ref"].ToString().Trim().Length == 13)
                        {
                            ean = r["ra_ref"].ToString().Trim();
                            break;
                        }
                    }

                    ugr.Cells["ean"].Value = ean;
                    ugr.Cells["libeletiq"].Value = r_art["art_libelle"].ToString();
                    // Same empty-capacity rule as Ajouter_art: empty gives 0, anything else must
                    // parse as a decimal.
                    if (r_art["art_capacite"].ToString().Trim().Length > 0)
                    {
                        ugr.Cells["capa"].Value = Convert.ToDecimal(r_art["art_capacite"].ToString());
                    }
                    else
                    {
                        ugr.Cells["capa"].Value = 0;
                    }

                    ugr.Cells["unite"].Value = r_art["art_unite"].ToString();

                    ugr.Cells["prixvente"].Value = Convert.ToDecimal(r_art["art_puvttc"].ToString());
                    ugr.Cells["PCB"].Value = r_art["art_unite_commande"].ToString();

                }
                else
                {
                    MessageBox.Show("Pas d'article trouvé avec cette référence ! ", "REFERENCE INCONNUE : " + ref_art);
                }
                // Clearing and refocusing after a match or a miss lets the next scan follow at
                // once; if an exception occurs first, the text stays.
                ref_ultraTextEditor1.Text = "";
                ref_ultraTextEditor1.Focus();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        // ouvrir la fenetre edit_etiquette
        void Imprimer()
        {
            //Pour chaque élement de la liste, on a les infos pour l'imprimer :
            //-ean
            //-libeletiq
            //-prixvente (prix TTC)
            //-PCB
            //-capa
            //-unite
            //-prixunit
            //-promo
            //-reference

            try
            {
                // Nothing is opened when the label grid is empty.
                if (ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune étiquette à imprimer !");
                }
                else
                {
                    // The print form receives the label grid, this form's label template panel and
                    // controls, and both margin fields. The margins are the values last loaded or
                    // saved, not the current editor values.
                    Form_edit_etiquettes frm_print = new Form_edit_etiquettes(ultraGrid, etiq_panel1, logo_pictureBox1, lib_label1, ref_label1, prix_label1, euro_label1, cent_label2, prixunit_label1, promo_label1, flech_bas_pictureBox1, fleche_haut_pictureBox2, code_viv__label1, date_label1, marge_h, marge_g);
                    frm_print.Show();
                    // Show comes before Imprimer, and Activate then brings this form back to the
                    // front.
                    frm_print.Imprimer();
                    Activate();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
        /// <summary>
        /// Chargement des articles modifiés even dans ETIQUETTE
        /// </summary>
        void ChargerModifs()
        {
            try
            {
                // A new database object built from the Class_var connection settings, used only
                // for this query.
                BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Reads the rows of article_ETIQUETTE joined to their article, leaving out
                // articles whose art_actif is 'N' (null counts as active). The left join keeps
                // articles without a conditionnement, and only art_id is used afterwards.
                Bd.Cmd.CommandText = "select * from article_ETIQUETTE " +
                    " join article on art_id=ae_art and " +
                    " (art_actif is null or art_actif<>'N') " +
                    " left join conditionnement on art_conditionnement=cond_id";
                DataTable dt = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                // DbDataAdapter.Fill opens and closes the connection itself when it is closed.
                Bd.DataAdapter.Fill(dt);
                // The message only informs; the loop that follows then adds nothing.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("La liste des articles modifiées est vide !");
                }
                foreach (DataRow dtrow in dt.Rows)
                {
                    // Each id is looked up by Ajouter_art in the dataset loaded at Raz, not in dt,
                    // so an article created since the form opened is reported as an error. Rows
                    // already in the grid are not cleared, so loading twice duplicates them.
                    Ajouter_art(Convert.ToInt32(dtrow["art_id"].ToString()));
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Supprimer les articles modifiés en supprimant le contenu de la table article_ETIQUETTE.
        /// </summary>
        void SupprModifs()
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la liste des articles modifiés ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BraleZo.BD.ClassBD Bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        // The connection is opened and the transaction started before
                        // ChargerUtilCour, so that call and the delete run in the same transaction
                        // with the current user id.
                        Bd.Cmd.Connection.Open();
                        Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                        Bd.Cmd.Transaction = Bd.Trans;
                        BD.ClassBD.ChargerUtilCour(Bd, Utilisateur.Class_user._id);
                        // No where clause: the whole table is emptied, and a later ChargerModifs
                        // finds no rows.
                        Bd.Cmd.CommandText = "delete from article_etiquette";
                        Bd.Cmd.ExecuteNonQuery();
                        Bd.Trans.Commit();
                        Bd.Cmd.Connection.Close();
                        MessageBox.Show("Suppression de la liste des articles modifiés effectuée avec succès !");
                    }
                    catch (System.Data.Common.DbException ex)
                    {
                        // A database error rolls back the delete before the report. The finally
                        // block closes again, which does nothing on an already closed
                        // DbConnection.
                        Bd.Trans.Rollback();
                        Bd.Cmd.Connection.Close();
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are only reported, with no rollback on this path.
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        Bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region evenement

        // changemnet page article
        private void Form1_Load(object sender, EventArgs e)
        {
            // The form's Load event is where the tables and margins are first loaded.
            Raz();
        }

        // changement filtre article
        private void Article_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // Refilters on every keystroke, so the list follows the text as it is typed.
            Filtrer_art();
        }

        // ajouter une famille a la liste
        private void Fam_ultraButton1_Click(object sender, EventArgs e)
        {
            Ajouter_fam();
        }

        // ajouter un article de la liste article a la gliste des étiquettes
        private void UltraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // fonction qui ajoute un article
            Ajouter_art(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value.ToString()));
        }

        // pour la grille 
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Rows leave the label grid with no confirmation prompt.
            e.DisplayPromptMsg = false;
        }

        // aller suppression des rows
        private void UltraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Every delete in the article grid is cancelled, so the source list cannot be changed
            // from this screen.
            e.Cancel = true;
        }


        /// <summary>
        /// Toolbar shortcut to the same print path as Ctrl+P.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Fleche_haut_pictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+P prints; the non-short-circuit &amp; on two booleans gives the same result as
        /// &amp;&amp;.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.P) & (e.Control))
            {
                Imprimer();
            }
        }


        /// <summary>
        /// Enter submits the reference, which suits scanners that send Enter after the code.
        /// </summary>
        private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //fonction pour ajouter une référence dans la liste des étiquettes.
                    Ajouter_ref();

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Reads the margin file element by element; any element whose name is not one of the two
        /// constants is skipped. If the file is missing, the defaults or earlier values stay in the
        /// fields.
        /// </summary>
        void Charger_param()
        {
            XmlTextReader fonlec = null;
            try
            {
                if (System.IO.File.Exists(file_conf))
                {
                    fonlec = new XmlTextReader(file_conf);
                    while (fonlec.Read())
                    {
                        if (fonlec.NodeType == XmlNodeType.Element)
                        {
                            // The name comparison is case-sensitive, so marge_haut would not
                            // match.
                            if (fonlec.LocalName.Equals(margeh))
                            {
                                // ReadString returns the element text: <Marge_Haut>12</Marge_Haut>
                                // gives 12. Text outside the Int16 range or non-numeric text
                                // throws, which skips the editor update below.
                                marge_h = Convert.ToInt16(fonlec.ReadString());
                            }
                            else if (fonlec.LocalName.Equals(margeg))
                            {
                                marge_g = Convert.ToInt16(fonlec.ReadString());
                            }
                        }
                    }
                }
                // The editors show the current field values even when no file exists.
                haut_ultraNumericEditor1.Value = marge_h;
                gauche_ultraNumericEditor1.Value = marge_g;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // The reader is closed on every path, including a parse error.
                if (fonlec != null) { fonlec.Close(); }
            }
        }

        /// <summary>
        /// Rewrites the whole margin file from the two editors, replacing any previous content.
        /// </summary>
        void Enregistrer_params()
        {
            XmlTextWriter fonecr = null;
            try
            {
                // The fields are updated before writing, so the next print uses the new margins
                // without a reload. Convert.ToInt16 gives 0 for a null editor value.
                marge_g = Convert.ToInt16(gauche_ultraNumericEditor1.Value);
                marge_h = Convert.ToInt16(haut_ultraNumericEditor1.Value);
                fonecr = new XmlTextWriter(file_conf, null);
                fonecr.Formatting = Formatting.Indented;
                fonecr.Indentation = 6;
                fonecr.Namespaces = false;
                fonecr.WriteStartDocument();
                fonecr.WriteComment("Fichier de configuration de l'application etiquette valtelio.");
                fonecr.WriteStartElement("configuration");

                // An empty prefix and namespace give plain element names, which Charger_param
                // matches by LocalName.
                fonecr.WriteStartElement("", margeh, "");
                // The editor text is written as it stands and is parsed back with Convert.ToInt16
                // on the next load.
                fonecr.WriteString(haut_ultraNumericEditor1.Value.ToString());
                fonecr.WriteEndElement();
                fonecr.WriteStartElement("", margeg, "");
                fonecr.WriteString(gauche_ultraNumericEditor1.Value.ToString());
                fonecr.WriteEndElement();



                // Closes the configuration root element before the flush and close.
                fonecr.WriteEndElement();
                fonecr.Flush();
                fonecr.Close();
                MessageBox.Show("Config enregistrée ");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                if (fonecr != null) { fonecr.Close(); }
            }
        }

        /// <summary>
        /// Saves the margins entered in the editors.
        /// </summary>
        private void Enr_marge_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer_params();

        }

        /// <summary>
        /// Empties the modified-articles table after confirmation.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SupprModifs();
        }

        /// <summary>
        /// Charger les articles modifiés à partir de la table ETIQUETTE.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Modif_button1_Click(object sender, EventArgs e)
        {
            // Appends the modified articles to the label grid without clearing what is already
            // there.
            ChargerModifs();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer components before the base form disposes its own
                // resources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}

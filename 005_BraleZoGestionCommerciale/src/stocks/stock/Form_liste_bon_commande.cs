/*
 * Lists the commande_produit rows loaded by the FillBy_non_recu queries, optionally for one
 * supplier, with their elem_commande lines shown as a child band. The user can print the grid,
 * export it to Excel, or delete the selected rows. Double-clicking a row or pressing Enter on it
 * selects it. In picker mode (master false), selecting closes the form with OK and leaves the
 * chosen row's values in the public fields. In master mode, selecting opens Form_commande_produits
 * for that row, and closing that form reloads the list through Raz.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public class Form_liste_bon_commande : Form
    {
        /// <summary>
        /// When true, selecting a row opens it in Form_commande_produits under the same MDI parent;
        /// when false, selecting ends the form as a dialog with DialogResult.OK.
        /// </summary>
        public bool master;
        /// <summary>
        /// A value above zero limits the list to that supplier; when master is false, Selectionner
        /// also overwrites it with the picked order's supplier.
        /// </summary>
        public int _fourn;
        /// <summary>
        /// Id of the last selected band-0 row, set by Selectionner and read by the caller after the
        /// form returns OK.
        /// </summary>
        public int _cp_id;
        /// <summary>
        /// State of the last selected row; it is 0 when the cp_etat cell was empty.
        /// </summary>
        public int _cp_etat;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource commandeproduitBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.commande_produitTableAdapter commande_produitTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fourn_ultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.ToolStripButton supprtoolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown etat_ltraDropDown1;
        /// <summary>
        /// This adapter fills the elem_commande table, whose rows appear as the
        /// FK_commande_produit_elem_commande child band under each header row.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.elem_commandeTableAdapter elem_commandeTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.elem_commandeTableAdapter();

        /// <summary>
        /// _fourn stays 0 here, so Raz loads every supplier's rows.
        /// </summary>
        public Form_liste_bon_commande()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }
        /// <summary>
        /// A positive supplier id restricts the list; for example, fourn 12 makes Raz call the
        /// FillBy_non_recu_fourn queries with 12.
        /// </summary>
        public Form_liste_bon_commande(int fourn)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _fourn = fourn;

        }
        /// <summary>
        /// Reloads all grid data; it runs on Load, after a delete and when an opened
        /// Form_commande_produits is disposed. The child table is emptied before the parent is
        /// refilled, and it is filled after the parent, so each loaded line has its header row
        /// already present.
        /// </summary>
        private void Raz()
        {
            try
            {
                etat_ltraDropDown1.DataSource = BraleZo.GestionCommerciale.stocks.article.ClassCommandeFournisseur.Liste_Etat;
             
                this.fournisseurTableAdapter.Fill(this.dataSet_article.fournisseur);
                this.dataSet_stock.elem_commande.Clear();
                // Only a value above zero filters; 0 or a negative value takes the unfiltered
                // branch.
                if (_fourn>0)
                {
                    this.commande_produitTableAdapter.FillBy_non_recu_fourn(this.dataSet_stock.commande_produit, _fourn);
                    this.elem_commandeTableAdapter.FillBy_non_recu_fourn(this.dataSet_stock.elem_commande, _fourn);
                }
                else
                {
                    this.commande_produitTableAdapter.FillBy_non_recu(this.dataSet_stock.commande_produit);
                    this.elem_commandeTableAdapter.FillBy_non_recu(this.dataSet_stock.elem_commande);
                }
                // The famille table feeds the dropdown that turns cp_fam ids into fam_libelle text
                // in the grid.
                this.familleTableAdapter.Fill(this.dataSet_article.famille);
            }
            catch (Exception ex)
            {
                // Any failure is reported with the company name and version, and the grid keeps
                // whatever was loaded before the exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Acts only when the active row is also selected and belongs to band 0, so a child line
        /// row never changes _cp_id.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                if (this.ultraGrid.ActiveRow != null && this.ultraGrid.ActiveRow.Selected && this.ultraGrid.ActiveRow.Band.Index == 0)
                {
                    _cp_id = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["cp_id"].Value);

                    // In picker mode a blank cp_fourn cell keeps the previous _fourn instead of
                    // failing in Convert.ToInt32.
                    if (!master && this.ultraGrid.ActiveRow.Cells["cp_fourn"].Text.Trim().Length > 0)
                    {
                        _fourn = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["cp_fourn"].Value);
                    }
                    // For example, an empty cell gives an empty string and sets 0, while a cell
                    // holding 2 sets 2.
                    if (this.ultraGrid.ActiveRow.Cells["cp_etat"].Value.ToString().Trim().Length > 0)
                    {
                        _cp_etat = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["cp_etat"].Value);
                    }
                    else
                    {
                        _cp_etat = 0;
                    }

                    if (!master)
                    {
                        // When the form was opened with ShowDialog, setting DialogResult closes it
                        // and returns OK to the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Form_commande_produits  f = new Form_commande_produits(_cp_id);
                        // The edit form is shown only when this form is itself an MDI child;
                        // otherwise it is created and never shown.
                        if (this.MdiParent != null && !f.IsDisposed)
                        {
                            f.MdiParent = this.MdiParent;
                            // Reloading on Disposed makes edits or deletions done in the edit form
                            // appear here.
                            f.Disposed += Comprod_Disposed;
                            f.Show();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Comprod_Disposed(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Deletes the commande_produit row for each selected row's cp_id inside one transaction.
        /// It returns true only after the commit, and false on a cancelled confirmation, an empty
        /// selection or an error.
        /// </summary>
        public bool Supprimer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Passes the current user id to ClassBD on this open connection and transaction
                // before any delete runs.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (this.ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les lignes à supprimer");
                    return false;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces bons ,", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
                // The parameter is created once and its value is replaced per row, so one command
                // is reused; for example, selecting ids 4 and 9 runs the delete twice under the
                // same transaction.
                bd.AjouterParam("@bon", DBNull.Value);
                bd.Cmd.CommandText = "delete from commande_produit where cp_id=@bon";
                foreach (UltraGridRow r in this.ultraGrid.Selected.Rows)
                {
                    bd.Cmd.Parameters["@bon"].Value = Convert.ToInt32(r.Cells["cp_id"].Value);
                    bd.Cmd.ExecuteNonQuery();
                }
                // The commit happens only after every delete succeeds; a DbException on any row
                // rolls back all of them.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Suppression effectuée avec succès!");
                // The reload removes the deleted rows from the grid.
                Raz();
                return true;
            }
            catch (System.Data.Common.DbException exp)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ecp)
            {
                ClassErreur.Erreur(ecp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns for an empty selection or a
                // "No" answer.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints nothing when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int mg = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mg;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading two line breaks place the date and company text below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // Slashes are replaced so the title cannot introduce path separators; "BONS DE
                // COMMANDE" becomes "BONS DE COMMANDE.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                //affichage de la boite de dialogue permettant de choisir l'emplacement de sauvegarde du fichier
                //on s'assure que le bouton de confirmation OK est cliqué pour lancer l'opération
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas false, cells are written as values only.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees these keys before the grid. Ctrl+P prints, Ctrl+X
        /// exports, and Enter selects.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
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
                else if (e.KeyCode == Keys.Return)
                {
                    // This checks only the band; Selectionner additionally requires the active row
                    // to be selected.
                    if (this.ultraGrid.ActiveRow != null && this.ultraGrid.ActiveRow.Band.Index == 0)
                    {
                        Selectionner();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        private void Form_liste_bon_commande_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void supprtoolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();    
        }

        /// <summary>
        /// Disposing the container also releases the binding sources, exporter and print document
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound through commandeproduitBindingSource to
        /// dataSet_stock.commande_produit. The hidden fourn, fam and etat dropdowns map the
        /// cp_fourn, cp_fam and cp_etat ids to their labels. Extended row selection lets Supprimer
        /// act on several rows at once, and the print document is attached to this grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_bon_commande));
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fournisseur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_lib", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_fourn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_possible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_famille_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_remise_fam_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_famille_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_remise_fam_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_pourc_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erf_mt_remise");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smg_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commentaire_article_ref_article1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ca_ordre");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commande_produit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_fourn", -1, "fourn_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_fam", -1, "fam_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_date_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_user");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_etat", -1, "etat_ltraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_commande_produit_elem_commande");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_commande_produit_elem_commande", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_qte");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ht");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.supprtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.etat_ltraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.commandeproduitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.commande_produitTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.commande_produitTableAdapter();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.fournisseurTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.etat_ltraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandeproduitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.supprtoolStripButton1});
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
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // supprtoolStripButton1
            // 
            this.supprtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("supprtoolStripButton1.Image")));
            this.supprtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.supprtoolStripButton1.Name = "supprtoolStripButton1";
            this.supprtoolStripButton1.Size = new System.Drawing.Size(259, 22);
            this.supprtoolStripButton1.Text = "Supprimer le(s) Bon(s) sélectionnés";
            this.supprtoolStripButton1.Click += new System.EventHandler(this.supprtoolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.ultraGroupBox5.Visible = false;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.etat_ltraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fourn_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 349);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // etat_ltraDropDown1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.etat_ltraDropDown1.DisplayLayout.Appearance = appearance4;
            this.etat_ltraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.etat_ltraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.etat_ltraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etat_ltraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.etat_ltraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etat_ltraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.etat_ltraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.etat_ltraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.etat_ltraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.etat_ltraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.etat_ltraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.etat_ltraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.etat_ltraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.etat_ltraDropDown1.DisplayLayout.Override.CellAppearance = appearance11;
            this.etat_ltraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.etat_ltraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.etat_ltraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.etat_ltraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.etat_ltraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.etat_ltraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.etat_ltraDropDown1.DisplayLayout.Override.RowAppearance = appearance14;
            this.etat_ltraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.etat_ltraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.etat_ltraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.etat_ltraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.etat_ltraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.etat_ltraDropDown1.DisplayMember = "lib_etat";
            this.etat_ltraDropDown1.Location = new System.Drawing.Point(280, 134);
            this.etat_ltraDropDown1.Name = "etat_ltraDropDown1";
            this.etat_ltraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.etat_ltraDropDown1.TabIndex = 52;
            this.etat_ltraDropDown1.Text = "ultraDropDown1";
            this.etat_ltraDropDown1.ValueMember = "num_etat";
            this.etat_ltraDropDown1.Visible = false;
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.DataSource = this.fournisseurBindingSource;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance16;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fourn_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fourn_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.fourn_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fourn_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance23;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance26;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fourn_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fourn_ultraDropDown1.DisplayMember = "fourn_lib";
            this.fourn_ultraDropDown1.Location = new System.Drawing.Point(154, 255);
            this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
            this.fourn_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fourn_ultraDropDown1.TabIndex = 51;
            this.fourn_ultraDropDown1.Text = "ultraDropDown1";
            this.fourn_ultraDropDown1.ValueMember = "fourn_id";
            this.fourn_ultraDropDown1.Visible = false;
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.dataSet_article;
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fam_ultraDropDown1.DisplayLayout.Appearance = appearance28;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 12;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 13;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 14;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 15;
            ultraGridColumn48.Header.VisiblePosition = 16;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridColumn52.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            ultraGridColumn53.Header.VisiblePosition = 0;
            ultraGridColumn54.Header.VisiblePosition = 1;
            ultraGridColumn55.Header.VisiblePosition = 2;
            ultraGridColumn56.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            ultraGridColumn57.Header.VisiblePosition = 0;
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn59.Header.VisiblePosition = 2;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn61.Header.VisiblePosition = 4;
            ultraGridColumn62.Header.VisiblePosition = 5;
            ultraGridColumn63.Header.VisiblePosition = 6;
            ultraGridColumn64.Header.VisiblePosition = 7;
            ultraGridColumn65.Header.VisiblePosition = 8;
            ultraGridColumn66.Header.VisiblePosition = 9;
            ultraGridColumn67.Header.VisiblePosition = 10;
            ultraGridColumn68.Header.VisiblePosition = 11;
            ultraGridColumn69.Header.VisiblePosition = 12;
            ultraGridColumn70.Header.VisiblePosition = 13;
            ultraGridColumn71.Header.VisiblePosition = 14;
            ultraGridColumn72.Header.VisiblePosition = 15;
            ultraGridColumn73.Header.VisiblePosition = 16;
            ultraGridColumn74.Header.VisiblePosition = 17;
            ultraGridColumn75.Header.VisiblePosition = 18;
            ultraGridColumn76.Header.VisiblePosition = 19;
            ultraGridColumn77.Header.VisiblePosition = 20;
            ultraGridColumn78.Header.VisiblePosition = 21;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78});
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn80.Header.VisiblePosition = 1;
            ultraGridColumn81.Header.VisiblePosition = 2;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81});
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridColumn84.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance35;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance38;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(65, 255);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fam_ultraDropDown1.TabIndex = 50;
            this.fam_ultraDropDown1.Text = "ultraDropDown1";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_article;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.commandeproduitBindingSource;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance40.BorderColor = System.Drawing.Color.White;
            appearance40.BorderColor2 = System.Drawing.Color.White;
            appearance40.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance40;
            ultraGridColumn85.Header.Caption = "NUMERO";
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn85.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 0);
            ultraGridColumn86.Header.Caption = "DATE";
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridColumn86.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn87.Header.Caption = "LIBELLE";
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(267, 0);
            ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn88.Header.Caption = "FOURNISSEUR";
            ultraGridColumn88.Header.VisiblePosition = 3;
            ultraGridColumn88.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(156, 0);
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn89.Header.Caption = "FAMILLE";
            ultraGridColumn89.Header.VisiblePosition = 4;
            ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(138, 0);
            ultraGridColumn90.Header.VisiblePosition = 5;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.Caption = "AGENT";
            ultraGridColumn91.Header.VisiblePosition = 6;
            ultraGridColumn91.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
            ultraGridColumn92.Header.Caption = "Etat";
            ultraGridColumn92.Header.VisiblePosition = 7;
            ultraGridColumn92.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn93.Header.VisiblePosition = 8;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93});
            ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.Caption = "Id art";
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn95.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn95.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn95.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn95.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn96.Header.VisiblePosition = 2;
            ultraGridColumn96.Hidden = true;
            appearance41.TextHAlignAsString = "Right";
            ultraGridColumn97.CellAppearance = appearance41;
            ultraGridColumn97.Header.Caption = "Qté";
            ultraGridColumn97.Header.VisiblePosition = 3;
            ultraGridColumn97.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn97.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn97.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn97.RowLayoutColumnInfo.SpanY = 2;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn98.CellAppearance = appearance42;
            ultraGridColumn98.Header.VisiblePosition = 4;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.Caption = "ARTICLE";
            ultraGridColumn99.Header.VisiblePosition = 5;
            ultraGridColumn99.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn99.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn99.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(201, 0);
            ultraGridColumn99.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn99.RowLayoutColumnInfo.SpanY = 2;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn100.CellAppearance = appearance43;
            ultraGridColumn100.Header.Caption = "CAPA";
            ultraGridColumn100.Header.VisiblePosition = 6;
            ultraGridColumn100.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn100.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn100.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn100.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn100.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn101.Header.Caption = "UNITE";
            ultraGridColumn101.Header.VisiblePosition = 7;
            ultraGridColumn101.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn101.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn101.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn101.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn101.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridBand12.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance44;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.ForeColor = System.Drawing.Color.White;
            appearance45.TextHAlignAsString = "Left";
            appearance45.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance46.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance48.BackColor = System.Drawing.Color.Orange;
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance48;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 333);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // commandeproduitBindingSource
            // 
            this.commandeproduitBindingSource.DataMember = "commande_produit";
            this.commandeproduitBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // commande_produitTableAdapter
            // 
            this.commande_produitTableAdapter.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_liste_bon_commande
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_liste_bon_commande";
            this.Text = "BONS DE COMMANDE";
            this.Load += new System.EventHandler(this.Form_liste_bon_commande_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.etat_ltraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandeproduitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

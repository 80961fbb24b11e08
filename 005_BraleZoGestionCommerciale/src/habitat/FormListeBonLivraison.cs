/*
 * Shows rows of bon_livraison_commande in an Infragistics grid, limited to either validated or
 * not-yet-validated notes according to the flag given to the constructor. On load, Raz calls
 * Charger, which builds one UNION ALL query: one part for notes tied to an order and one for notes
 * without an order. Charger fills a DataTable, copies each row into ultraDataSource1 (the grid's
 * data source), then tints each grid row with its state colour. Double-clicking a row opens either
 * FormBonLivraison or FormBonLivraisonSortieManuelle, depending on whether the row has an order
 * number. Toolbar buttons and Ctrl+P / Ctrl+X print the grid, export it, reload it, open the
 * validated list in another window, or create a manual note and then reload.
 */
namespace BraleZo.GestionCommerciale.habitat
{
using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;

    /// <summary>
    /// Classe de la page liste des bons de livraison
    /// </summary>
    public class FormListeBonLivraison 
        : Form
    {
        /// <summary>
        /// When true, Charger keeps only notes whose blc_date_valid is set; when false, it keeps
        /// notes where it is null and hides the DATE VALID column. It is set only by the
        /// constructors.
        /// </summary>
        private bool valid;
        /// <summary>
        /// Passed unchanged to FormBonLivraison in Selectionner, and adds " POUR RETOURS" to the
        /// title only when valid is also true; it stays false with the one-argument constructor.
        /// </summary>
        private bool retour;
        /// <summary>
        /// Container that owns the non-visual components created in InitializeComponent (calc
        /// manager, data source, print document, Excel exporter); Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        # region constructeur

        /// <summary>
        /// Constructeur de la page liste des bons de livraison
        /// </summary>
        public FormListeBonLivraison(bool valid)
        {
            // InitializeComponent has to run first, because Appliquer_couleur and the title
            // assignment below both act on controls it creates.
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.valid = valid;

            // Example: valid false gives "LISTE DES BONS DE LIVRAISON NON VALIDES". The same
            // string becomes the window caption and group header, and later the print header and
            // default Excel file name.
            var titre = "LISTE DES BONS DE LIVRAISON ";
            if (valid) titre += "VALIDES";
            else titre += "NON VALIDES";

            this.Text =  ultraGroupBox5.Text = titre;
        }

        /// <summary>
        /// Same steps as the one-flag constructor, plus storing retour. Example: valid true, retour
        /// true gives "LISTE DES BONS DE LIVRAISON VALIDES POUR RETOURS"; with valid false, retour
        /// leaves the title unchanged but is still stored and passed on.
        /// </summary>
        public FormListeBonLivraison(bool valid, bool retour)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.valid = valid;
            this.retour = retour;

            var titre = "LISTE DES BONS DE LIVRAISON ";
            if (valid) {
                titre += "VALIDES";
                if (retour) {
                    titre += " POUR RETOURS";
                }
            }
            else titre += "NON VALIDES";

            this.Text = ultraGroupBox5.Text = titre;
        }
        #endregion

        #region methodes
        /// <summary>
        /// Fonction Raff/rafraichir
        /// </summary>
        void Raz()
        {
            // Charger catches its own query and fill errors. This outer catch mainly sees failures
            // raised before Charger's try, such as building the ClassBD connection.
            try
            {
                 Charger();
            }

            catch (Exception exp)
            {
                // Same reporting pattern as the rest of the form: the full exception text plus the
                // current company name and Program.maj go to ClassErreur.Erreur. Nothing is
                // rethrown, so the window stays open after an error.
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());
               
            }
        }

        /// <summary>
        /// On selectionne une ligne pour afficher le bon de livraison concerne
        /// </summary>
        void Selectionner()
        {
            
            try
            {

                // Needs a row that is both active and selected. With CellClickAction RowSelect and
                // SelectTypeRow Single, a double-clicked row meets both tests; with no row,
                // nothing opens.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    // The second UNION part returns null for blc_bon_commande, so its rows have an
                    // empty BON COMMANDE cell. That makes this test the split between order-based
                    // notes and manual notes.
                    if (ultraGrid.ActiveRow.Cells["BON COMMANDE"].Text.Trim().Length > 0)
                    {
  
                        // Passes the order id, the note id and retour. Show is non-modal, so edits
                        // made in the detail window appear in this list only after Rafraichir.
                        BraleZo.GestionCommerciale.habitat.FormBonLivraison frm = new FormBonLivraison(Convert.ToInt32(ultraGrid.ActiveRow.Cells["BON COMMANDE"].Value), Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value), retour);
                        // When this list is an MDI child, the detail window joins the same parent;
                        // otherwise it opens as a separate top-level window.
                        if (this.MdiParent != null)
                        {
                            frm.MdiParent = this.MdiParent;
                        }
                        frm.Show();
                        frm.Activate();
                    }
                    else
                    {
  
                        // Manual notes have no order, so only the note ID is passed.
                        BraleZo.GestionCommerciale.habitat.FormBonLivraisonSortieManuelle frm = new FormBonLivraisonSortieManuelle(Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value));
                        if (this.MdiParent != null)
                        {
                            frm.MdiParent = this.MdiParent;
                        }
                        frm.Show();
                        frm.Activate();
                    }

                }
            }

            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }

        /// <summary>
        /// On charge les lignes du tableau des bons de livraison
        /// </summary>
        void Charger()
        {
            // Created before the try below, so an exception while building the connection goes to
            // the caller instead of this method's catch.
            BraleZo.BD.ClassBD cnx = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Deletes the first grid row until none are left, with Delete(false) so no
                // confirmation prompt appears. Because the grid is bound to ultraDataSource1, this
                // empties the bound rows, so repeated loads do not pile up duplicates.
                while (this.ultraGrid.Rows.Count > 0)
                    this.ultraGrid.Rows[0].Delete(false);

                    // First part: notes joined to their order, billing client p1 through
                    // client_credit, delivery person p3 from info_compl_bon_commande_habitat, mttc
                    // as the sum of ebc_ht+ebc_tva over the order's lines, commercial1 from
                    // vendeur and commercial2 from client_client_info. The inner join on
                    // bon_commande drops any note whose blc_bon_commande is null.
                    cnx.Cmd.CommandText = " select blc_bon_commande,blc_id,blc_date,blc_date_valid,ebl_libelle as etat,ebl_couleur   ,p1.pers_nom+' '+p1.pers_prenom as Client  " +
                                "  ,p1.pers_adr1 as adr1 ,p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis  " +
                                "  ,icbc_date_livr as date_liv  ,icbc_date_pose as date_pose " +
                                "  ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3  " +
                                "  ,(select sum(ebc_ht+ebc_tva) from elem_bon_commande where ebc_bc=blc_bon_commande ) as mttc  " +
                                "  ,p3.pers_nom+' '+p3.pers_prenom as client_livr  , vend_libelle as commercial1 , cci_commercial_origine as commercial2  " +
                                " , cci_bc_origine " + 
                                "  from bon_livraison_commande  join bon_commande on bc_id=blc_bon_commande  join client_credit on cc_id=bc_cli  " +
                                "  join personne as p1 on p1.pers_id=cc_pers  left join etat_bon_livraison on ebl_id=blc_etat  " +
                                "  left join info_compl_bon_commande_habitat on icbc_bon=bc_id  " +
                                "  left join personne as p3 on p3.pers_id=icbc_adr_livr  " +
                                "  left join commercial on icbc_commercial=cm_id  left join vendeur on cm_vendeur=vend_id  left join client_client_info on cci_bc=bc_id ";
                                // Only the validation-date filter is needed here, because the
                                // inner join already limits this part to notes that have an order.
                                if (!valid)
                                {
                                    // Hidden again in the second filter below; once set, the
                                    // column stays hidden for the life of the window.
                                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE VALID"].Hidden = true;
                                    cnx.Cmd.CommandText += " where blc_date_valid is null ";
                                }
                                else
                                {
                                    cnx.Cmd.CommandText += " where blc_date_valid is not null ";
                                }

                // Second part: notes without an order. UNION ALL pairs columns by position, so
                // this select must keep the first part's column count and order. Order-only fields
                // are null, date_liv falls back to blc_date, and the client and delivery person
                // come from blc_cli and blc_pers_livr.
                cnx.Cmd.CommandText += " union all  select null as blc_bon_commande,blc_id,blc_date,blc_date_valid,ebl_libelle as etat,ebl_couleur   ,p1.pers_nom+' '+p1.pers_prenom as Client  " +
                                "  ,p1.pers_adr1 as adr1 ,p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis  " +
                                "  ,blc_date as date_liv  ,null as date_pose " +
                                "  ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3  " +
                                "  , null as mttc  " +
                                "  ,p3.pers_nom+' '+p3.pers_prenom as client_livr  , " +
                                "  null as  commercial1 , " +
                                "  null as  commercial2  , " +
                                "  null as cci_bc_origine  " +
                                "  from bon_livraison_commande  join client_credit on cc_id=blc_cli  " +
                                "  join personne as p1 on p1.pers_id=cc_pers  left join personne as p3 on p3.pers_id=blc_pers_livr  " +
                                "  left join etat_bon_livraison on ebl_id=blc_etat ";

                                // The added "blc_bon_commande is null" keeps this part apart from
                                // the first one, which needs a non-null order id, so no note comes
                                // back from both parts.
                                if (!valid)
                                {
                                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE VALID"].Hidden = true;
                                    cnx.Cmd.CommandText += " where blc_bon_commande is null and blc_date_valid is null ";
                                }
                                else
                                {
                                    cnx.Cmd.CommandText += " where blc_bon_commande is null and  blc_date_valid is not null ";
                                }

                // Sorts the whole union: order notes sort on icbc_date_livr (possibly null) and
                // manual notes on blc_date.
                cnx.Cmd.CommandText += " order by date_liv ";



                DataTable dt = new DataTable();

                // ClassBD's adapter runs the command built on cnx.Cmd and loads every result row
                // into dt.
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(dt);
                // Copies values by column name from the query aliases to the UltraDataSource
                // column keys; these keys must match those in InitializeComponent and
                // Selectionner.
                foreach (DataRow dr in dt.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow new_row_ = ultraDataSource1.Rows.Add();
                    new_row_["BON COMMANDE"] = dr["blc_bon_commande"];
                    new_row_["ID"] = dr["blc_id"];
                    new_row_["CLIENT"] = dr["Client"];
                    new_row_["ETAT"] = dr["etat"];
                    new_row_["DATE"] = dr["blc_date"];
                    new_row_["DATE VALID"] = dr["blc_date_valid"];
                    new_row_["MTTC"] = dr["mttc"];
                    new_row_["DATE LIVR"] = dr["date_liv"];
                    new_row_["DATE POSE"] = dr["date_pose"];
                    // A non-blank first address line for the delivery person p3 selects the
                    // delivery address; otherwise the billing client's address is used. Example:
                    // adr13 is DBNull, ToString gives "", Trim length is 0, so adr1/adr2, cpost
                    // and bdis from p1 are shown.
                    if (dr["adr13"].ToString().Trim().Length > 0)
                    {
                        new_row_["ADRESSE"] = dr["adr13"] + " " + dr["adr23"];
                        new_row_["CPOST"] = dr["cpost3"];
                        new_row_["VILLE"] = dr["bdis3"];
                    }
                    else
                    {
                        new_row_["ADRESSE"] = dr["adr1"] + " " + dr["adr2"];
                        new_row_["CPOST"] = dr["cpost"];
                        new_row_["VILLE"] = dr["bdis"];
                    }
                    new_row_["COULEUR"] = dr["ebl_couleur"];
                    // cci_commercial_origine takes priority over the vendor label when it is not
                    // blank; both are trimmed. Manual notes return null for both, so COMMERCIAL
                    // ends up as an empty string.
                    if (dr["commercial2"].ToString().Trim().Length > 0)
                    {
                        new_row_["COMMERCIAL"] = dr["commercial2"].ToString().Trim();

                    }
                    else
                    {
                        new_row_["COMMERCIAL"] = dr["commercial1"].ToString().Trim();

                    }
                    new_row_["CLIENT_LIVR"] = dr["client_livr"];
                    new_row_["BC ORIGINE"] = dr["cci_bc_origine"];


                }

                // Second pass over the grid rows once the data source is filled. The integer
                // COULEUR is read as a packed ARGB value, e.g. -65536 (0xFFFF0000) gives opaque
                // red. Rows whose state has no colour (null from the left join) keep the default
                // row appearance.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _row in this.ultraGrid.Rows)
                {
                    if (_row.Cells["COULEUR"].Value != DBNull.Value && _row.Cells["COULEUR"].Value != null)
                    {
                        _row.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(_row.Cells["COULEUR"].Value));
                    }

                }


            }

            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }

        }
        /// <summary>
        /// Imprimer le tableau
        /// </summary>
        void Imprimer()
        {
            try
            {
                // Margins use PageSettings units, hundredths of an inch, so 40 is 0.4 inch on
                // every side.
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                int v_margin = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = v_margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = v_margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = v_margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = v_margin;
                // The window title becomes the document name and the centred header. The "\n\n"
                // pushes the print date on the right and the company name and legal name on the
                // left two lines below it.
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";


                // Printing happens only when the print dialog returns OK; cancelling leaves
                // nothing printed.
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }


            }

            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());
            }
        }

        /// <summary>
        /// Exporter le tableau vers Excel
        /// </summary>
        void Excel()
        {
            try
            {

                // Default file name is the window title plus ".xlsx", with "/" replaced by "_"
                // because a slash cannot appear in a file name. The export runs only when the
                // dialog returns OK, and writes values rather than formulas.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }

            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());
            }
        }

        void Filtrer()
        {
            try
            {
                MessageBox.Show("filtrer a faire");
                
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }

        /// <summary>
        /// Opens a separate list built with valid true and retour false as a sibling MDI child when
        /// possible; this window and its filter stay unchanged.
        /// </summary>
        void VoirBonsValides()
        {
            try
            {
                BraleZo.GestionCommerciale.habitat.FormListeBonLivraison frm = new FormListeBonLivraison(true);

                if (this.MdiParent != null)
                {

                    frm.MdiParent = this.MdiParent;
                }
                frm.Show();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }

        /// <summary>
        /// Id 0 is passed to FormBonLivraisonSortieManuelle for a new manual note. ShowDialog
        /// blocks until that form closes, so the Charger call after it reloads the list, whatever
        /// the dialog result.
        /// </summary>
        void NvoBonMAnuel()
        {
            try
            {
                BraleZo.GestionCommerciale.habitat.FormBonLivraisonSortieManuelle frm = new FormBonLivraisonSortieManuelle(0);
                frm.ShowDialog();
                Charger();
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }

        #endregion

        #region evenements   
        /// <summary>
        /// Fonction keydown du formulaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
                // while a child control has focus.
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
            }

            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }
        /// <summary>
        /// Imprimer du boutton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Impr_toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Exporter vers Excel du boutton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Excel_toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Touche Enter pour simuler TAB tout le temps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }


            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +  Program.maj.ToString());

            }
        }
        /// <summary>
        /// Selectionner le texte automatiquement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_ultraDateTimeEditor2_Enter(System.Object sender, System.EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to Load, so the first fill happens after the constructor has set valid and retour,
        /// which the query and the detail forms depend on.
        /// </summary>
        private void FormListeBonPreparation_Load(System.Object sender, System.EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// On filtre par CLIENT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cli_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        /// <summary>
        /// On filtre par BON DE COMMANDE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bc_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        /// <summary>
        /// On ouvre le bon de livraison concerné
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click only opens a form when Selectionner finds an active, selected row.
            Selectionner();
        }

        /// <summary>
        /// On lance les bons de livraison validés
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bon_valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            VoirBonsValides();
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ultraGridPrintDocument1_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
        {

        }

        /// <summary>
        /// Reloads by calling Charger directly, not through Raz.
        /// </summary>
        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            NvoBonMAnuel();
        }
        #endregion

        /// <summary>
        /// Non-visual components go through the components container; the child controls are
        /// disposed by base.Dispose through the form's Controls collection.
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
        /// Columns are defined in two layers. ultraDataSource1 columns set the value types (int,
        /// DateTime, decimal); grid band columns set captions, order, width and visibility. Both
        /// layers use the same keys that Charger and Selectionner read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeBonLivraison));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BON COMMANDE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE VALID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MTTC");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE LIVR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE POSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADRESSE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPOST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COULEUR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT_LIVR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMMERCIAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC ORIGINE");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BON COMMANDE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ETAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE VALID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE LIVR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE POSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADRESSE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPOST");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COULEUR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT_LIVR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMMERCIAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC ORIGINE");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bon_valid_toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bon_valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rafraichir_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bc_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cli_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.bon_valid_toolStripSeparator1,
            this.bon_valid_toolStripButton1,
            this.toolStripSeparator1,
            this.rafraichir_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(208, 22);
            this.nvo_toolStripButton.Text = "Nouveau Bon Sortie Manuel";
            this.nvo_toolStripButton.ToolTipText = "Nouveau bon";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // bon_valid_toolStripSeparator1
            // 
            this.bon_valid_toolStripSeparator1.Name = "bon_valid_toolStripSeparator1";
            this.bon_valid_toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bon_valid_toolStripButton1
            // 
            this.bon_valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bon_valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("bon_valid_toolStripButton1.Image")));
            this.bon_valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bon_valid_toolStripButton1.Name = "bon_valid_toolStripButton1";
            this.bon_valid_toolStripButton1.Size = new System.Drawing.Size(142, 22);
            this.bon_valid_toolStripButton1.Text = "Voir les bons validés";
            this.bon_valid_toolStripButton1.Click += new System.EventHandler(this.Bon_valid_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // rafraichir_toolStripButton1
            // 
            this.rafraichir_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("rafraichir_toolStripButton1.Image")));
            this.rafraichir_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rafraichir_toolStripButton1.Name = "rafraichir_toolStripButton1";
            this.rafraichir_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.rafraichir_toolStripButton1.Text = "Rafraichir";
            this.rafraichir_toolStripButton1.Click += new System.EventHandler(this.Rafraichir_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.panel2);
            this.ultraGroupBox5.Controls.Add(this.panel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 31);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "LISTE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Lotus123;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.bc_textBox1);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Location = new System.Drawing.Point(454, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(427, 30);
            this.panel2.TabIndex = 7;
            // 
            // bc_textBox1
            // 
            this.bc_textBox1.Location = new System.Drawing.Point(167, 0);
            this.bc_textBox1.Name = "bc_textBox1";
            this.bc_textBox1.Size = new System.Drawing.Size(232, 27);
            this.bc_textBox1.TabIndex = 7;
            this.bc_textBox1.TextChanged += new System.EventHandler(this.Bc_textBox1_TextChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(169, 22);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "BON de commande :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cli_textBox1);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Location = new System.Drawing.Point(21, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 30);
            this.panel1.TabIndex = 6;
            // 
            // cli_textBox1
            // 
            this.cli_textBox1.Location = new System.Drawing.Point(103, 0);
            this.cli_textBox1.Name = "cli_textBox1";
            this.cli_textBox1.Size = new System.Drawing.Size(296, 27);
            this.cli_textBox1.TabIndex = 7;
            this.cli_textBox1.TextChanged += new System.EventHandler(this.Cli_textBox1_TextChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(74, 22);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Client :";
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
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 56);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 394);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 138;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.Caption = "CLIENT FAC";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 15;
            ultraGridColumn6.Width = 103;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 103;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 105;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "CLIENT LIVR";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 129;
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
            ultraGridColumn16});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSolidBeforeGradient;
            appearance8.BackHatchStyle = Infragistics.Win.BackHatchStyle.FineCrosshatch;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(988, 378);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(System.DateTime);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(System.DateTime);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.ultraGridPrintDocument1_PagePrinting);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormListeBonLivraison
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Name = "FormListeBonLivraison";
            this.Text = "Liste Bons de Livraison";
            this.Load += new System.EventHandler(this.FormListeBonPreparation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to ultraDataSource1, with a filter row, multi-column sort on header click and
        /// single-row selection; Charger repopulates it through the data source.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// In-memory rows that Charger clears and refills; the grid shows whatever this source
        /// holds.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox bc_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox cli_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ToolStripSeparator bon_valid_toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bon_valid_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton rafraichir_toolStripButton1;
    }
}

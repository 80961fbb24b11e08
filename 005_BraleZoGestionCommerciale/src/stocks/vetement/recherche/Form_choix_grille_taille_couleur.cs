/*
 * Shows a grid of colours by sizes for one article in one stock, with the quantity of each
 * combination, and lets the user pick a cell. Both constructors store the ids and call
 * Charger_tableau, which first fills a menu with every store stock and external stock. It then
 * adds one column per size and one row per colour, and resizes the window to fit. Clicking a cell
 * calls Valider, which copies the colour, size, reference id and reference code into public fields
 * and sets DialogResult to OK. Choosing another stock in the menu opens a separate instance of
 * this form for that stock, and Ctrl+P and Ctrl+X print or export the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale;
using BraleZo.BD;
using Infragistics.Shared;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace BraleZo.GestionCommerciale.stocks.vetement.recherche {
    public class Form_choix_grille_taille_couleur : System.Windows.Forms.Form {
        private int _art_id;
        private int _stk_id;
        /// <summary>
        /// When true, the store branch of Charger_tableau is skipped, so an id found in both stock
        /// tables is read as an external stock.
        /// </summary>
        private bool _externe = false;
        /// <summary>
        /// Set by Valider just before DialogResult becomes OK. This and the three string fields
        /// describe the chosen cell only when the form ends with OK.
        /// </summary>
        public int _ra_id;
        public String _coul_libelle = "";
        public String _taille_libelle = "";
        public String _ra_ref = "";
        /// <summary>
        /// Quantity rows from the last load, kept so that Valider can find ra_ref from a cell's
        /// pv_ref. In the external branch it has sae_qte instead of sa_qte and has no ventes
        /// column.
        /// </summary>
        private DataTable dt_qtes;
        /// <summary>
        /// Pixel width of each size column, also used to compute the form width.
        /// </summary>
        private int larg_col = 80;
        /// <summary>
        /// Pixel height allowed per colour row when sizing the form; it matches the 58-pixel cell
        /// height set in InitializeComponent.
        /// </summary>
        private int haut_ligne = 58;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        public UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton stk_toolStripDropDownButton1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Opens the grid for a store stock (_externe stays false).
        /// </summary>
        public Form_choix_grille_taille_couleur(int art_id,int stk_id) {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            //
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
            _stk_id = stk_id;
            // Must run after InitializeComponent, because it fills the drop-down and grid that
            // InitializeComponent creates.
            Charger_tableau();

        }

        /// <summary>
        /// Used only by stk_ext_menutitem_Click, to open the grid on an external stock.
        /// </summary>
        private Form_choix_grille_taille_couleur(int art_id, int stk_id, bool externe) {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
            _stk_id = stk_id;
            _externe = externe;
            Charger_tableau();
        }

        /// <summary>
        /// Builds the whole display in one pass, and is called once per form from a constructor.
        /// Any exception stops the load where it happened and is passed to ClassErreur, so the form
        /// can open half filled.
        /// </summary>
        private void Charger_tableau() {
            try {
                ClassArticle art = new ClassArticle(_art_id,null);
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Both parameters stay on the shared command, so every later query can refer to
                // @art and @stk.
                bd.AjouterParam("@art",_art_id);
                bd.AjouterParam("@stk", _stk_id);
                bd.Cmd.CommandText = "select * from stock ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach(DataRow dr in dt.Rows) {
                    // Each store stock becomes a menu item whose Tag holds its stk_id as text,
                    // which stk_menutitem_Click converts back to an int.
                    stk_toolStripDropDownButton1.DropDownItems.Add(dr["stk_libelle"].ToString(), null, stk_menutitem_Click);
                    stk_toolStripDropDownButton1.DropDownItems[stk_toolStripDropDownButton1.DropDownItems.Count-1].Tag = dr["stk_id"].ToString();
                }
                bd.Cmd.CommandText = "select * from stock_externe ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_ext = new DataTable();
                bd.DataAdapter.Fill(dt_ext);
                foreach (DataRow dr in dt_ext.Rows) {
                    // External stocks are added to the same menu, but their click handler opens
                    // the form in external mode.
                    stk_toolStripDropDownButton1.DropDownItems.Add(dr["stke_libelle"].ToString(), null, stk_ext_menutitem_Click);
                    stk_toolStripDropDownButton1.DropDownItems[stk_toolStripDropDownButton1.DropDownItems.Count-1].Tag = dr["stke_id"].ToString();
                }
                
                // on voit si le stock est magasin ou stock externe
                if (!_externe && dt.Select("stk_id=" + _stk_id.ToString()).Length > 0) {
                    titre_ultraLabel1.Text = art.art_libelle + "     Stock : " + dt.Select("stk_id=" + _stk_id.ToString())[0]["stk_libelle"].ToString();
                    bd.Cmd.CommandText = " select distinct coul_id,coul_libelle from couleur where coul_id in (select pv_couleur from prop_vetement where pv_art=@art)";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_couleur = new DataTable();
                    bd.DataAdapter.Fill(dt_couleur);
                    // Sizes are sorted by taille_ordre, so the columns appear in that order and
                    // not in id order.
                    bd.Cmd.CommandText = " select distinct taille_id,taille_libelle,taille_ordre from taille where taille_id  in (select pv_taille from prop_vetement where pv_art=@art) order by taille_ordre asc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_taille = new DataTable();
                    bd.DataAdapter.Fill(dt_taille);
                    bd.Cmd.CommandText = " select ag_id,ag_stock_vente from agence";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_agence = new DataTable();
                    bd.DataAdapter.Fill(dt_agence);
                    // Finds the agency whose sales stock is this stock. If no agency row matches,
                    // indexing [0] throws and the catch reports it.
                    int agence = Convert.ToInt32(dt_agence.Select("ag_stock_vente=" + _stk_id.ToString())[0]["ag_id"]);
                    // Sales of the agency are those with a sub-till between agence*100 inclusive
                    // and (agence+1)*100 exclusive. For agency 3 that is sub-tills 300 to 399.
                    bd.AjouterParam("@sc1",agence * 100);
                    bd.AjouterParam("@sc2", (agence+1) * 100);
                    // One row per reference of the article. The left join keeps references with no
                    // stock line (sa_qte null), and ventes sums sales on tills with no closing
                    // date, so its value is null when there are none.
                    bd.Cmd.CommandText = " select pv_art,pv_ref,pv_couleur,pv_taille,sa_qte,ra_ref" +
                                            "  ,(select sum(v_qte) from vente " +
                                            "   join caisse on v_caisse=cais_id and cais_date_cloture is null and v_art=pv_art and v_ref=pv_ref " +
                                            "   and v_sous_caisse>=@sc1 and v_sous_caisse<@sc2 " +
                                            "  ) as ventes " +
                                            "  from prop_vetement " +
                                            "  join ref_article on ra_art=pv_art and ra_id=pv_ref " +
                                            "  left join stock_article on sa_art=pv_art and sa_ref=pv_ref and sa_stock=@stk where pv_art=@art";
                    dt_qtes = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_qtes);

                    foreach (DataRow dr in dt_taille.Rows) {
                        // The column key is the taille_id, which the filter below uses as a
                        // number, and the caption is the size label shown in the header.
                        UltraGridColumn col = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dr["taille_id"].ToString(), dr["taille_libelle"].ToString());
                        col.Width = larg_col;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.DataType = typeof(int);
                    }
                    foreach (DataRow dr in dt_couleur.Rows) {
                        // AddNew adds one bound row per colour. Column 0 (Couleur) gets the label,
                        // and the size columns after it are filled in the inner loop.
                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["Couleur"].Value = dr["coul_libelle"].ToString();
                        foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns) {
                            if (col.Index > 0) {
                                // Column index 0 is the colour column, so only size columns are
                                // looked up. When several rows match a colour and size, the first
                                // one is used.
                                if (dt_qtes.Select("pv_couleur=" + dr["coul_id"].ToString() + " and pv_taille=" + col.Key).Length > 0) {
                                    DataRow dr_qte = dt_qtes.Select("pv_couleur=" + dr["coul_id"].ToString() + " and pv_taille=" + col.Key)[0];
                                    int tot = 0;
                                    // A null from the left join or from the sum gives an empty
                                    // string, so it counts as 0. With sa_qte 10 and ventes 3 the
                                    // cell shows 7.
                                    if (dr_qte["sa_qte"].ToString().Trim() != "")
                                        tot += Convert.ToInt32(dr_qte["sa_qte"]);
                                    if (dr_qte["ventes"].ToString().Trim() != "")
                                        tot -= Convert.ToInt32(dr_qte["ventes"]);
                                    row.Cells[col.Index].Value = tot;
                                    // The cell Tag keeps pv_ref, and Valider reads it back to
                                    // identify the chosen reference.
                                    row.Cells[col.Index].Tag = dr_qte["pv_ref"].ToString();
                                } else {
                                    // A grey cell is a colour and size pair with no reference for
                                    // this article; it has neither a value nor a Tag.
                                    row.Cells[col.Index].Appearance.BackColor = Color.Gray;
                                }
                            }
                        }
                    }
                } else if(dt_ext.Select("stke_id=" + _stk_id.ToString()).Length>0) {
                    titre_ultraLabel1.Text = art.art_libelle + "     Stock ext: " + dt_ext.Select("stke_id=" + _stk_id.ToString())[0]["stke_libelle"].ToString();
                    bd.Cmd.CommandText = " select distinct coul_id,coul_libelle from couleur where coul_id in (select pv_couleur from prop_vetement where pv_art=@art)";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_couleur = new DataTable();
                    bd.DataAdapter.Fill(dt_couleur);
                    bd.Cmd.CommandText = " select distinct taille_id,taille_libelle,taille_ordre from taille where taille_id  in (select pv_taille from prop_vetement where pv_art=@art) order by taille_ordre asc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_taille = new DataTable();
                    bd.DataAdapter.Fill(dt_taille);
                    // Same layout for an external stock, except that the quantity comes from
                    // stock_article_ext and no sales are subtracted.
                    bd.Cmd.CommandText = " select pv_art,pv_ref,pv_couleur,pv_taille,sae_qte,ra_ref" +
                                            "  from prop_vetement " +
                                            "  join ref_article on ra_art=pv_art and ra_id=pv_ref " +
                                            "  left join stock_article_ext on sae_art=pv_art and sae_ref=pv_ref and sae_stock=@stk where pv_art=@art";
                    dt_qtes = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_qtes);
                    foreach (DataRow dr in dt_taille.Rows) {
                        UltraGridColumn col = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dr["taille_id"].ToString(), dr["taille_libelle"].ToString());
                        col.Width = larg_col;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.DataType = typeof(int);
                    }
                    foreach (DataRow dr in dt_couleur.Rows) {
                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["Couleur"].Value = dr["coul_libelle"].ToString();
                        foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns) {
                            if (col.Index > 0) {
                                if (dt_qtes.Select("pv_couleur=" + dr["coul_id"].ToString() + " and pv_taille=" + col.Key).Length > 0) {
                                    DataRow dr_qte = dt_qtes.Select("pv_couleur=" + dr["coul_id"].ToString() + " and pv_taille=" + col.Key)[0];
                                    int tot = 0;
                                    // A missing stock line gives an empty sae_qte and shows as 0.
                                    if (dr_qte["sae_qte"].ToString().Trim() != "")
                                        tot += Convert.ToInt32(dr_qte["sae_qte"]);
                                    row.Cells[col.Index].Value = tot;
                                    row.Cells[col.Index].Tag = dr_qte["pv_ref"].ToString();
                                } else {
                                    row.Cells[col.Index].Appearance.BackColor = Color.Gray;
                                }
                            }
                        }
                    }
                    
                }
                
                // Column count includes the colour column, hence the minus one. Four sizes give
                // 300 + 4*80 = 620 pixels, and a single size gives 380, which the next line raises
                // to 400.
                this.Width = 300 + (ultraGrid.DisplayLayout.Bands[0].Columns.Count-1) * larg_col;
                if (this.Width < 400)
                    this.Width = 400;
                // Three colours give 200 + 3*58 = 374 pixels.
                this.Height = 200 + ultraGrid.Rows.Count * haut_ligne;



            } catch (Exception e) { BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }
        // fonction de gestion des sélections
        private void Valider(int row, int col) {
            // row and col are grid indexes from ClickCell; col 0 is the colour column, so it only
            // shows a message.
            try {
                
                if(col>0) {
                    // on récupère toutes les valeurs dans leur champs respectifs pour pouvoir aller dans la fiche article
                    _coul_libelle = ultraGrid.Rows[row].Cells[0].Value.ToString();
                    // The size is taken from the header caption, which Charger_tableau set to
                    // taille_libelle.
                    _taille_libelle = ultraGrid.DisplayLayout.Bands[0].Columns[col].Header.Caption;
                    // The Tag holds pv_ref as text. A grey cell has no Tag, so no reference with
                    // that id is found, and the lookup below throws into the catch.
                    _ra_id = Convert.ToInt32(ultraGrid.Rows[row].Cells[col].Tag);
                    // ra_ref is not in the grid, so it is fetched from dt_qtes by the reference
                    // id.
                    _ra_ref = dt_qtes.Select("pv_ref=" + _ra_id.ToString())[0]["ra_ref"].ToString();
                    
                    // On a modal form, setting DialogResult closes it, and the caller gets OK.
                    DialogResult = DialogResult.OK;
                } else {
                    MessageBox.Show("Vous devez sélectionner une taille !");
                }
            } catch (Exception e) { BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Prints only when the grid has rows, after the user confirms the print dialog.
        /// </summary>
        private void Imprimer() {
            try {
                if (ultraGrid.Rows.Count > 0) {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on
                    // every side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks put the date and company lines two lines below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            } catch (Exception e) { BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        /// <summary>
        /// Exports the grid as it is shown, including the computed quantities, to a file chosen by
        /// the user.
        /// </summary>
        private void Excel() {
            try {
                // "/" is not allowed in file names, so the window title is made usable as the
                // default name.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            } catch (Exception e) { BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        /// <summary>
        /// Every cell click is passed on, including clicks on the colour column, which Valider
        /// rejects.
        /// </summary>
        private void ultraGrid_ClickCell(object sender, ClickCellEventArgs e) {
            Valider(e.Cell.Row.Index,e.Cell.Column.Index);
        }

        private void stk_menutitem_Click(Object sender, System.EventArgs e) {
            try {
                // The Tag holds the stk_id set in Charger_tableau. The new form is shown
                // non-modally, so a choice made in it does not reach this form.
                Form_choix_grille_taille_couleur f = new Form_choix_grille_taille_couleur(_art_id,Convert.ToInt32(((ToolStripItem)sender).Tag));
                f.Show();

            } catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void stk_ext_menutitem_Click(Object sender, System.EventArgs e) {
            try {
                // Uses the private constructor with externe true, so the id is looked up only
                // among external stocks.
                Form_choix_grille_taille_couleur f = new Form_choix_grille_taille_couleur(_art_id, Convert.ToInt32(((ToolStripItem)sender).Tag), true);
                f.Show();
            } catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when the grid has focus.
        /// </summary>
        private void Form_choix_grille_taille_couleur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Escape) {
                    // Cancel marks that no cell was chosen before the form closes.
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                // Ctrl+P prints and Ctrl+X exports, matching the toolbar captions.
                if (e.Control) {
                    if (e.KeyCode == Keys.P) {
                        Imprimer();                        
                    }else if (e.KeyCode == Keys.X) {
                        Excel();
                    }
                }

            } catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e) {
            Excel();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing) {
               
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base Form releases its own controls and handle.
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_choix_grille_taille_couleur));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stk_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stk_toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(326, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // stk_toolStripDropDownButton1
            // 
            this.stk_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stk_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("stk_toolStripDropDownButton1.Image")));
            this.stk_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stk_toolStripDropDownButton1.Name = "stk_toolStripDropDownButton1";
            this.stk_toolStripDropDownButton1.Size = new System.Drawing.Size(164, 22);
            this.stk_toolStripDropDownButton1.Text = "Voir les autres stocks ";
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.LemonChiffon;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(326, 82);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.BackColor2 = System.Drawing.Color.Transparent;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance48.BorderColor = System.Drawing.Color.White;
            appearance48.BorderColor2 = System.Drawing.Color.White;
            appearance48.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance48;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance50.TextHAlignAsString = "Center";
            appearance50.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance50;
            ultraGridColumn2.Header.Caption = "Couleur \\ Taille";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 58);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance49;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(314, 66);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid_ClickCell);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            // 
            // ultraGroupBox4
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance17;
            this.ultraGroupBox4.Controls.Add(this.titre_ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(326, 51);
            this.ultraGroupBox4.TabIndex = 54;
            // 
            // titre_ultraLabel1
            // 
            this.titre_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance18;
            this.titre_ultraLabel1.Location = new System.Drawing.Point(39, 4);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(249, 42);
            this.titre_ultraLabel1.TabIndex = 49;
            this.titre_ultraLabel1.Text = "Dimanche";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_choix_grille_taille_couleur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(326, 158);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_choix_grille_taille_couleur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECTION TAILLE COULEUR";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_choix_grille_taille_couleur_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

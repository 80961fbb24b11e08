/*
 * Dialog that duplicates entry guides (guide_saisie rows and their elem_guide lines) picked on
 * another screen, optionally replacing text in the copies. The caller passes the picked grid rows
 * to the constructor, and on Load, Raz copies their id and label into the local data source behind
 * the grid. Enregistrer, reached by the toolbar button or Ctrl+S, asks for confirmation. It then
 * works inside one transaction: each grid row gets a new id after the current maximum, the header
 * and lines are inserted, and the label, journal and poste replacements typed in the
 * origin/destination boxes are applied. Imprimer and Excel print or export the grid as displayed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public class FormDupliquerGuidesSaisies : Form
    {
        /// <summary>
        /// Rows supplied by the caller; read only by Raz when the form loads, so it must be set
        /// before the form is shown.
        /// </summary>
        private List<UltraGridRow> listligne;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Each "desti" box holds the replacement for the value in the matching "ori" box (label,
        /// journal, poste); a pair is applied only when both sides are filled.
        /// </summary>
        private TextBox poste_desti_textBox4;
        private TextBox jo_desti_textBox5;
        private TextBox lib_desti_textBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private TextBox poste_ori_textBox3;
        private TextBox jo_ori_textBox2;
        private TextBox lib_ori_textBox1;

        public FormDupliquerGuidesSaisies(List<UltraGridRow> listrow)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Stored after InitializeComponent; Raz runs later from the Load event, so the list is
            // available by then.
            listligne = listrow;
        }
        /// <summary>
        /// Fills the grid's data source with one row per caller row, copying only gs_id and
        /// gs_libelle; the data source types gs_id as short. An error is logged and leaves the rows
        /// added so far in place.
        /// </summary>
        void Raz()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in listligne)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow newrow = ultraDataSource1.Rows.Add();
                    newrow["gs_id"] = row.Cells["gs_id"].Value;
                    newrow["gs_libelle"] = row.Cells["gs_libelle"].Value;
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true only after a commit. It returns false when the user declines or any
        /// exception occurs.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string mystrdate = "";
              

                if (MessageBox.Show("Confirmation duplication " + mystrdate + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    MessageBox.Show("Opération abandonnée");
                    return false;
                }
                // Connection, transaction and command are tied together here so every insert and
                // update below commits or rolls back as one unit.
                _bd.Cmd.Connection.Open();
                _bd.Trans = _bd.Cmd.Connection.BeginTransaction();
                _bd.Cmd.Transaction = _bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(_bd, BraleZo.Utilisateur.Class_user._id);

                // New ids are allocated by incrementing this maximum once per grid row: with a max
                // of 41 and two rows, the copies get 42 and 43.
                _bd.Cmd.CommandText = "select max(gs_id) as idmax from guide_saisie";
                Int32 idmax = Convert.ToInt32(_bd.Cmd.ExecuteScalar());

                // Iterates the grid rather than listligne, so the duplicated set is whatever the
                // grid holds at save time.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    idmax = idmax + 1;
                    _bd.AjouterParam("@gs_id_ori", Convert.ToInt32(row.Cells["gs_id"].Value));
                    _bd.AjouterParam("@gs_id", idmax);
                    // The label replacement uses string.Replace, which is case-sensitive and
                    // replaces every occurrence. With origin "A" and destination "B", "ACHATS A"
                    // becomes "BCHBTS B".
                    string libelle = row.Cells["gs_libelle"].Text.Trim();
                    // The check is on the untrimmed origin text, so origin spaces also take part
                    // in the match. An empty destination removes the origin text from the label.
                    if (lib_ori_textBox1.Text.Length > 0)
                    {
                        libelle = libelle.Replace(lib_ori_textBox1.Text, lib_desti_textBox6.Text);
                    }
                    _bd.AjouterParam("@gs_libelle", libelle);
                 

                    // The header must exist before its lines are copied, which is why this insert
                    // comes first.
                    _bd.Cmd.CommandText = " insert into guide_saisie (gs_id,gs_libelle) values (@gs_id,@gs_libelle) ";
                    _bd.Cmd.ExecuteNonQuery();

                    // Copies every line of the source guide (eg_guide = @gs_id_ori) under the new
                    // id, keeping line numbers and all other columns unchanged.
                    _bd.Cmd.CommandText = " insert into elem_guide (eg_guide,eg_num_ligne,eg_journal, eg_cpt_code,eg_cpt_val,eg_lib_code,eg_lib_lig,eg_lib_val,eg_ref_code, eg_ref_lig,eg_ref_val,eg_mt_cod,eg_mt_regle,eg_mt_val,eg_deb_cred,eg_cli_val)  select  @gs_id,eg_num_ligne,eg_journal, eg_cpt_code,eg_cpt_val,eg_lib_code,eg_lib_lig,eg_lib_val,eg_ref_code, eg_ref_lig,eg_ref_val,eg_mt_cod,eg_mt_regle,eg_mt_val,eg_deb_cred,eg_cli_val from elem_guide where eg_guide=@gs_id_ori ";
                    _bd.Cmd.ExecuteNonQuery();

                    
                        // Journal replacement is an exact match on the whole eg_journal value and
                        // is limited to the new guide's lines, so the source guide is untouched.
                        if (jo_desti_textBox5.Text.Trim().Length > 0 && jo_ori_textBox2.Text.Trim().Length>0)
                        {
                            _bd.Cmd.CommandText = " update elem_guide set eg_journal=@nvojo where eg_journal=@ancjo and eg_guide=@gs_id";
                            _bd.AjouterParam("@nvojo", jo_desti_textBox5.Text.Trim());
                            _bd.AjouterParam("@ancjo", jo_ori_textBox2.Text.Trim());
                            _bd.Cmd.ExecuteNonQuery();
                        }
                       
                        // Same exact-match rule as the journal, applied to eg_cpt_val; the
                        // parameter names @nvojo/@ancjo are reused here for the poste values.
                        if (poste_desti_textBox4.Text.Trim().Length > 0 && poste_ori_textBox3.Text.Trim().Length>0)
                        {
                            _bd.Cmd.CommandText = " update elem_guide set eg_cpt_val=@nvojo where eg_cpt_val=@ancjo and eg_guide=@gs_id";
                            _bd.AjouterParam("@nvojo", poste_desti_textBox4.Text.Trim());
                        _bd.AjouterParam("@ancjo", poste_ori_textBox3.Text.Trim());
                            _bd.Cmd.ExecuteNonQuery();
                        }
                        
                    // Unlike the journal and poste, this uses SQL replace on eg_lib_val, so it
                    // substitutes the substring inside each line label of the new guide rather
                    // than matching the whole value.
                    if (lib_desti_textBox6.Text.Trim().Length > 0 && lib_ori_textBox1.Text.Trim().Length > 0)
                    {
                        _bd.Cmd.CommandText = " update elem_guide set eg_lib_val=replace(eg_lib_val,@ancjo,@nvojo) where eg_guide=@gs_id";
                        _bd.AjouterParam("@nvojo", lib_desti_textBox6.Text.Trim());
                        _bd.AjouterParam("@ancjo", lib_ori_textBox1.Text.Trim());
                        _bd.Cmd.ExecuteNonQuery();
                    }
                }
                // The commit happens only after every row is processed, so a failure on any row
                // leaves none of the copies saved.
                _bd.Trans.Commit();
                _bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Setting DialogResult on a form shown with ShowDialog closes it and reports OK to
                // the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return true;
            }
            catch (System.Data.Common.DbException err)
            {
                if (_bd.Trans != null)
                {
                    _bd.Trans.Rollback();
                }
                _bd.Cmd.Connection.Close();
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                _bd.Cmd.Connection.Close();
            }
        }

        private void Imprimer()
        {
            try
            {
                // Rebinds the print document to the grid on each call so it prints the current
                // rows.
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // PageSettings margins are expressed in hundredths of an inch, so 40 gives 0.4
                // inch on every side.
                int mymarge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mymarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mymarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mymarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mymarge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company text below the centered title
                // line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                // Printing only happens if the user confirms the print dialog; cancelling does
                // nothing.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // A new dialog is created on each call; the suggested name is the form title plus
                // .xlsx, passed through NormaliserNomFichier.
                SaveFileDialog savefiledialog1 = new SaveFileDialog();
                savefiledialog1.FileName = Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (savefiledialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter excelExporter = new UltraGridExcelExporter();
                    // Cell values are exported as plain values rather than formulas.
                    excelExporter.ExportFormulas = false;
                    excelExporter.Export(ultraGrid, savefiledialog1.FileName);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a text box or the grid
        /// has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P prints, Ctrl+X exports and Ctrl+S saves, matching the toolbar captions.
                // Ctrl+N runs no action.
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
                    else if (e.KeyCode == Keys.N)
                    {

                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // The result is ignored here; on success the form closes through
                        // DialogResult.
                        Enregistrer();
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void FormDupliquerGuidesSaisies_Load(object sender, EventArgs e)
        {
            // Fills the grid once when the form loads, from the rows given to the constructor.
            Raz();
        }

       

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Releases the components created by InitializeComponent (print document, exporter and
        /// data source) before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDupliquerGuidesSaisies));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gs_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gs_libelle");
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8_1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gs_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gs_libelle");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lib_ori_textBox1 = new System.Windows.Forms.TextBox();
            this.jo_ori_textBox2 = new System.Windows.Forms.TextBox();
            this.poste_ori_textBox3 = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.poste_desti_textBox4 = new System.Windows.Forms.TextBox();
            this.jo_desti_textBox5 = new System.Windows.Forms.TextBox();
            this.lib_desti_textBox6 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(641, 25);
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance17;
            this.ultraGroupBox5.Controls.Add(this.poste_desti_textBox4);
            this.ultraGroupBox5.Controls.Add(this.jo_desti_textBox5);
            this.ultraGroupBox5.Controls.Add(this.lib_desti_textBox6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.poste_ori_textBox3);
            this.ultraGroupBox5.Controls.Add(this.jo_ori_textBox2);
            this.ultraGroupBox5.Controls.Add(this.lib_ori_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance126.BackColor = System.Drawing.Color.White;
            appearance126.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.DarkRecessed;
            appearance126.BorderColor = System.Drawing.Color.White;
            appearance126.BorderColor2 = System.Drawing.Color.White;
            appearance126.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance126;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(641, 149);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "MODIFICATIONS";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel3
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance132;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Remplacer :";
            // 
            // ultraGroupBox2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 174);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(641, 276);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 470;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance129.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance129;
            appearance127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance127.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance127.ForeColor = System.Drawing.Color.White;
            appearance127.TextHAlignAsString = "Left";
            appearance127.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance127;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance3.BackColor = System.Drawing.Color.Orange;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottomLiftedGlowShifted;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(629, 260);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraLabel1
            // 
            appearance130.BackColor = System.Drawing.Color.Transparent;
            appearance130.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance130;
            this.ultraLabel1.Location = new System.Drawing.Point(137, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Libellé :";
            // 
            // ultraLabel2
            // 
            appearance8_1.BackColor = System.Drawing.Color.Transparent;
            appearance8_1.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance8_1;
            this.ultraLabel2.Location = new System.Drawing.Point(123, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Journal :";
            // 
            // ultraLabel4
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            appearance131.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance131;
            this.ultraLabel4.Location = new System.Drawing.Point(136, 108);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Poste : ";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn4.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // lib_ori_textBox1
            // 
            this.lib_ori_textBox1.Location = new System.Drawing.Point(212, 39);
            this.lib_ori_textBox1.Name = "lib_ori_textBox1";
            this.lib_ori_textBox1.Size = new System.Drawing.Size(164, 27);
            this.lib_ori_textBox1.TabIndex = 50;
            // 
            // jo_ori_textBox2
            // 
            this.jo_ori_textBox2.Location = new System.Drawing.Point(212, 72);
            this.jo_ori_textBox2.Name = "jo_ori_textBox2";
            this.jo_ori_textBox2.Size = new System.Drawing.Size(164, 27);
            this.jo_ori_textBox2.TabIndex = 51;
            // 
            // poste_ori_textBox3
            // 
            this.poste_ori_textBox3.Location = new System.Drawing.Point(212, 105);
            this.poste_ori_textBox3.Name = "poste_ori_textBox3";
            this.poste_ori_textBox3.Size = new System.Drawing.Size(164, 27);
            this.poste_ori_textBox3.TabIndex = 52;
            // 
            // ultraLabel5
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance81;
            this.ultraLabel5.Location = new System.Drawing.Point(382, 42);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(43, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "par";
            // 
            // poste_desti_textBox4
            // 
            this.poste_desti_textBox4.Location = new System.Drawing.Point(431, 105);
            this.poste_desti_textBox4.Name = "poste_desti_textBox4";
            this.poste_desti_textBox4.Size = new System.Drawing.Size(164, 27);
            this.poste_desti_textBox4.TabIndex = 56;
            // 
            // jo_desti_textBox5
            // 
            this.jo_desti_textBox5.Location = new System.Drawing.Point(431, 72);
            this.jo_desti_textBox5.Name = "jo_desti_textBox5";
            this.jo_desti_textBox5.Size = new System.Drawing.Size(164, 27);
            this.jo_desti_textBox5.TabIndex = 55;
            // 
            // lib_desti_textBox6
            // 
            this.lib_desti_textBox6.Location = new System.Drawing.Point(431, 39);
            this.lib_desti_textBox6.Name = "lib_desti_textBox6";
            this.lib_desti_textBox6.Size = new System.Drawing.Size(164, 27);
            this.lib_desti_textBox6.TabIndex = 54;
            // 
            // FormDupliquerGuidesSaisies
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(641, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormDupliquerGuidesSaisies";
            this.Text = "Duplication guides de saisie";
            this.Load += new System.EventHandler(this.FormDupliquerGuidesSaisies_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

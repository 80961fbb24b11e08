/*
 * Shows one employee's pay periods (start, end, hours worked, gross pay, PCS-ESE code) from the
 * bordereau_assedic query in a read-only grid, and prints that grid. The parameterless constructor
 * first asks the user to pick an employee in a search dialog, while the other takes the id
 * directly. Both then fill the table through the adapter keyed on that id. The first row supplies
 * the title, exit date and code, which printing reuses as the page header. If no rows come back,
 * the user can search again or the form disposes itself.
 */
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Printing;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public class Form_bordereau_assedic : Form
    {
        /// <summary>
        /// Employee id chosen by search or passed in; cast to short when handed to Fill.
        /// </summary>
        private int _sal;

        private IContainer components;

        private ToolStrip toolStrip1;

        private UltraGrid ultraGrid1;

        private BindingSource bordereauassedicBindingSource;

        private DIVERS.compta_paye_DataSet compta_paye_DataSet;

        private bordereau_assedicTableAdapter bordereau_assedicTableAdapter;

        private ToolStripButton imprim_toolStripButton1;

        private UltraGridPrintDocument ultraGridPrintDocument1;

        private UltraLabel titre_ultraLabel1;

        private Label pcseseLabel1;

        public Form_bordereau_assedic()
        {
            InitializeComponent();

            // Runs inside the constructor, so a cancelled search disposes the form before the
            // caller ever shows it.
            Chercher_sal();
        }

        public Form_bordereau_assedic(int sal)
        {
            InitializeComponent();

            _sal = sal;

            Charger_infos();
        }

        private void Chercher_sal()
        {
            try
            {
                Form_rech_salarie form_rech_salarie = new Form_rech_salarie(false);

                if (form_rech_salarie.ShowDialog() == DialogResult.OK)
                {
                    _sal = form_rech_salarie._sal_id;

                    // Chercher_sal and Charger_infos call each other, so each "Yes" to retry nests
                    // one more search on the stack.
                    Charger_infos();
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_infos()
        {
            try
            {
                // ClearBeforeFill is true, so each fill replaces the previous employee's rows
                // instead of appending.
                bordereau_assedicTableAdapter.Fill(compta_paye_DataSet.bordereau_assedic, (short)_sal);

                if (compta_paye_DataSet.bordereau_assedic.Rows.Count == 0)
                {
                    if (MessageBox.Show("Pas de sortie trouvée pour cet employé !\nVoulez vous effectuez une autre recherche ? ", "AUTRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Chercher_sal();
                    }
                    else
                    {
                        Dispose();
                    }
                }
                else
                {
                    // Row 0 is used for name, exit date and code, so these are read from the first
                    // row returned.
                    titre_ultraLabel1.Text = "ELEMENTS DU BORDEREAU ASSEDIC\n" + compta_paye_DataSet.bordereau_assedic.Rows[0]["pers_nom"].ToString() + " " + compta_paye_DataSet.bordereau_assedic.Rows[0]["pers_prenom"].ToString();

                    // A DBNull exit date makes Convert throw; the catch reports it and the title
                    // keeps only the name line.
                    DateTime emp_date_fin = Convert.ToDateTime(compta_paye_DataSet.bordereau_assedic.Rows[0]["emp_date_fin"]);
                    titre_ultraLabel1.Text += "\nSortie le " + emp_date_fin.ToShortDateString();

                    pcseseLabel1.Text = "Code PCS-ESE : " + compta_paye_DataSet.bordereau_assedic.Rows[0]["emp_code_pcs_ese"].ToString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the page header from the title label. DocumentName reads row 0, so with an empty
        /// table the exception goes to ClassErreur and nothing prints. Without pdf, the print
        /// document keeps its current printer.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                // The leading "+" and four line breaks push the title lines down inside the
                // header.
                ultraGridPrintDocument1.Header.TextCenter = "+\n\n\n\n" + titre_ultraLabel1.Text + "\n\n";
                ultraGridPrintDocument1.Header.TextLeft = Class_var.soc.Entete_soc();
                ultraGridPrintDocument1.Header.TextRight = DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.DocumentName = "BORDEREAU ASSEDIC " + compta_paye_DataSet.bordereau_assedic.Rows[0]["pers_nom"].ToString() + " " + compta_paye_DataSet.bordereau_assedic.Rows[0]["pers_prenom"].ToString();
                
                if(pdf)
                {
                    ultraGridPrintDocument1.PrinterSettings.PrinterName = "PDFCreator";
                }

                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same header as Imprimer(bool), but the caller names the printer and the document name is
        /// the full title text rather than the name from row 0.
        /// </summary>
        public void Imprimer(String imprimante)
        {
            try
            {
                ultraGridPrintDocument1.Header.TextCenter = "+\n\n\n\n" + titre_ultraLabel1.Text + "\n\n";
                ultraGridPrintDocument1.Header.TextLeft = Class_var.soc.Entete_soc();
                ultraGridPrintDocument1.Header.TextRight = DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.DocumentName = titre_ultraLabel1.Text;
                
                ultraGridPrintDocument1.PrinterSettings.PrinterName = imprimante;
                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Ctrl+P reaches the form even while the grid
        /// has focus.
        /// </summary>
        private void Form_bordereau_assedic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer(false);
            }
        }

        /// <summary>
        /// components owns the print document and binding source created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only start, end, hours, gross pay and code columns are visible. Rows sort ascending on
        /// period start, editing is off, and printing fits the grid to one page width.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_bordereau_assedic));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("bordereau_assedic", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("pers_nom");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("pers_prenom");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("sal_id");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("sal_num_secu");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("cotsal_mt_ass_chomage_po");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("cotsal_total_heures");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("cotsal_salaire_brut");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("paye_debut_periode", -1, null, 0, SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("paye_fin_periode");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("emp_date_fin");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("emp_code_pcs_ese");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            toolStrip1 = new ToolStrip();
            imprim_toolStripButton1 = new ToolStripButton();
            ultraGrid1 = new UltraGrid();
            ultraGridPrintDocument1 = new UltraGridPrintDocument(components);
            titre_ultraLabel1 = new UltraLabel();
            pcseseLabel1 = new Label();
            bordereauassedicBindingSource = new BindingSource(components);
            compta_paye_DataSet = new DIVERS.compta_paye_DataSet();
            bordereau_assedicTableAdapter = new bordereau_assedicTableAdapter();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)ultraGrid1).BeginInit();
            ((ISupportInitialize)bordereauassedicBindingSource).BeginInit();
            ((ISupportInitialize)compta_paye_DataSet).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { imprim_toolStripButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(784, 26);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            imprim_toolStripButton1.Image = (Image)resources.GetObject("imprim_toolStripButton1.Image");
            imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            imprim_toolStripButton1.Size = new Size(156, 23);
            imprim_toolStripButton1.Text = "Imprimer (ctrl+P)";
            imprim_toolStripButton1.Click += new EventHandler(Imprim_toolStripButton1_Click);
            // 
            // ultraGrid1
            // 
            ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid1.DataSource = bordereauassedicBindingSource;
            appearance1.BackColor = Color.White;
            ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Hidden = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Header.Caption = "Précompte";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Hidden = true;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance3;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.Header.Appearance = appearance4;
            ultraGridColumn6.Header.Caption = "Heures trav.";
            ultraGridColumn6.Header.VisiblePosition = 2;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.Header.Appearance = appearance6;
            ultraGridColumn7.Header.Caption = "Salaire brut";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 190;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance8;
            ultraGridColumn8.Header.Caption = "Début";
            ultraGridColumn8.Header.VisiblePosition = 0;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance10;
            ultraGridColumn9.Header.Caption = "Fin ";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Hidden = true;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance11;
            ultraGridColumn11.Header.Caption = "code pcs ese";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 120;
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
            ultraGridColumn11});
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            appearance12.BackColor = Color.Transparent;
            ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance12;
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGrid1.DisplayLayout.Override.CellPadding = 3;
            ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            appearance13.TextHAlignAsString = "Left";
            ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance14.BorderColor = Color.LightGray;
            appearance14.TextVAlignAsString = "Middle";
            ultraGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance15.BackColor = Color.LightSteelBlue;
            appearance15.BorderColor = Color.Black;
            appearance15.ForeColor = Color.Black;
            ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid1.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid1.Location = new Point(22, 114);
            ultraGrid1.Name = "ultraGrid1";
            ultraGrid1.Size = new Size(749, 540);
            ultraGrid1.TabIndex = 1;
            // 
            // ultraGridPrintDocument1
            // 
            ultraGridPrintDocument1.FitWidthToPages = 1;
            ultraGridPrintDocument1.Grid = ultraGrid1;
            appearance16.FontData.SizeInPoints = 12F;
            ultraGridPrintDocument1.Header.Appearance = appearance16;
            // 
            // titre_ultraLabel1
            // 
            titre_ultraLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 13F;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            titre_ultraLabel1.Appearance = appearance17;
            titre_ultraLabel1.Location = new Point(22, 17);
            titre_ultraLabel1.Name = "titre_ultraLabel1";
            titre_ultraLabel1.Size = new Size(736, 71);
            titre_ultraLabel1.TabIndex = 2;
            titre_ultraLabel1.Text = "ultraLabel1";
            // 
            // pcseseLabel1
            // 
            pcseseLabel1.Location = new Point(18, 91);
            pcseseLabel1.Name = "pcseseLabel1";
            pcseseLabel1.Size = new Size(365, 20);
            pcseseLabel1.TabIndex = 3;
            pcseseLabel1.Text = "code pcs ese";
            // 
            // bordereauassedicBindingSource
            // 
            bordereauassedicBindingSource.DataMember = "bordereau_assedic";
            bordereauassedicBindingSource.DataSource = compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            compta_paye_DataSet.EnforceConstraints = false;
            compta_paye_DataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // bordereau_assedicTableAdapter
            // 
            bordereau_assedicTableAdapter.ClearBeforeFill = true;
            // 
            // Form_bordereau_assedic
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(784, 666);
            Controls.Add(toolStrip1);
            Controls.Add(titre_ultraLabel1);
            Controls.Add(pcseseLabel1);
            Controls.Add(ultraGrid1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(800, 1200);
            MinimizeBox = false;
            Name = "Form_bordereau_assedic";
            Text = "ELEMENTS POUR BORDEREAU ASSEDIC";
            KeyDown += new KeyEventHandler(Form_bordereau_assedic_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)ultraGrid1).EndInit();
            ((ISupportInitialize)bordereauassedicBindingSource).EndInit();
            ((ISupportInitialize)compta_paye_DataSet).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

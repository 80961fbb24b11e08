using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.meuble
{
    /// <summary>
    /// Meubles vendus sur la caisse, à livrer, qui partent d'un stock magasin (autre que le dépôt) :
    /// quantités à charger par article et par stock. Sans ligne à charger, la fenêtre se ferme
    /// d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_liste_meuble_mag_a_livrer : Form
    {
        private int _caisse;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        public Form_liste_meuble_mag_a_livrer(int caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            this.Text = "MEUBLES A CHARGER AU MAGASIN CAISSE " + caisse;
            if (Charger() == 0)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Charge les quantités à charger ; rend le nombre de lignes.
        /// </summary>
        private int Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select stk_libelle as stock, vsf_art as article, art_libelle as libelle, sum(vsf_qte) as qte "
                    + " from vente_stock_fac "
                    + " join article on art_id=vsf_art "
                    + " left join stock on stk_id=vsf_stock "
                    + " where vsf_caisse=@caisse and vsf_code_liv>=300 and vsf_stock<>@stock_depot "
                    + " and (vsf_livre is null or vsf_livre<>'O') "
                    + " group by stk_libelle, vsf_art, art_libelle "
                    + " order by stk_libelle, art_libelle ";
                bd.AjouterParam("@caisse", _caisse);
                bd.AjouterParam("@stock_depot", Class_params._stock_depot);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return 0;
            }
        }

        /// <summary>
        /// Imprime la liste sur l'imprimante par défaut (rien quand elle est vide).
        /// </summary>
        public void Imprimer()
        {
            Imprimer(false);
        }

        private void Imprimer(bool demande)
        {
            try
            {
                if (ultraGrid.Rows.Count == 0) return;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = this.Text;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant;
                if (demande)
                {
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() != DialogResult.OK) return;
                }
                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.printDialog1 = new PrintDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 1;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_liste_meuble_mag_a_livrer
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_liste_meuble_mag_a_livrer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

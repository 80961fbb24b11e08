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
    /// Récapitulatif des factures de la caisse et sous-caisse : client, montant TTC, réglé,
    /// reste et mode de livraison de chaque facture, pour l'édition de clôture.
    /// </summary>
    public class Form_recap_fac_vente_caisse : Form
    {
        private int _caisse;
        private int _sous_caisse;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        public Form_recap_fac_vente_caisse(int caisse, int sous_caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            this.Text = "RECAPITULATIF DES FACTURES CAISSE " + caisse + " SOUS-CAISSE " + sous_caisse;
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select v_fac as facture, pers_nom+' '+pers_prenom as client, sum(v_ht+v_tva) as ttc, "
                    + " (select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=v_fac) as regle, "
                    + " (select max(case when vsf_code_liv=0 then 'Magasin' when vsf_code_liv=200 then 'DEPOT' "
                    + "   when vsf_code_liv=300 then 'LIVRAISON' when vsf_code_liv=400 then 'LIV+Mont' "
                    + "   when vsf_code_liv=500 then 'LIV MAG' when vsf_code_liv=600 then 'LIV+DEB' end) "
                    + "   from vente_stock_fac where vsf_fac=v_fac) as mode_livraison "
                    + " from vente "
                    + " join facture_vente on fv_fac_num=v_fac "
                    + " left join client_credit on cc_id=fv_cli "
                    + " left join personne on pers_id=cc_pers "
                    + " where v_caisse=@caisse and v_sous_caisse=@sous_caisse "
                    + " group by v_fac, pers_nom, pers_prenom "
                    + " order by v_fac ";
                bd.AjouterParam("@caisse", _caisse);
                bd.AjouterParam("@sous_caisse", _sous_caisse);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                dt.Columns.Add("reste", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                {
                    decimal ttc = r["ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ttc"]);
                    decimal regle = r["regle"] == DBNull.Value ? 0 : Convert.ToDecimal(r["regle"]);
                    r["reste"] = ttc - regle;
                }
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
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
            // Form_recap_fac_vente_caisse
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_recap_fac_vente_caisse";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

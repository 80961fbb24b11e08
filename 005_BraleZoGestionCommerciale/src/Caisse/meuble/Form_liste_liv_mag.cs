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
    /// Liste des meubles vendus à livrer depuis le magasin et pas encore livrés : lignes de
    /// vente_stock_fac en livraison magasin (code 500), ou, pour l'exposition, les lignes à livrer
    /// prises sur un autre stock que le dépôt. Une caisse à 0 liste toutes les caisses ; appelée
    /// pour une caisse sans ligne, la fenêtre se ferme d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_liste_liv_mag : Form
    {
        private int _caisse;
        private bool _expo;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        public Form_liste_liv_mag(int caisse, bool expo)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _expo = expo;
            this.Text = (expo ? "LIVRAISONS EXPOSITION A FAIRE" : "LIVRAISONS MAGASIN A FAIRE")
                + (caisse > 0 ? " CAISSE " + caisse : "");
            if (Charger() == 0 && caisse > 0)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Charge les lignes à livrer ; rend leur nombre.
        /// </summary>
        private int Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select vsf_fac as facture, fv_date as date, pers_nom+' '+pers_prenom as client, "
                    + " pers_tel as tel, pers_gsm as gsm, pers_adr1 as adresse, pers_cpost as cpost, pers_bdis as ville, "
                    + " vsf_art as article, art_libelle as libelle, vsf_qte as qte, stk_libelle as stock, vsf_caisse as caisse "
                    + " from vente_stock_fac "
                    + " join article on art_id=vsf_art "
                    + " left join stock on stk_id=vsf_stock "
                    + " join facture_vente on fv_fac_num=vsf_fac "
                    + " join client_credit on cc_id=fv_cli "
                    + " join personne on pers_id=cc_pers "
                    + " where (vsf_livre is null or vsf_livre<>'O') ";
                if (_expo)
                {
                    bd.Cmd.CommandText += " and vsf_code_liv>=300 and vsf_stock<>@stock_depot ";
                }
                else
                {
                    bd.Cmd.CommandText += " and vsf_code_liv=500 ";
                }
                if (_caisse > 0)
                {
                    bd.Cmd.CommandText += " and vsf_caisse=@caisse ";
                }
                bd.Cmd.CommandText += " order by fv_date, vsf_fac ";
                bd.AjouterParam("@stock_depot", Class_params._stock_depot);
                bd.AjouterParam("@caisse", _caisse);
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
            // Form_liste_liv_mag
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_liste_liv_mag";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

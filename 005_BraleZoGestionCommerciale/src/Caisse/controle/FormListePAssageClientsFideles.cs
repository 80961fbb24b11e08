using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Passages des clients fidèles en caisse (passage_client) d'une caisse, ou d'une de ses
    /// sous-caisses : heure, code carte, client, points actuels. ImprimerTicketUsb imprime la
    /// liste sur l'imprimante ticket du poste.
    /// </summary>
    public class FormListePAssageClientsFideles : Form
    {
        private int _caisse;
        private int _sous_caisse;
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        public FormListePAssageClientsFideles(int caisse, int sous_caisse)
            : this(caisse, sous_caisse, true)
        {
        }

        /// <param name="sous_caisse">-1 ou 0 : toutes les sous-caisses</param>
        /// <param name="afficher">sans effet sur la liste : elle est chargée dans les deux cas</param>
        public FormListePAssageClientsFideles(int caisse, int sous_caisse, bool afficher)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            this.Text = "PASSAGES CLIENTS FIDELES CAISSE " + caisse + (sous_caisse > 0 ? " SOUS-CAISSE " + sous_caisse : "");
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select pc_date as date, pc_sous_caisse as sous_caisse, pc_clifid as code, "
                    + " pers_nom+' '+pers_prenom as client, cf_points as points "
                    + " from passage_client "
                    + " left join client_fidele on cf_code=pc_clifid "
                    + " left join personne on pers_id=cf_pers "
                    + " where pc_caisse=@caisse ";
                if (_sous_caisse > 0)
                {
                    bd.Cmd.CommandText += " and pc_sous_caisse=@sous_caisse ";
                }
                bd.Cmd.CommandText += " order by pc_date";
                bd.AjouterParam("@caisse", _caisse);
                bd.AjouterParam("@sous_caisse", _sous_caisse);
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Imprime la liste des passages sur l'imprimante ticket du poste (port série ou USB).
        /// </summary>
        public void ImprimerTicketUsb()
        {
            try
            {
                string texte = Class_societe._nom_courant + "\n\n" + this.Text + "\n\n";
                foreach (DataRow r in dt.Rows)
                {
                    texte += Convert.ToDateTime(r["date"]).ToString("HH:mm") + " " + r["client"].ToString().Trim()
                        + " (" + r["code"].ToString().Trim() + ") " + r["points"].ToString().Trim() + " pts\n";
                }
                texte += "\n" + dt.Rows.Count + " passage(s)\n" + BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                if (Class_params.port_tik != null)
                {
                    if (!Class_params.port_tik.IsOpen) Class_params.port_tik.Open();
                    Class_params.port_tik.Write(texte);
                }
                else if (Class_params._usb_tik.Trim() != "")
                {
                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, texte);
                }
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
            // FormListePAssageClientsFideles
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormListePAssageClientsFideles";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

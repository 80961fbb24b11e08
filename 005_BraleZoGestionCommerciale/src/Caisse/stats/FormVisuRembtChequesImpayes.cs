using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Remboursements de chèques impayés encaissés en caisse sur une période (mouvements de caisse
    /// de code B) : caisse, date, client, libellé, mode de règlement et montant.
    /// </summary>
    public class FormVisuRembtChequesImpayes : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private Panel haut_panel;
        private Label deb_label;
        private DateTimePicker deb_dateTimePicker;
        private Label fin_label;
        private DateTimePicker fin_dateTimePicker;
        private UltraButton ok_ultraButton;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        public FormVisuRembtChequesImpayes()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.Text = "REMBOURSEMENTS DE CHEQUES IMPAYES";
            deb_dateTimePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            fin_dateTimePicker.Value = DateTime.Today;
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_dateTimePicker.Value.Date);
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                bd.Cmd.CommandText = "select mc_caisse as caisse, mc_sous_caisse as sous_caisse, mc_date_mvt as date, mc_client as num_client, "
                    + " pers_nom+' '+pers_prenom as client, mc_libelle as libelle, mr_libelle as mode, mc_montant as montant "
                    + " from mvt_caisse "
                    + " left join client_credit on cc_id=mc_client left join personne on pers_id=cc_pers "
                    + " left join mode_reglement on cast(mr_id as nvarchar(255))=mc_mode_p "
                    + " where mc_code='B' and mc_date_mvt>=@deb and mc_date_mvt<@fin order by mc_date_mvt";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0) return;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = this.Text + "\ndu " + deb_dateTimePicker.Value.ToShortDateString() + " au " + fin_dateTimePicker.Value.ToShortDateString();
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant;
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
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

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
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
            this.haut_panel = new Panel();
            this.deb_label = new Label();
            this.deb_dateTimePicker = new DateTimePicker();
            this.fin_label = new Label();
            this.fin_dateTimePicker = new DateTimePicker();
            this.ok_ultraButton = new UltraButton();
            this.ultraGrid = new UltraGrid();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.printDialog1 = new PrintDialog();
            this.toolStrip1.SuspendLayout();
            this.haut_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // haut_panel
            // 
            this.haut_panel.Controls.Add(this.deb_label);
            this.haut_panel.Controls.Add(this.deb_dateTimePicker);
            this.haut_panel.Controls.Add(this.fin_label);
            this.haut_panel.Controls.Add(this.fin_dateTimePicker);
            this.haut_panel.Controls.Add(this.ok_ultraButton);
            this.haut_panel.Dock = DockStyle.Top;
            this.haut_panel.Name = "haut_panel";
            this.haut_panel.Size = new Size(900, 46);
            this.deb_label.Location = new Point(8, 14);
            this.deb_label.Size = new Size(30, 20);
            this.deb_label.Text = "Du";
            this.deb_dateTimePicker.Location = new Point(40, 10);
            this.deb_dateTimePicker.Size = new Size(140, 26);
            this.fin_label.Location = new Point(190, 14);
            this.fin_label.Size = new Size(30, 20);
            this.fin_label.Text = "au";
            this.fin_dateTimePicker.Location = new Point(222, 10);
            this.fin_dateTimePicker.Size = new Size(140, 26);
            this.ok_ultraButton.Location = new Point(372, 6);
            this.ok_ultraButton.Size = new Size(110, 32);
            this.ok_ultraButton.Text = "Afficher";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // FormVisuRembtChequesImpayes
            // 
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.haut_panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormVisuRembtChequesImpayes";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.haut_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

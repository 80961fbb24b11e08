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

namespace BraleZo.GestionCommerciale.caisse.grandstotaux
{
    /// <summary>
    /// Grands totaux de la norme (journaliers « J », mensuels « M » ou d'exercice « E ») d'une
    /// période : montant, total perpétuel, montants réels et signatures de chaque grand total,
    /// avec sous chacun le détail par taux de TVA.
    /// </summary>
    public class Form_grand_totaux_periode : Form
    {
        private string _type;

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

        /// <param name="type">J : journaliers, M : mensuels, E : exercices.</param>
        public Form_grand_totaux_periode(string type)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _type = type;
            this.Text = type == "M" ? "GRANDS TOTAUX MENSUELS" : type == "E" ? "GRANDS TOTAUX DES EXERCICES" : "GRANDS TOTAUX JOURNALIERS";
            deb_dateTimePicker.Value = type == "J" ? DateTime.Today.AddMonths(-1) : DateTime.Today.AddYears(-1);
            fin_dateTimePicker.Value = DateTime.Today;
            Charger();
        }

        private void Charger()
        {
            try
            {
                string total, detail, lien_total, lien_detail, date;
                if (_type == "M")
                {
                    total = "select gtm_id as id, gtm_date as date, gtm_numero_periode as periode, gtm_montant as montant, gtm_perpetuel as perpetuel, "
                        + " gtm_montant_reel as montant_reel, gtm_perpetuel_reel as perpetuel_reel, gtm_1ere_signature as premiere_signature, gtm_signature as signature "
                        + " from grand_total_mensuel ";
                    detail = "select gtmm_numero_periode as periode, gtmm_code_tva as code_tva, gtmm_taux_tva as taux_tva, gtmm_ttc as ttc, gtmm_ttc_reel as ttc_reel "
                        + " from grand_total_mensuel_montant where gtmm_numero_periode in (select gtm_numero_periode from grand_total_mensuel where gtm_date>=@deb and gtm_date<@fin)";
                    date = "gtm_date";
                    lien_total = "periode"; lien_detail = "periode";
                }
                else if (_type == "E")
                {
                    total = "select gte_id as id, gte_date as date, gte_exercice as exercice, gte_exercice_periode as periode, gte_code_evenement as evenement, gte_montant as montant, "
                        + " gte_perpetuel as perpetuel, gte_montant_reel as montant_reel, gte_perpetuel_reel as perpetuel_reel, gte_1ere_signature as premiere_signature, gte_signature as signature "
                        + " from grand_total_exercice ";
                    detail = "select gtem_exercice as exercice, gtem_code_tva as code_tva, gtem_taux_tva as taux_tva, gtem_ttc as ttc, gtem_ttc_reel as ttc_reel "
                        + " from grand_total_exercice_montant where gtem_exercice in (select gte_exercice from grand_total_exercice where gte_date>=@deb and gte_date<@fin)";
                    date = "gte_date";
                    lien_total = "exercice"; lien_detail = "exercice";
                }
                else
                {
                    total = "select gtj_id as id, gtj_date as date, gtj_numero_periode as periode, gtj_montant as montant, gtj_perpetuel as perpetuel, "
                        + " gtj_montant_reel as montant_reel, gtj_perpetuel_reel as perpetuel_reel, gtj_1ere_signature as premiere_signature, gtj_signature as signature "
                        + " from grand_total_journalier ";
                    detail = "select gtjm_numero_periode as periode, gtjm_code_tva as code_tva, gtjm_taux_tva as taux_tva, gtjm_ttc as ttc, gtjm_ttc_reel as ttc_reel "
                        + " from grand_total_journalier_montant where gtjm_numero_periode in (select gtj_numero_periode from grand_total_journalier where gtj_date>=@deb and gtj_date<@fin)";
                    date = "gtj_date";
                    lien_total = "periode"; lien_detail = "periode";
                }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_dateTimePicker.Value.Date);
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                bd.Cmd.CommandText = total + " where " + date + ">=@deb and " + date + "<@fin order by " + date;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataSet ds = new DataSet();
                bd.DataAdapter.Fill(ds, "total");
                bd.Cmd.CommandText = detail;
                bd.DataAdapter.Fill(ds, "detail");
                // Sans contrainte : une ligne de détail sans grand total ne bloque pas l'affichage.
                ds.Relations.Add("detail", ds.Tables["total"].Columns[lien_total], ds.Tables["detail"].Columns[lien_detail], false);
                ultraGrid.DataSource = ds;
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
            // Form_grand_totaux_periode
            // 
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.haut_panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_grand_totaux_periode";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.haut_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

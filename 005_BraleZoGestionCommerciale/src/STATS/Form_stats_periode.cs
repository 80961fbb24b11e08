/*
 * Shared screen for period sales reports: the user sets a date range and clicks Valider, then the
 * virtual charger() reloads the grid that printing and Excel export work from. Derived reports
 * fill the hooks and read the shared state _deb, _fin and _ag_id. The constructor builds the
 * controls, presets the start editor to the first of the month and loads the agency menu. Each
 * agency item sets _ag_id and calls selection_agence, which reloads by default. Loading,
 * validation, printing and export report errors through ClassErreur instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Base des états des ventes sur une période (par famille, par groupe) : la période (dates,
    /// et heures quand l'état les demande), la grille, la barre d'outils (impression, Excel,
    /// agences, sous-caisse d'un caissier, comptes société, type de vente : toutes, comptant, à
    /// crédit) et l'impression. Chaque état charge ses données dans charger() et complète les
    /// autres actions.
    /// </summary>
    public class Form_stats_periode : Form
    {
        /// <summary>
        /// Both bounds start at today and change only in Valider_periode, so until the user
        /// validates they differ from the editors, which open on the first of the month.
        /// </summary>
        protected DateTime _deb = DateTime.Today;
        protected DateTime _fin = DateTime.Today;
        /// <summary>agence choisie ; négatif : toutes les agences</summary>
        protected int _ag_id = -1;
        protected bool _heure;
        /// <summary>
        /// Holds the agence rows read by Charger_agences; it is cleared before each fill so a
        /// reload does not duplicate rows.
        /// </summary>
        protected DataTable dt_agence = new DataTable();

        protected System.ComponentModel.IContainer components;
        protected ToolStrip toolStrip1;
        protected ToolStripButton impr_toolStripButton1;
        protected ToolStripButton excel_toolStripButton1;
        protected ToolStripDropDownButton agence_toolStripDropDownButton1;
        protected ToolStripButton toolStripButton2;
        protected ToolStripButton cpt_stat_toolStripButton2;
        protected ToolStripButton valtelio_toolStripButton1;
        protected ToolStripButton heure_toolStripButton1;
        protected ToolStripComboBox typeventetoolStripComboBoxEx1;
        protected UltraGroupBox ultraGroupBox1;
        protected UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected UltraDateTimeEditor fin_ultraDateTimeEditor2;
        protected UltraMaskedEdit debh_ultraMaskedEdit1;
        protected UltraMaskedEdit finh_ultraMaskedEdit2;
        protected UltraButton valid_period_ultraButton1;
        protected UltraGroupBox ultraGroupBox4;
        protected UltraGrid ultraGrid1;
        protected Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        protected UltraGridPrintDocument ultraGridPrintDocument1;
        protected PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        public Form_stats_periode()
        {
            InitializeComponent();
            // The start date is the first of the current month: on the 17th, AddDays(1 - 17) steps
            // back 16 days to the 1st.
            deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            fin_ultraDateTimeEditor2.DateTime = DateTime.Today;
            // This must follow InitializeComponent, since it fills the agency drop-down created
            // there.
            Charger_agences();
        }

        private void Charger_agences()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from agence";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_agence.Clear();
                bd.DataAdapter.Fill(dt_agence);
                // Items are cleared first so a repeated call rebuilds the menu instead of
                // appending to it.
                agence_toolStripDropDownButton1.DropDownItems.Clear();
                ToolStripItem toutes = agence_toolStripDropDownButton1.DropDownItems.Add("Toutes les agences");
                // Tag -1 matches the rule that a negative _ag_id means all agencies.
                toutes.Tag = -1;
                toutes.Click += Agence_Click;
                // Without the ag_id and ag_nom_courant columns, the menu keeps only the
                // all-agencies item.
                if (dt_agence.Columns.Contains("ag_id") && dt_agence.Columns.Contains("ag_nom_courant"))
                {
                    foreach (DataRow r in dt_agence.Rows)
                    {
                        ToolStripItem item = agence_toolStripDropDownButton1.DropDownItems.Add(r["ag_nom_courant"].ToString());
                        item.Tag = Convert.ToInt32(r["ag_id"]);
                        item.Click += Agence_Click;
                    }
                }
                // With zero or one agency there is nothing to pick, so the button is hidden.
                agence_toolStripDropDownButton1.Visible = dt_agence.Rows.Count > 1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Agence_Click(object sender, EventArgs e)
        {
            // Each item stores its agency id as an int Tag, so this one handler serves every item.
            _ag_id = Convert.ToInt32(((ToolStripItem)sender).Tag);
            selection_agence();
        }

        /// <summary>la période saisie devient celle de l'état, qui se recharge</summary>
        private void Valider_periode(object sender, EventArgs e)
        {
            try
            {
                // .Date drops any time of day from the editors; the hour fields are not read here.
                _deb = deb_ultraDateTimeEditor1.DateTime.Date;
                _fin = fin_ultraDateTimeEditor2.DateTime.Date;
                charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>l'agence choisie (_ag_id) : l'état se recharge</summary>
        protected virtual void selection_agence()
        {
            // An override that replaces this takes over the reload as well.
            charger();
        }

        /// <summary>sous-caisse d'un caissier : l'état choisit le caissier et se recharge</summary>
        protected virtual void sous_caisse_util()
        {
        }

        /// <summary>présentation réduite (sans prix de revient ni marges)</summary>
        protected virtual void valtelio()
        {
        }

        /// <summary>chargement des données de l'état pour la période _deb, _fin</summary>
        protected virtual void charger()
        {
        }

        /// <summary>ventes des comptes société seulement</summary>
        protected virtual void affiche_cpt_soc()
        {
        }

        /// <summary>la période se donne aussi en heures</summary>
        protected virtual void affiche_heure()
        {
            // The hour editors start hidden, preset to 00:00 and 23:59 with a ##:## mask; this
            // only reveals them and does not reload.
            debh_ultraMaskedEdit1.Visible = true;
            finh_ultraMaskedEdit2.Visible = true;
        }

        protected virtual void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid1.Rows.Count == 0) return;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = this.Text;
                ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant;
                ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Excel()
        {
            try
            {
                // The suggested name is the window title with each / turned into _, because a
                // slash cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Toolbar buttons call the virtual hooks. Comptes société runs affiche_cpt_soc and then
        /// charger, Heures runs only affiche_heure, and Valider goes through Valider_periode. The
        /// sale-type list starts on Toutes les ventes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.agence_toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripButton2 = new ToolStripButton();
            this.cpt_stat_toolStripButton2 = new ToolStripButton();
            this.valtelio_toolStripButton1 = new ToolStripButton();
            this.heure_toolStripButton1 = new ToolStripButton();
            this.typeventetoolStripComboBoxEx1 = new ToolStripComboBox();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.deb_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor2 = new UltraDateTimeEditor();
            this.debh_ultraMaskedEdit1 = new UltraMaskedEdit();
            this.finh_ultraMaskedEdit2 = new UltraMaskedEdit();
            this.valid_period_ultraButton1 = new UltraButton();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.ultraGrid1 = new UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // barre d'outils
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += (s, e) => Imprimer();
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += (s, e) => Excel();
            this.agence_toolStripDropDownButton1.Text = "Agences";
            this.toolStripButton2.Text = "Sous caisses d'un caissier";
            this.toolStripButton2.Click += (s, e) => sous_caisse_util();
            this.cpt_stat_toolStripButton2.Text = "Comptes société";
            this.cpt_stat_toolStripButton2.Click += (s, e) => { affiche_cpt_soc(); charger(); };
            this.valtelio_toolStripButton1.Text = "Sans marges";
            this.valtelio_toolStripButton1.Click += (s, e) => valtelio();
            this.heure_toolStripButton1.Text = "Heures";
            this.heure_toolStripButton1.Click += (s, e) => affiche_heure();
            this.typeventetoolStripComboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeventetoolStripComboBoxEx1.Items.AddRange(new object[] { "Toutes les ventes", "Ventes comptant", "Ventes à crédit" });
            this.typeventetoolStripComboBoxEx1.SelectedIndex = 0;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1, this.agence_toolStripDropDownButton1, this.toolStripButton2, this.cpt_stat_toolStripButton2, this.valtelio_toolStripButton1, this.heure_toolStripButton1, this.typeventetoolStripComboBoxEx1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // période
            this.deb_ultraDateTimeEditor1.Location = new Point(12, 20);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new Size(130, 21);
            this.debh_ultraMaskedEdit1.InputMask = "##:##";
            this.debh_ultraMaskedEdit1.Location = new Point(148, 20);
            this.debh_ultraMaskedEdit1.Name = "debh_ultraMaskedEdit1";
            this.debh_ultraMaskedEdit1.Size = new Size(60, 21);
            this.debh_ultraMaskedEdit1.Text = "00:00";
            this.debh_ultraMaskedEdit1.Visible = false;
            this.fin_ultraDateTimeEditor2.Location = new Point(222, 20);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new Size(130, 21);
            this.finh_ultraMaskedEdit2.InputMask = "##:##";
            this.finh_ultraMaskedEdit2.Location = new Point(358, 20);
            this.finh_ultraMaskedEdit2.Name = "finh_ultraMaskedEdit2";
            this.finh_ultraMaskedEdit2.Size = new Size(60, 21);
            this.finh_ultraMaskedEdit2.Text = "23:59";
            this.finh_ultraMaskedEdit2.Visible = false;
            this.valid_period_ultraButton1.Location = new Point(432, 16);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new Size(100, 28);
            this.valid_period_ultraButton1.Text = "Valider";
            this.valid_period_ultraButton1.Click += new EventHandler(this.Valider_periode);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.debh_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.finh_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Location = new Point(2, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(988, 60);
            this.ultraGroupBox1.Text = "Période";
            // grille
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGroupBox4.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGroupBox4.Location = new Point(2, 110);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(988, 504);
            this.ultraCalcManager1.ContainingControl = this;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.saveFileDialog1.Filter = "Fichiers Excel (*.xlsx)|*.xlsx";
            this.ClientSize = new Size(992, 680);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "Form_stats_periode";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.Autogest
{
    public partial class Form_categorie
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton creer_toolStripButton1;
        private ToolStripButton modif_toolStripButton;
        private ToolStripButton suppr_toolStripButton;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem modif_toolStripMenuItem;
        private ToolStripMenuItem suppr_toolStripMenuItem;
        private UltraGrid catloc_ultraGrid;
        private DataSet1 DataSet1;
        private DataSet1TableAdapters.CATEGORIE_locTableAdapter CATEGORIE_locTableAdapter;
        private UltraGroupBox edition_ultraGroupBox;
        private UltraTextEditor cat_ultraTextEditor;
        private UltraTextEditor descr_ultraTextEditor;
        private UltraMaskedEdit franchise_ultraMaskedEdit;
        private UltraCheckEditor rachat_f_ultraCheckEditor;
        private Panel rachat_franchise_panel;
        private UltraMaskedEdit rachat_ultraMaskedEdit;
        private UltraMaskedEdit franch_min_ultraMaskedEdit;
        private UltraCheckEditor longue_dur_ultraCheckEditor;
        private Panel longue_duree_panel;
        private UltraMaskedEdit prix_mensuel_ultraMaskedEdit;
        private UltraNumericEditor km_lim_ultraNumericEditor;
        private UltraMaskedEdit kmsup_ultraMaskedEdit;
        private UltraNumericEditor duree_min_ultraNumericEditor;
        private NumericUpDown periode_numericUpDown;
        private TableLayoutPanel prix_tableLayoutPanel;
        private UltraButton enr_ultraButton;
        private UltraButton annul_ultraButton;
        private UltraNumericEditor deb1_ultraNumericEditor;
        private UltraNumericEditor fin1_ultraNumericEditor;
        private UltraMaskedEdit prix1_ultraMaskedEdit;
        private UltraNumericEditor deb2_ultraNumericEditor;
        private UltraNumericEditor fin2_ultraNumericEditor;
        private UltraMaskedEdit prix2_ultraMaskedEdit;
        private UltraNumericEditor deb3_ultraNumericEditor;
        private UltraNumericEditor fin3_ultraNumericEditor;
        private UltraMaskedEdit prix3_ultraMaskedEdit;
        private UltraNumericEditor deb4_ultraNumericEditor;
        private UltraNumericEditor fin4_ultraNumericEditor;
        private UltraMaskedEdit prix4_ultraMaskedEdit;
        private UltraNumericEditor deb5_ultraNumericEditor;
        private UltraNumericEditor fin5_ultraNumericEditor;
        private UltraMaskedEdit prix5_ultraMaskedEdit;
        private UltraNumericEditor deb6_ultraNumericEditor;
        private UltraNumericEditor fin6_ultraNumericEditor;
        private UltraMaskedEdit prix6_ultraMaskedEdit;
        private UltraNumericEditor deb7_ultraNumericEditor;
        private UltraNumericEditor fin7_ultraNumericEditor;
        private UltraMaskedEdit prix7_ultraMaskedEdit;
        private UltraNumericEditor deb8_ultraNumericEditor;
        private UltraNumericEditor fin8_ultraNumericEditor;
        private UltraMaskedEdit prix8_ultraMaskedEdit;
        private UltraNumericEditor deb9_ultraNumericEditor;
        private UltraNumericEditor fin9_ultraNumericEditor;
        private UltraMaskedEdit prix9_ultraMaskedEdit;
        private UltraNumericEditor deb10_ultraNumericEditor;
        private UltraNumericEditor fin10_ultraNumericEditor;
        private UltraMaskedEdit prix10_ultraMaskedEdit;

        /// <summary>
        /// Étiquette et champ côte à côte, en haut à gauche du conteneur, à la ligne donnée.
        /// </summary>
        private static void Placer(Control parent, string libelle, Control champ, int ligne)
        {
            UltraLabel label = new UltraLabel();
            label.Text = libelle;
            label.Location = new System.Drawing.Point(6, 8 + ligne * 28);
            label.Size = new System.Drawing.Size(150, 22);
            champ.Location = new System.Drawing.Point(160, 6 + ligne * 28);
            champ.Size = new System.Drawing.Size(160, 22);
            parent.Controls.Add(label);
            parent.Controls.Add(champ);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.creer_toolStripButton1 = new ToolStripButton();
            this.modif_toolStripButton = new ToolStripButton();
            this.suppr_toolStripButton = new ToolStripButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.modif_toolStripMenuItem = new ToolStripMenuItem();
            this.suppr_toolStripMenuItem = new ToolStripMenuItem();
            this.catloc_ultraGrid = new UltraGrid();
            this.DataSet1 = new DataSet1();
            this.CATEGORIE_locTableAdapter = new DataSet1TableAdapters.CATEGORIE_locTableAdapter();
            this.edition_ultraGroupBox = new UltraGroupBox();
            this.cat_ultraTextEditor = new UltraTextEditor();
            this.descr_ultraTextEditor = new UltraTextEditor();
            this.franchise_ultraMaskedEdit = new UltraMaskedEdit();
            this.rachat_f_ultraCheckEditor = new UltraCheckEditor();
            this.rachat_franchise_panel = new Panel();
            this.rachat_ultraMaskedEdit = new UltraMaskedEdit();
            this.franch_min_ultraMaskedEdit = new UltraMaskedEdit();
            this.longue_dur_ultraCheckEditor = new UltraCheckEditor();
            this.longue_duree_panel = new Panel();
            this.prix_mensuel_ultraMaskedEdit = new UltraMaskedEdit();
            this.km_lim_ultraNumericEditor = new UltraNumericEditor();
            this.kmsup_ultraMaskedEdit = new UltraMaskedEdit();
            this.duree_min_ultraNumericEditor = new UltraNumericEditor();
            this.periode_numericUpDown = new NumericUpDown();
            this.prix_tableLayoutPanel = new TableLayoutPanel();
            this.enr_ultraButton = new UltraButton();
            this.annul_ultraButton = new UltraButton();
            this.deb1_ultraNumericEditor = new UltraNumericEditor();
            this.fin1_ultraNumericEditor = new UltraNumericEditor();
            this.prix1_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb2_ultraNumericEditor = new UltraNumericEditor();
            this.fin2_ultraNumericEditor = new UltraNumericEditor();
            this.prix2_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb3_ultraNumericEditor = new UltraNumericEditor();
            this.fin3_ultraNumericEditor = new UltraNumericEditor();
            this.prix3_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb4_ultraNumericEditor = new UltraNumericEditor();
            this.fin4_ultraNumericEditor = new UltraNumericEditor();
            this.prix4_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb5_ultraNumericEditor = new UltraNumericEditor();
            this.fin5_ultraNumericEditor = new UltraNumericEditor();
            this.prix5_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb6_ultraNumericEditor = new UltraNumericEditor();
            this.fin6_ultraNumericEditor = new UltraNumericEditor();
            this.prix6_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb7_ultraNumericEditor = new UltraNumericEditor();
            this.fin7_ultraNumericEditor = new UltraNumericEditor();
            this.prix7_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb8_ultraNumericEditor = new UltraNumericEditor();
            this.fin8_ultraNumericEditor = new UltraNumericEditor();
            this.prix8_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb9_ultraNumericEditor = new UltraNumericEditor();
            this.fin9_ultraNumericEditor = new UltraNumericEditor();
            this.prix9_ultraMaskedEdit = new UltraMaskedEdit();
            this.deb10_ultraNumericEditor = new UltraNumericEditor();
            this.fin10_ultraNumericEditor = new UltraNumericEditor();
            this.prix10_ultraMaskedEdit = new UltraMaskedEdit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.creer_toolStripButton1.Text = "Créer";
            this.creer_toolStripButton1.Click += new System.EventHandler(this.creer_toolStripButton1_Click);
            this.modif_toolStripButton.Text = "Modifier";
            this.modif_toolStripButton.Visible = false;
            this.modif_toolStripButton.Click += new System.EventHandler(this.modif_toolStripButton_Click);
            this.suppr_toolStripButton.Text = "Supprimer";
            this.suppr_toolStripButton.Visible = false;
            this.suppr_toolStripButton.Click += new System.EventHandler(this.suppr_toolStripButton_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.creer_toolStripButton1, this.modif_toolStripButton, this.suppr_toolStripButton });
            // 
            // contextMenuStrip1
            // 
            this.modif_toolStripMenuItem.Text = "Modifier";
            this.modif_toolStripMenuItem.Click += new System.EventHandler(this.modif_toolStripButton_Click);
            this.suppr_toolStripMenuItem.Text = "Supprimer";
            this.suppr_toolStripMenuItem.Click += new System.EventHandler(this.suppr_toolStripButton_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.modif_toolStripMenuItem, this.suppr_toolStripMenuItem });
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // catloc_ultraGrid
            // 
            this.catloc_ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.catloc_ultraGrid.DataMember = "CATEGORIE_loc";
            this.catloc_ultraGrid.DataSource = this.DataSet1;
            this.catloc_ultraGrid.Dock = DockStyle.Fill;
            this.catloc_ultraGrid.Name = "catloc_ultraGrid";
            this.catloc_ultraGrid.Click += new System.EventHandler(this.catloc_ultraGrid_Click);
            // 
            // edition_ultraGroupBox : la catégorie, ses options et ses tranches de prix
            // 
            this.edition_ultraGroupBox.Dock = DockStyle.Right;
            this.edition_ultraGroupBox.Size = new System.Drawing.Size(700, 600);
            this.edition_ultraGroupBox.Text = "Catégorie";
            this.edition_ultraGroupBox.Visible = false;
            Placer(this.edition_ultraGroupBox, "Catégorie", this.cat_ultraTextEditor, 1);
            Placer(this.edition_ultraGroupBox, "Description", this.descr_ultraTextEditor, 2);
            Placer(this.edition_ultraGroupBox, "Franchise", this.franchise_ultraMaskedEdit, 3);
            Placer(this.edition_ultraGroupBox, "Rachat de franchise", this.rachat_f_ultraCheckEditor, 4);
            this.rachat_f_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.rachat_f_ultraCheckEditor_CheckedChanged);
            this.rachat_franchise_panel.Location = new System.Drawing.Point(6, 6 + 5 * 28);
            this.rachat_franchise_panel.Size = new System.Drawing.Size(330, 60);
            this.rachat_franchise_panel.Visible = false;
            Placer(this.rachat_franchise_panel, "Prix du rachat", this.rachat_ultraMaskedEdit, 0);
            Placer(this.rachat_franchise_panel, "Franchise minimum", this.franch_min_ultraMaskedEdit, 1);
            this.edition_ultraGroupBox.Controls.Add(this.rachat_franchise_panel);
            Placer(this.edition_ultraGroupBox, "Longue durée", this.longue_dur_ultraCheckEditor, 8);
            this.longue_dur_ultraCheckEditor.CheckedChanged += new System.EventHandler(this.longue_dur_ultraCheckEditor_CheckedChanged);
            this.longue_duree_panel.Location = new System.Drawing.Point(6, 6 + 9 * 28);
            this.longue_duree_panel.Size = new System.Drawing.Size(330, 118);
            this.longue_duree_panel.Visible = false;
            Placer(this.longue_duree_panel, "Prix mensuel", this.prix_mensuel_ultraMaskedEdit, 0);
            Placer(this.longue_duree_panel, "Km limités", this.km_lim_ultraNumericEditor, 1);
            Placer(this.longue_duree_panel, "Prix du km supplémentaire", this.kmsup_ultraMaskedEdit, 2);
            Placer(this.longue_duree_panel, "Durée minimum (jours)", this.duree_min_ultraNumericEditor, 3);
            this.edition_ultraGroupBox.Controls.Add(this.longue_duree_panel);
            this.periode_numericUpDown.Minimum = 1;
            this.periode_numericUpDown.Maximum = 10;
            this.periode_numericUpDown.Value = 1;
            this.periode_numericUpDown.ValueChanged += new System.EventHandler(this.periode_numericUpDown_ValueChanged);
            Placer(this.edition_ultraGroupBox, "Nombre de tranches", this.periode_numericUpDown, 14);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Location = new System.Drawing.Point(6, 6 + 16 * 28);
            this.enr_ultraButton.Size = new System.Drawing.Size(150, 26);
            this.enr_ultraButton.Click += new System.EventHandler(this.enr_ultraButton_Click);
            this.annul_ultraButton.Text = "Annuler";
            this.annul_ultraButton.Location = new System.Drawing.Point(160, 6 + 16 * 28);
            this.annul_ultraButton.Size = new System.Drawing.Size(150, 26);
            this.annul_ultraButton.Click += new System.EventHandler(this.annul_ultraButton_Click);
            this.edition_ultraGroupBox.Controls.Add(this.enr_ultraButton);
            this.edition_ultraGroupBox.Controls.Add(this.annul_ultraButton);
            // 
            // prix_tableLayoutPanel : une ligne par tranche (du jour, au jour, prix par jour)
            // 
            this.prix_tableLayoutPanel.ColumnCount = 4;
            this.prix_tableLayoutPanel.Location = new System.Drawing.Point(340, 20);
            this.prix_tableLayoutPanel.Size = new System.Drawing.Size(350, 320);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "Tranche" });
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "Du jour" });
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "Au jour" });
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "Prix" });
            this.edition_ultraGroupBox.Controls.Add(this.prix_tableLayoutPanel);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "1" });
            this.deb1_ultraNumericEditor.Minimum = 0;
            this.deb1_ultraNumericEditor.Maximum = 9999;
            this.deb1_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb1_ultraNumericEditor);
            this.fin1_ultraNumericEditor.Minimum = 0;
            this.fin1_ultraNumericEditor.Maximum = 9999;
            this.fin1_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin1_ultraNumericEditor);
            this.fin1_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin1_ultraNumericEditor_ValueChanged);
            this.prix1_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix1_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "2" });
            this.deb2_ultraNumericEditor.Minimum = 0;
            this.deb2_ultraNumericEditor.Maximum = 9999;
            this.deb2_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb2_ultraNumericEditor);
            this.fin2_ultraNumericEditor.Minimum = 0;
            this.fin2_ultraNumericEditor.Maximum = 9999;
            this.fin2_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin2_ultraNumericEditor);
            this.fin2_ultraNumericEditor.Leave += new System.EventHandler(this.fin2_ultraNumericEditor_Leave);
            this.prix2_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix2_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "3" });
            this.deb3_ultraNumericEditor.Minimum = 0;
            this.deb3_ultraNumericEditor.Maximum = 9999;
            this.deb3_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb3_ultraNumericEditor);
            this.fin3_ultraNumericEditor.Minimum = 0;
            this.fin3_ultraNumericEditor.Maximum = 9999;
            this.fin3_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin3_ultraNumericEditor);
            this.fin3_ultraNumericEditor.Leave += new System.EventHandler(this.fin3_ultraNumericEditor_Leave);
            this.prix3_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix3_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "4" });
            this.deb4_ultraNumericEditor.Minimum = 0;
            this.deb4_ultraNumericEditor.Maximum = 9999;
            this.deb4_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb4_ultraNumericEditor);
            this.fin4_ultraNumericEditor.Minimum = 0;
            this.fin4_ultraNumericEditor.Maximum = 9999;
            this.fin4_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin4_ultraNumericEditor);
            this.fin4_ultraNumericEditor.Leave += new System.EventHandler(this.fin4_ultraNumericEditor_Leave);
            this.prix4_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix4_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "5" });
            this.deb5_ultraNumericEditor.Minimum = 0;
            this.deb5_ultraNumericEditor.Maximum = 9999;
            this.deb5_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb5_ultraNumericEditor);
            this.fin5_ultraNumericEditor.Minimum = 0;
            this.fin5_ultraNumericEditor.Maximum = 9999;
            this.fin5_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin5_ultraNumericEditor);
            this.fin5_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin5_ultraNumericEditor_ValueChanged);
            this.prix5_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix5_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "6" });
            this.deb6_ultraNumericEditor.Minimum = 0;
            this.deb6_ultraNumericEditor.Maximum = 9999;
            this.deb6_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb6_ultraNumericEditor);
            this.fin6_ultraNumericEditor.Minimum = 0;
            this.fin6_ultraNumericEditor.Maximum = 9999;
            this.fin6_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin6_ultraNumericEditor);
            this.fin6_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin6_ultraNumericEditor_ValueChanged);
            this.prix6_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix6_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "7" });
            this.deb7_ultraNumericEditor.Minimum = 0;
            this.deb7_ultraNumericEditor.Maximum = 9999;
            this.deb7_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb7_ultraNumericEditor);
            this.fin7_ultraNumericEditor.Minimum = 0;
            this.fin7_ultraNumericEditor.Maximum = 9999;
            this.fin7_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin7_ultraNumericEditor);
            this.fin7_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin7_ultraNumericEditor_ValueChanged);
            this.prix7_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix7_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "8" });
            this.deb8_ultraNumericEditor.Minimum = 0;
            this.deb8_ultraNumericEditor.Maximum = 9999;
            this.deb8_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb8_ultraNumericEditor);
            this.fin8_ultraNumericEditor.Minimum = 0;
            this.fin8_ultraNumericEditor.Maximum = 9999;
            this.fin8_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin8_ultraNumericEditor);
            this.fin8_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin8_ultraNumericEditor_ValueChanged);
            this.prix8_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix8_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "9" });
            this.deb9_ultraNumericEditor.Minimum = 0;
            this.deb9_ultraNumericEditor.Maximum = 9999;
            this.deb9_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb9_ultraNumericEditor);
            this.fin9_ultraNumericEditor.Minimum = 0;
            this.fin9_ultraNumericEditor.Maximum = 9999;
            this.fin9_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin9_ultraNumericEditor);
            this.fin9_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin9_ultraNumericEditor_ValueChanged);
            this.prix9_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix9_ultraMaskedEdit);
            this.prix_tableLayoutPanel.Controls.Add(new UltraLabel { Text = "10" });
            this.deb10_ultraNumericEditor.Minimum = 0;
            this.deb10_ultraNumericEditor.Maximum = 9999;
            this.deb10_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.deb10_ultraNumericEditor);
            this.fin10_ultraNumericEditor.Minimum = 0;
            this.fin10_ultraNumericEditor.Maximum = 9999;
            this.fin10_ultraNumericEditor.Width = 80;
            this.prix_tableLayoutPanel.Controls.Add(this.fin10_ultraNumericEditor);
            this.fin10_ultraNumericEditor.ValueChanged += new System.EventHandler(this.fin10_ultraNumericEditor_ValueChanged);
            this.prix10_ultraMaskedEdit.Width = 100;
            this.prix_tableLayoutPanel.Controls.Add(this.prix10_ultraMaskedEdit);
            this.prix1_ultraMaskedEdit.Leave += new System.EventHandler(this.prix1_ultraMaskedEdit_Leave);
            // 
            // Form_categorie
            // 
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.catloc_ultraGrid);
            this.Controls.Add(this.edition_ultraGroupBox);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_categorie";
            this.Text = "Catégories de véhicules";
            this.Load += new System.EventHandler(this.Form_categorie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Builds part of the label window's layout: the tool bar, the branch price box, the period date
 * pickers, the label preview with its field labels, and the two tab controls. It also holds small
 * handlers. The tool bar buttons forward to ImprimerBrother and QtéStocks, the grid commits its
 * edits on Enter, and the imitation check boxes show that field or rebuild its font. The QR
 * editors scale their values by coeff to place and size the QR preview. Each handler that catches
 * exceptions reports them through ClassErreur.Erreur instead of passing them on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinTabControl;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// The layout piece of the label window the other pieces leave out (the two tab controls, the
    /// label preview with its fields, the tool bar and the price-by-branch box), and the handlers
    /// the designer pieces wire but no piece holds.
    /// </summary>
    public partial class FormParamEtiquette
    {
        /// <summary>
        /// The field labels are all placed at x 5, and their y positions repeat every 11 labels.
        /// Index 0 and index 11 both sit at y 5, and index 22 sits at y 5 as well. The pages and
        /// onglets arrays are paired by index, so tab "onglet10" shows the page labelled "QR Code".
        /// </summary>
        private void InitializeComponentPart16()
        {
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.impr_toolStripButton1,
            this.brothertoolStripButton3,
            this.toolStripSeparator1,
            this.vider_toolStripButton1,
            this.qte_toolStripButton3,
            this.toolStripSeparator2,
            this.Ra,
            this.toolStripButton1,
            this.enrmodif_toostrip,
            this.supprModeltoolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton2});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(992, 25);
            this.impr_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            this.brothertoolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.brothertoolStripButton3.Name = "brothertoolStripButton3";
            this.brothertoolStripButton3.Text = "Imprimer Brother QL-700";
            this.brothertoolStripButton3.Click += new EventHandler(this.Brother_toolStripButton3_Click);
            this.vider_toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.vider_toolStripButton1.Name = "vider_toolStripButton1";
            this.vider_toolStripButton1.Text = "Vider";
            this.vider_toolStripButton1.Click += new EventHandler(this.Vider_toolStripButton1_Click);
            this.qte_toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.qte_toolStripButton3.Name = "qte_toolStripButton3";
            this.qte_toolStripButton3.Text = "Qté = stock";
            this.qte_toolStripButton3.Click += new EventHandler(this.Qte_toolStripButton3_Click);
            this.Ra.Name = "Ra";
            this.Ra.Text = "Modèle :";
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Nouveau";
            this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1_Click);
            this.enrmodif_toostrip.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.enrmodif_toostrip.Name = "enrmodif_toostrip";
            this.enrmodif_toostrip.Text = "Enregistrer";
            this.enrmodif_toostrip.Click += new EventHandler(this.Enrmodif_toostrip_Click);
            this.supprModeltoolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.supprModeltoolStripButton3.Name = "supprModeltoolStripButton3";
            this.supprModeltoolStripButton3.Text = "Supprimer";
            this.supprModeltoolStripButton3.Click += new EventHandler(this.SupprModeltoolStripButton3_Click);
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Supprimer modifs";
            this.toolStripButton2.Click += new EventHandler(this.ToolStripButton2_Click);
            // 
            // ultraGroupBox22 : prices of a branch
            // 
            this.ultraGroupBox22.Controls.Add(this.agence_comboBox1);
            this.ultraGroupBox22.Controls.Add(this.agence_ultraButton1);
            this.ultraGroupBox22.Dock = DockStyle.Top;
            this.ultraGroupBox22.Name = "ultraGroupBox22";
            this.ultraGroupBox22.Size = new Size(400, 60);
            this.ultraGroupBox22.Text = "Prix agence";
            this.agenceBindingSource.DataMember = "agence";
            this.agenceBindingSource.DataSource = this.gestion_comm;
            this.agence_comboBox1.DataSource = this.agenceBindingSource;
            this.agence_comboBox1.DisplayMember = "ag_nom_courant";
            this.agence_comboBox1.ValueMember = "ag_id";
            this.agence_comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.agence_comboBox1.Location = new Point(10, 22);
            this.agence_comboBox1.Name = "agence_comboBox1";
            this.agence_comboBox1.Size = new Size(240, 24);
            this.agence_ultraButton1.Location = new Point(260, 20);
            this.agence_ultraButton1.Name = "agence_ultraButton1";
            this.agence_ultraButton1.Size = new Size(120, 28);
            this.agence_ultraButton1.Text = "Appliquer prix";
            this.agence_ultraButton1.Click += new EventHandler(this.Agence_ultraButton1_Click);
            // 
            // periode_panel : promotions of a period
            // 
            this.periode_panel.Controls.Add(this.ultraLabel398);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel399);
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraLabel398.Location = new Point(5, 8);
            this.ultraLabel398.Name = "ultraLabel398";
            this.ultraLabel398.Size = new Size(30, 20);
            this.ultraLabel398.Text = "Du";
            this.deb_ultraDateTimeEditor2.Location = new Point(35, 5);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new Size(110, 24);
            this.ultraLabel399.Location = new Point(150, 8);
            this.ultraLabel399.Name = "ultraLabel399";
            this.ultraLabel399.Size = new Size(30, 20);
            this.ultraLabel399.Text = "au";
            this.fin_ultraDateTimeEditor1.Location = new Point(180, 5);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new Size(110, 24);
            // 
            // etiq_panel1 : the label preview, its fields placed by the settings tabs
            // 
            this.etiq_panel1.BackColor = Color.White;
            this.etiq_panel1.BorderStyle = BorderStyle.FixedSingle;
            this.etiq_panel1.Location = new Point(10, 10);
            this.etiq_panel1.Name = "etiq_panel1";
            this.etiq_panel1.Size = new Size(400, 250);
            this.logo_pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logo_pictureBox1.Name = "logo_pictureBox1";
            this.logo_pictureBox1.Size = new Size(60, 40);
            this.qr_code_pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.qr_code_pictureBox1.Name = "qr_code_pictureBox1";
            this.qr_code_pictureBox1.Size = new Size(50, 50);
            this.qr_code_pictureBox1.Visible = false;
            Label[] champs = new Label[] {
                this.lib_label1, this.ref_label1, this.prix_label1, this.prixunit_label1, this.promo_label1,
                this.eco_label1, this.gar_label1, this.id_label1, this.ecomob_label, this.dim_label, this.mat_label,
                this.montage_label, this.tva_label1, this.dimaplabel1, this.speclabel1, this.proclabel1, this.natlabel1,
                this.textlabel1, this.cAnimlabel1, this.cEtatlabel1, this.cTypelabel1, this.stylelabel1, this.imitlabel1 };
            string[] noms = new string[] {
                "Libellé", "Référence", "Prix", "Prix unitaire", "Promo",
                "Eco-taxe", "Garantie", "ID", "Eco-mobilier", "Dimensions", "Matériaux",
                "Montage", "TVA", "Dimensions AP", "Spécificités", "Procédé", "Nature / finition",
                "Textile", "Cuir animal", "Cuir état", "Cuir type", "Style / copie", "Imitation" };
            for (int i = 0; i < champs.Length; i++)
            {
                champs[i].BackColor = Color.Transparent;
                champs[i].Name = noms[i];
                champs[i].Text = noms[i];
                champs[i].Location = new Point(5, 5 + 20 * (i % 11));
                champs[i].Size = new Size(180, 18);
                champs[i].TextAlign = ContentAlignment.MiddleLeft;
                this.etiq_panel1.Controls.Add(champs[i]);
            }
            this.speclabel1.Click += new EventHandler(this.Speclabel1_Click);
            this.etiq_panel1.Controls.Add(this.logo_pictureBox1);
            this.etiq_panel1.Controls.Add(this.qr_code_pictureBox1);
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.etiq_panel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.ultraGroupBox12.Controls.Add(this.panel1);
            this.ultraGroupBox12.Dock = DockStyle.Fill;
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Text = "Etiquette";
            this.openFileDialog1.Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Tous les fichiers|*.*";
            // 
            // ultraTabControl1 : the settings of each field, under the preview
            // 
            UltraTabPageControl[] pages = new UltraTabPageControl[] {
                this.ultraTabPageControl5, this.ultraTabPageControl1, this.ultraTabPageControl4, this.ultraTabPageControl2,
                this.ultraTabPageControl3, this.ultraTabPageControl6, this.ultraTabPageControl7, this.ultraTabPageControl8,
                this.ultraTabPageControl9, this.ultraTabPageControl16, this.ultraTabPageControl27,
                this.ultraTabPageControl10, this.ultraTabPageControl11, this.ultraTabPageControl12, this.ultraTabPageControl13,
                this.ultraTabPageControl17, this.ultraTabPageControl18, this.ultraTabPageControl19, this.ultraTabPageControl20,
                this.ultraTabPageControl21, this.ultraTabPageControl22, this.ultraTabPageControl23, this.ultraTabPageControl24,
                this.ultraTabPageControl25, this.ultraTabPageControl26 };
            string[] onglets = new string[] {
                "Etiquette", "Libellé", "Référence", "Prix",
                "Prix unitaire", "Promo", "Eco-taxe", "Garantie",
                "ID", "TVA", "QR Code",
                "Eco-mobilier", "Dimensions", "Matériaux", "Montage",
                "Dimensions AP", "Spécificités", "Procédé", "Nature / finition",
                "Textile", "Cuir animal", "Cuir état", "Cuir type",
                "Style / copie", "Imitation" };
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            for (int i = 0; i < pages.Length; i++)
            {
                this.ultraTabControl1.Controls.Add(pages[i]);
                this.ultraTabControl1.Tabs.Add(new UltraTab("onglet" + i.ToString()) { TabPage = pages[i], Text = onglets[i] });
            }
            this.ultraTabControl1.Dock = DockStyle.Bottom;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.Size = new Size(984, 235);
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.UltraTabControl1_SelectedTabChanged);
            this.ultraTabPageControl15.Controls.Add(this.ultraGroupBox12);
            this.ultraTabPageControl15.Controls.Add(this.ultraTabControl1);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new Size(984, 606);
            // 
            // ultraTabControl2 : products to print, then the label
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl2.Tabs.Add(new UltraTab("produits") { TabPage = this.ultraTabPageControl14, Text = "Produits" });
            this.ultraTabControl2.Tabs.Add(new UltraTab("etiquette") { TabPage = this.ultraTabPageControl15, Text = "Etiquette" });
            this.ultraTabControl2.Dock = DockStyle.Fill;
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.Size = new Size(992, 641);
        }

        private void Brother_toolStripButton3_Click(object sender, EventArgs e)
        {
            ImprimerBrother();
        }

        private void Qte_toolStripButton3_Click(object sender, EventArgs e)
        {
            QtéStocks();
        }

        private void UltraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter commits the cell being edited.
                if (e.KeyChar == (char)Keys.Return)
                {
                    // UpdateData pushes the pending cell edit into the grid's data source.
                    ultraGrid1.UpdateData();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationAfficherultraCheckEditor41_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.Visible = imitationAfficherultraCheckEditor41.Checked;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationSouligneultraCheckEditor42_CheckedChanged(object sender, EventArgs e)
        {
            ModifImitFont();
        }

        private void ImitationGrasChecBox_CheckedChanged(object sender, EventArgs e)
        {
            ModifImitFont();
        }

        private void qr_gauche_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The editor's value is multiplied by coeff and rounded with decimal banker's
                // rounding. For example, with a product of 20.5 the box moves to 20, not 21.
                qr_code_pictureBox1.Left = (int)Math.Round(coeff * Convert.ToDecimal(qr_gauche_ultraNumericEditor1.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void qr_top_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                qr_code_pictureBox1.Top = (int)Math.Round(coeff * Convert.ToDecimal(qr_top_ultraNumericEditor2.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void qr_larg_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                qr_code_pictureBox1.Width = (int)Math.Round(coeff * Convert.ToDecimal(qr_larg_ultraNumericEditor3.Value));
                // The QR preview shows only while both its width and height are positive, so
                // setting the width to 0 hides it.
                qr_code_pictureBox1.Visible = qr_code_pictureBox1.Width > 0 && qr_code_pictureBox1.Height > 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void qr_hauteur_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                qr_code_pictureBox1.Height = (int)Math.Round(coeff * Convert.ToDecimal(qr_hauteur_ultraNumericEditor4.Value));
                // This repeats the width check so that either dimension alone can hide or show the
                // preview.
                qr_code_pictureBox1.Visible = qr_code_pictureBox1.Width > 0 && qr_code_pictureBox1.Height > 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

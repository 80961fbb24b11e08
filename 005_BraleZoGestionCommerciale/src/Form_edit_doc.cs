/*
 * Builds a printable sale document from sale rows on a white panel. The public constructors call
 * Afficher, which fills the header labels and then Remplir, which adds one grid row per sale line
 * and sums HT and TVA into the totals label. Subclasses can use the protected empty constructor
 * and call Afficher themselves later. Imprimer can show the print dialog first, then calls
 * Imprimer_sur, which hides the toolbar while PrintForm prints the form. Errors while filling or
 * printing go to ClassErreur instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Document imprimable d'une vente (note de prix, bon de livraison, facture de caisse) fait
    /// des lignes de vente données : en-tête de la société, titre, date, client, lignes (libellé,
    /// quantité, prix unitaire et total TTC), totaux HT, TVA et TTC, et le texte du règlement.
    /// Avec les prix des clients en compte, les lignes d'un BL ou d'une facture sont au prix avant
    /// remise.
    /// </summary>
    public class Form_edit_doc : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton;
        private Panel doc_panel;
        private Label soc_label;
        private Label titre_label;
        private Label date_label;
        private Label client_label;
        private DataGridView lignes_dataGridView;
        private Label totaux_label;
        private Label aux_label;
        private PrintDialog printDialog1;

        /// <summary>
        /// Forwards with prix_client_credit false, so every line keeps its stored HT and TVA.
        /// </summary>
        public Form_edit_doc(DataRow[] rows, string titre, DateTime heure, string client, string aux, DateTime date, int cc_id)
            : this(rows, titre, heure, client, aux, date, cc_id, false)
        {
        }

        public Form_edit_doc(DataRow[] rows, string titre, DateTime heure, string client, string aux, DateTime date, int cc_id, bool prix_client_credit)
            : this()
        {
            Afficher(rows, titre, heure, client, aux, date, cc_id, prix_client_credit);
        }

        /// <summary>
        /// Document vide, rempli ensuite par Afficher (documents qui lisent eux-mêmes leurs lignes).
        /// </summary>
        protected Form_edit_doc()
        {
            InitializeComponent();
        }

        protected void Afficher(DataRow[] rows, string titre, DateTime heure, string client, string aux, DateTime date, int cc_id, bool prix_client_credit)
        {
            this.Text = titre;
            soc_label.Text = Class_societe._nom_courant;
            titre_label.Text = titre;
            date_label.Text = "Le " + date.ToString("dd/MM/yyyy") + " (vente du " + heure.ToString("dd/MM/yyyy HH:mm") + ")";
            // The account number line appears only when cc_id is positive; with 0 or a negative
            // value only the client text is shown.
            client_label.Text = (cc_id > 0 ? "Compte client n° " + cc_id + "\n" : "") + client;
            aux_label.Text = aux;
            Remplir(rows, prix_client_credit);
        }

        /// <summary>
        /// A missing column or DBNull gives 0, so rows from tables lacking a column still print.
        /// </summary>
        private static decimal Montant(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && r[col] != DBNull.Value ? Convert.ToDecimal(r[col]) : 0;
        }

        private static string Texte(DataRow r, string col)
        {
            // Returns an empty string for a missing column or DBNull, which is what the v_bl and
            // v_fac tests below rely on.
            return r.Table.Columns.Contains(col) && r[col] != DBNull.Value ? r[col].ToString().Trim() : "";
        }

        private void Remplir(DataRow[] rows, bool prix_client_credit)
        {
            try
            {
                decimal tot_ht = 0, tot_tva = 0;
                foreach (DataRow r in rows)
                {
                    decimal qte = Montant(r, "v_qte");
                    decimal ht = Montant(r, "v_ht");
                    decimal tva = Montant(r, "v_tva");
                    // Prix des clients en compte : sur un BL ou une facture, la ligne est au prix
                    // avant remise, la TVA gardant la part qu'elle a dans la ligne.
                    if (prix_client_credit && (Texte(r, "v_bl") != "" || Texte(r, "v_fac") != ""))
                    {
                        decimal remise = Montant(r, "v_remise");
                        // Guards the division below; when ht + tva is 0, the line keeps its
                        // amounts and the discount is ignored.
                        if (ht + tva != 0)
                        {
                            decimal ttc_avant = ht + tva + remise;
                            // Example: ht 90, tva 18, remise 12 gives ttc_avant 120, tva = 120 ×
                            // 18 / 108 = 20 and ht = 100. HT absorbs the rounding, so HT + TVA
                            // equals ttc_avant exactly.
                            tva = Math.Round(ttc_avant * tva / (ht + tva), 2, MidpointRounding.AwayFromZero);
                            ht = ttc_avant - tva;
                        }
                    }
                    decimal ttc = ht + tva;
                    string libelle = Texte(r, "art_libelle");
                    // The label falls back from art_libelle to v_libelle, then to v_divers.
                    if (libelle == "") libelle = Texte(r, "v_libelle");
                    if (Texte(r, "v_divers") != "" && libelle == "") libelle = Texte(r, "v_divers");
                    // The quantity shows up to three decimals with no trailing zeros. The unit
                    // price is derived from the line TTC, so 120 for a quantity of 3 shows 40.00,
                    // and a zero quantity leaves the cell empty.
                    lignes_dataGridView.Rows.Add(libelle, qte.ToString("0.###"),
                        qte != 0 ? (ttc / qte).ToString("N2") : "", ttc.ToString("N2"));
                    tot_ht += ht;
                    tot_tva += tva;
                }
                // Totals are built from the unrounded line amounts after any discount adjustment,
                // and TTC is always HT plus TVA.
                totaux_label.Text = "Total HT : " + tot_ht.ToString("N2") + "\nTVA : " + tot_tva.ToString("N2")
                    + "\nTotal TTC : " + (tot_ht + tot_tva).ToString("N2");
            }
            catch (Exception ex)
            {
                // Grid rows added before the failure stay on the document.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime le document ; show : choix de l'imprimante d'abord, sinon celle par défaut.
        /// Vrai quand il est parti à l'impression.
        /// </summary>
        public bool Imprimer(bool show = true)
        {
            try
            {
                // With show false, the dialog is skipped and the printer name comes from
                // printDialog1's current settings.
                if (show && printDialog1.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Always prints a single copy.
                Imprimer_sur(1, printDialog1.PrinterSettings.PrinterName);
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Imprime le document, sans sa barre d'outils, en copies exemplaires sur l'imprimante nommée.
        /// </summary>
        protected void Imprimer_sur(short copies, string imprimante)
        {
            // Hides the toolbar so it does not appear on the printed page; the finally block shows
            // it again even if printing throws.
            toolStrip1.Visible = false;
            try
            {
                new PrintForm(this, false) { Name = this.Text }.Print(this, false, 0, copies, imprimante);
            }
            finally
            {
                toolStrip1.Visible = true;
            }
        }

        private void Impr_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses fixed pixel positions on a 750 × 860 client area. The toolbar is added last, so it
        /// docks at the top first, and doc_panel fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton = new ToolStripButton();
            this.doc_panel = new Panel();
            this.soc_label = new Label();
            this.titre_label = new Label();
            this.date_label = new Label();
            this.client_label = new Label();
            this.lignes_dataGridView = new DataGridView();
            this.totaux_label = new Label();
            this.aux_label = new Label();
            this.printDialog1 = new PrintDialog();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.impr_toolStripButton.Text = "Imprimer";
            this.impr_toolStripButton.Click += new EventHandler(this.Impr_toolStripButton_Click);
            this.toolStrip1.Items.Add(this.impr_toolStripButton);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // doc_panel
            // 
            this.doc_panel.BackColor = Color.White;
            this.doc_panel.Dock = DockStyle.Fill;
            this.doc_panel.Name = "doc_panel";
            // 
            // soc_label
            // 
            this.soc_label.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.soc_label.Location = new Point(20, 20);
            this.soc_label.Size = new Size(400, 24);
            // 
            // titre_label
            // 
            this.titre_label.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.titre_label.Location = new Point(20, 60);
            this.titre_label.Size = new Size(700, 28);
            // 
            // date_label
            // 
            this.date_label.Font = new Font("Arial", 9F);
            this.date_label.Location = new Point(20, 94);
            this.date_label.Size = new Size(400, 20);
            // 
            // client_label
            // 
            this.client_label.Font = new Font("Arial", 10F);
            this.client_label.Location = new Point(430, 94);
            this.client_label.Size = new Size(300, 80);
            // 
            // lignes_dataGridView
            // 
            this.lignes_dataGridView.AllowUserToAddRows = false;
            this.lignes_dataGridView.AllowUserToDeleteRows = false;
            this.lignes_dataGridView.ReadOnly = true;
            this.lignes_dataGridView.RowHeadersVisible = false;
            this.lignes_dataGridView.BackgroundColor = Color.White;
            // Le document s'imprime tel qu'il s'affiche : pas de ligne en surbrillance.
            this.lignes_dataGridView.DefaultCellStyle.SelectionBackColor = Color.White;
            this.lignes_dataGridView.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.lignes_dataGridView.Location = new Point(20, 184);
            this.lignes_dataGridView.Size = new Size(710, 560);
            this.lignes_dataGridView.Columns.Add("libelle", "Libellé");
            this.lignes_dataGridView.Columns.Add("qte", "Qté");
            this.lignes_dataGridView.Columns.Add("pu", "PU TTC");
            this.lignes_dataGridView.Columns.Add("total", "Total TTC");
            this.lignes_dataGridView.Columns[0].Width = 400;
            this.lignes_dataGridView.Columns[1].Width = 80;
            this.lignes_dataGridView.Columns[2].Width = 100;
            this.lignes_dataGridView.Columns[3].Width = 110;
            // 
            // totaux_label
            // 
            this.totaux_label.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.totaux_label.Location = new Point(480, 754);
            this.totaux_label.Size = new Size(250, 60);
            this.totaux_label.TextAlign = ContentAlignment.TopRight;
            // 
            // aux_label
            // 
            this.aux_label.Font = new Font("Arial", 9F);
            this.aux_label.Location = new Point(20, 754);
            this.aux_label.Size = new Size(440, 60);
            // 
            // Form_edit_doc
            // 
            this.doc_panel.Controls.Add(this.soc_label);
            this.doc_panel.Controls.Add(this.titre_label);
            this.doc_panel.Controls.Add(this.date_label);
            this.doc_panel.Controls.Add(this.client_label);
            this.doc_panel.Controls.Add(this.lignes_dataGridView);
            this.doc_panel.Controls.Add(this.totaux_label);
            this.doc_panel.Controls.Add(this.aux_label);
            this.ClientSize = new Size(750, 860);
            this.Controls.Add(this.doc_panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_edit_doc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a modal dialog in which the user reconciles the HT and TVA totals typed for a purchase
 * invoice with the totals the program calculated, alongside a read-only grid of per-rate bases.
 * The constructor stores the four amounts and the rate table, fills the controls, and opens the
 * dialog itself, so the caller reads the public _ht_saisi and _tva_saisi fields once construction
 * returns. Pressing Enter in the HT box moves to the TVA box; Enter in the TVA box, or ticking the
 * force checkbox, runs Valider, which sets DialogResult.OK and closes the dialog only when the
 * checks pass.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks {
    public class Form_fac_achat_diff_montant : Form {
 
        /// <summary>
        /// Public so the caller can read the accepted amounts after the dialog closes; _tva_saisi
        /// changes only on a successful validation.
        /// </summary>
        public decimal _ht_saisi;
        public decimal _tva_saisi;
        private decimal _ht_calc;
        private decimal _tva_calc;
        private IContainer components;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private DataGridView dataGridView1;
        private UltraLabel ht_calc_ultraLabel6;
        private UltraLabel tva_calc_ultraLabel7;
        private UltraMaskedEdit ht_sais_ultraMaskedEdit1;
        private UltraMaskedEdit tva_sais_ultraMaskedEdit2;
        private DataGridViewTextBoxColumn ctva;
        private DataGridViewTextBoxColumn ht;
        private DataGridViewTextBoxColumn tva;
        public UltraGroupBox ultraGroupBox2;
        private CheckBox force_ventil_checkBox1;
        /// <summary>
        /// Keys are TVA ids as strings and values are base_tva entries; the constructor replaces
        /// this instance with the caller's table, which may be null.
        /// </summary>
        private Hashtable _tab_tva = new System.Collections.Hashtable();


        public Form_fac_achat_diff_montant(decimal ht_saisi, decimal tva_saisi, decimal ht_calc, decimal tva_calc
                                                                   , Hashtable tab_tva) {
             InitializeComponent();

            Class_var.Appliquer_couleur(this);
            _ht_saisi = ht_saisi;
            _ht_calc = ht_calc ;

            _tva_saisi = tva_saisi;
            _tva_calc = tva_calc;
            _tab_tva = tab_tva;

            Charger_infos() ;
            // Blocks here until the dialog closes, so the caller's constructor call returns only
            // after the user has validated or dismissed the form.
            ShowDialog();
            this.ActiveControl = ht_sais_ultraMaskedEdit1;
            ht_sais_ultraMaskedEdit1.SelectAll();
        }

        private void Charger_infos() {
            try {
     


                ht_calc_ultraLabel6.Text = _ht_calc.ToString("N", CultureInfo.CurrentCulture);
       
                ht_sais_ultraMaskedEdit1.Value = _ht_saisi;
                tva_calc_ultraLabel7.Text = _tva_calc.ToString("N", CultureInfo.CurrentCulture);
                tva_sais_ultraMaskedEdit2.Value = _tva_saisi;
              

                if (_tab_tva != null) {
                    foreach (string tva_id in _tab_tva.Keys) {
                        dataGridView1.Rows.Add();
                        // Looks up the rate label with a DataTable filter built from the key; if
                        // no row matches, indexing [0] throws and the catch below reports it. Rows
                        // appear in hashtable enumeration order.
                        dataGridView1[ctva.Index, dataGridView1.RowCount - 1].Value = Class_params.data.gestion_comm1.TVA.Select("tva_id=" + tva_id)[0]["tva_libelle"].ToString();
                        dataGridView1[ht.Index, dataGridView1.RowCount - 1].Value = ((base_tva)_tab_tva[tva_id]).base_ht;
                        dataGridView1[tva.Index, dataGridView1.RowCount - 1].Value = ((base_tva)_tab_tva[tva_id]).tva;
                    }
                    // Clears the default selection on the first cell so no row starts highlighted.
                    if (dataGridView1.Rows.Count > 0) { dataGridView1[0, 0].Selected = false; }
                }
             }catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// HT must match exactly, while TVA may differ by at most max_ecart unless the force
        /// checkbox is ticked; every rejection refocuses the faulty box and leaves the dialog open.
        /// </summary>
        private void Valider() {
            try {
     
                if (Convert.ToDecimal(ht_sais_ultraMaskedEdit1.Value) != _ht_calc) {
                    MessageBox.Show("Le total HT saisi est toujours différent de celui calculé !", "ABANDON");
                    ht_sais_ultraMaskedEdit1.Focus();
                    return;
                }
                // Stored before the TVA check, so a later TVA rejection still keeps the corrected
                // HT in the field.
                _ht_saisi = Convert.ToDecimal(ht_sais_ultraMaskedEdit1.Value);

                if (Convert.ToDecimal(tva_sais_ultraMaskedEdit2.Value) != _tva_calc) {
                    // Built from a double but yields 0.1 as a decimal, the tolerance in currency
                    // units.
                    decimal max_ecart = new decimal(0.1);
                    // When forcing, any gap, small or large, only needs a Yes to be accepted.
                    if (force_ventil_checkBox1.Checked) {
                        if (MessageBox.Show("La TVA saisie est toujours différente de plus de " + max_ecart.ToString() +"€  de celle calculée !" +
                                            "\nVous vous êtes peut être trompé dans un code TVA . Êtes vous sûr(e) de vouloir quand même ventiler la TVA ?"
                                             , "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No) {
                            tva_sais_ultraMaskedEdit2.Focus();
                             return;
                        }
                    } else {
                        // Example: typed 20.15 against calculated 20.00 gives 0.15, above 0.1, so
                        // the entry is refused; typed 20.05 gives 0.05 and falls through to the
                        // question below.
                        if (Math.Abs(Convert.ToDecimal(tva_sais_ultraMaskedEdit2.Value) - _tva_calc) > max_ecart ) {
                            MessageBox.Show("La TVA saisie est toujours différente de plus de " + max_ecart.ToString() + "€  de celle calculée !" +
                                               "\nVous vous êtes peut être trompé dans un code TVA , sinon vous pouvez modifier le montant TTC...", "ABANDON");
                            tva_sais_ultraMaskedEdit2.Focus();
                             return;
                        }
                        if (MessageBox.Show("La TVA saisie est légèrement différente de la TVA calculée. Voulez vous ventiler la TVA ?", "VENTILATION TVA"
                                                                   , MessageBoxButtons.YesNo) == DialogResult.No) {

                            tva_sais_ultraMaskedEdit2.Focus();
                            return;
                        }
                    }

                }
                _tva_saisi = Convert.ToDecimal(tva_sais_ultraMaskedEdit2.Value);
                // Setting DialogResult on a modal form closes it, which ends the ShowDialog call
                // in the constructor.
                DialogResult = DialogResult.OK;
             } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ht_sais_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                try {
                    // Periods are turned into commas before Convert.ToDecimal parses with the
                    // current culture, so "12.50" is read as 12,50 where the comma is the decimal
                    // separator.
                    ht_sais_ultraMaskedEdit1.Value = Convert.ToDecimal(ht_sais_ultraMaskedEdit1.Text.Replace(".", ","));
       
                    tva_sais_ultraMaskedEdit2.Focus();
                 } catch (Exception ex) {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        private void tva_sais_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                try {
                    // A parse failure is reported and returns before Valider, keeping the focus in
                    // the TVA box.
                    tva_sais_ultraMaskedEdit2.Value = Convert.ToDecimal(tva_sais_ultraMaskedEdit2.Text.Replace(".", ","));
                } catch (Exception ex) {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    tva_sais_ultraMaskedEdit2.Focus();
                    return;
                }
                Valider();
            }
        }

        private void Form_fac_achat_diff_montant_VisibleChanged(object sender, EventArgs e) {
        }

        private void ultraGroupBox2_Click(object sender, EventArgs e) {

        }

        private void tva_sais_ultraMaskedEdit2_MaskChanged(object sender, MaskChangedEventArgs e) {

        }

        /// <summary>
        /// Only ticking the box triggers validation; unticking does nothing.
        /// </summary>
        private void force_ventil_checkBox1_CheckedChanged(object sender, EventArgs e) {
            if (force_ventil_checkBox1.Checked) {
                Valider();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both input boxes use the mask "{double:-6.2}" and edit as doubles, which is why Valider
        /// converts their Value to decimal; the grid is read-only and accepts no user-added rows.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_fac_achat_diff_montant));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.dataGridView1 = new DataGridView();
            this.ctva = new DataGridViewTextBoxColumn();
            this.ht = new DataGridViewTextBoxColumn();
            this.tva = new DataGridViewTextBoxColumn();
            this.ht_calc_ultraLabel6 = new UltraLabel();
            this.tva_calc_ultraLabel7 = new UltraLabel();
            this.ht_sais_ultraMaskedEdit1 = new UltraMaskedEdit();
            this.tva_sais_ultraMaskedEdit2 = new UltraMaskedEdit();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.force_ventil_checkBox1 = new CheckBox();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = Color.Transparent;
            appearance1.ForeColor = Color.White;
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new Point(6, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(703, 62);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = Color.Transparent;
            appearance2.ForeColor = Color.White;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new Point(41, 110);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(125, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Total HT saisi :";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = Color.Transparent;
            appearance3.ForeColor = Color.White;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new Point(41, 153);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(138, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Total HT calculé :";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = Color.Transparent;
            appearance4.ForeColor = Color.White;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new Point(378, 110);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(105, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "TVA saisie :";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = Color.Transparent;
            appearance5.ForeColor = Color.White;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new Point(378, 153);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(115, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "TVA calculée :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.Maroon;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ctva,
            this.ht,
            this.tva});
            this.dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new Point(41, 194);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView1.Size = new Size(620, 141);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.TabStop = false;
            // 
            // ctva
            // 
            this.ctva.HeaderText = "Code TVA";
            this.ctva.Name = "ctva";
            this.ctva.ReadOnly = true;
            this.ctva.Width = 200;
            // 
            // ht
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ht.DefaultCellStyle = dataGridViewCellStyle2;
            this.ht.HeaderText = "Base HT";
            this.ht.Name = "ht";
            this.ht.ReadOnly = true;
            // 
            // tva
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.tva.DefaultCellStyle = dataGridViewCellStyle3;
            this.tva.HeaderText = "TVA";
            this.tva.Name = "tva";
            this.tva.ReadOnly = true;
            // 
            // ht_calc_ultraLabel6
            // 
            appearance6.BackColor = Color.Transparent;
            appearance6.BorderColor = Color.White;
            appearance6.ForeColor = Color.White;
            appearance6.TextHAlignAsString = "Right";
            this.ht_calc_ultraLabel6.Appearance = appearance6;
            this.ht_calc_ultraLabel6.BorderStyleOuter = UIElementBorderStyle.Rounded4;
            this.ht_calc_ultraLabel6.Location = new Point(185, 151);
            this.ht_calc_ultraLabel6.Name = "ht_calc_ultraLabel6";
            this.ht_calc_ultraLabel6.Size = new Size(106, 23);
            this.ht_calc_ultraLabel6.TabIndex = 6;
            this.ht_calc_ultraLabel6.Text = "0,00";
            // 
            // tva_calc_ultraLabel7
            // 
            appearance7.BackColor = Color.Transparent;
            appearance7.BorderColor = Color.White;
            appearance7.ForeColor = Color.White;
            appearance7.TextHAlignAsString = "Right";
            this.tva_calc_ultraLabel7.Appearance = appearance7;
            this.tva_calc_ultraLabel7.BorderStyleOuter = UIElementBorderStyle.Rounded4;
            this.tva_calc_ultraLabel7.Location = new Point(499, 151);
            this.tva_calc_ultraLabel7.Name = "tva_calc_ultraLabel7";
            this.tva_calc_ultraLabel7.Size = new Size(106, 23);
            this.tva_calc_ultraLabel7.TabIndex = 7;
            this.tva_calc_ultraLabel7.Text = "0,00";
            // 
            // ht_sais_ultraMaskedEdit1
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ht_sais_ultraMaskedEdit1.Appearance = appearance8;
            this.ht_sais_ultraMaskedEdit1.BorderStyle = UIElementBorderStyle.Rounded4;
            this.ht_sais_ultraMaskedEdit1.EditAs = EditAsType.Double;
            this.ht_sais_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.ht_sais_ultraMaskedEdit1.Location = new Point(185, 106);
            this.ht_sais_ultraMaskedEdit1.Name = "ht_sais_ultraMaskedEdit1";
            this.ht_sais_ultraMaskedEdit1.Size = new Size(106, 26);
            this.ht_sais_ultraMaskedEdit1.TabIndex = 8;
            this.ht_sais_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.ht_sais_ultraMaskedEdit1_KeyDown);
            // 
            // tva_sais_ultraMaskedEdit2
            // 
            appearance9.TextHAlignAsString = "Right";
            this.tva_sais_ultraMaskedEdit2.Appearance = appearance9;
            this.tva_sais_ultraMaskedEdit2.BorderStyle = UIElementBorderStyle.Rounded4;
            this.tva_sais_ultraMaskedEdit2.EditAs = EditAsType.Double;
            this.tva_sais_ultraMaskedEdit2.InputMask = "{double:-6.2}";
            this.tva_sais_ultraMaskedEdit2.Location = new Point(499, 106);
            this.tva_sais_ultraMaskedEdit2.Name = "tva_sais_ultraMaskedEdit2";
            this.tva_sais_ultraMaskedEdit2.Size = new Size(106, 26);
            this.tva_sais_ultraMaskedEdit2.TabIndex = 9;
            this.tva_sais_ultraMaskedEdit2.MaskChanged += new UltraMaskedEdit.MaskChangedEventHandler(this.tva_sais_ultraMaskedEdit2_MaskChanged);
            this.tva_sais_ultraMaskedEdit2.KeyDown += new KeyEventHandler(this.tva_sais_ultraMaskedEdit2_KeyDown);
            // 
            // ultraGroupBox2
            // 
            appearance10.BackColor = Color.Firebrick;
            appearance10.BackColor2 = Color.Maroon;
            appearance10.BackGradientStyle = GradientStyle.ForwardDiagonal;
            this.ultraGroupBox2.Appearance = appearance10;
            appearance11.BackColor = Color.Firebrick;
            appearance11.BackColor2 = Color.Maroon;
            appearance11.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance11;
            this.ultraGroupBox2.Controls.Add(this.force_ventil_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.tva_sais_ultraMaskedEdit2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ht_sais_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.tva_calc_ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ht_calc_ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.dataGridView1);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(2, 2);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(723, 372);
            this.ultraGroupBox2.TabIndex = 48;
            this.ultraGroupBox2.Click += new EventHandler(this.ultraGroupBox2_Click);
            // 
            // force_ventil_checkBox1
            // 
            this.force_ventil_checkBox1.AutoSize = true;
            this.force_ventil_checkBox1.BackColor = Color.Transparent;
            this.force_ventil_checkBox1.Location = new Point(41, 341);
            this.force_ventil_checkBox1.Name = "force_ventil_checkBox1";
            this.force_ventil_checkBox1.Size = new Size(242, 24);
            this.force_ventil_checkBox1.TabIndex = 10;
            this.force_ventil_checkBox1.Text = "Forcer la ventilation de la TVA ";
            this.force_ventil_checkBox1.UseVisualStyleBackColor = false;
            this.force_ventil_checkBox1.CheckedChanged += new EventHandler(this.force_ventil_checkBox1_CheckedChanged);
            // 
            // Form_fac_achat_diff_montant
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(727, 376);
            this.Controls.Add(this.ultraGroupBox2);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ActiveCaptionText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_fac_achat_diff_montant";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DIFFERENCE MONTANTS SAISIS / MONTANTS CALCULES";
            this.VisibleChanged += new EventHandler(this.Form_fac_achat_diff_montant_VisibleChanged);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

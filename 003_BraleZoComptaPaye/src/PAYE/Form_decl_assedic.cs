/*
 * Builds a printable unemployment-insurance contribution slip for one declaration date. The
 * constructor reads the declaration periodicity from the database and decides whether the date is
 * a declaration month. If it is, it computes the period start, fills the header labels, the
 * men/women headcounts and the contribution grid. If not, a_imprimer is cleared and the
 * constructor disposes the form, so Imprimer returns without printing. Printing goes through
 * PrintForm, either directly or through a dialog opened from the toolbar button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.BD;
namespace BraleZo.ComptaPaye.PAYE
{
    public class Form_decl_assedic : Form
    {
        /// <summary>
        /// Declaration date: it is the inclusive end of the period, and it also names the printed
        /// document.
        /// </summary>
        DateTime date_decla;
        Font font_tit = new Font("Microsoft Sans Serif", 12, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
        /// <summary>
        /// Stays true unless remplir_decl finds the date outside a declaration month; false makes
        /// the constructor dispose the form and Imprimer return at once.
        /// </summary>
        private bool a_imprimer = true;
        /// <summary>
        /// Periodicity code from periodicite_decl, compared case-insensitively with "M", "T" and
        /// "A".
        /// </summary>
        string periode = "";
        /// <summary>
        /// When true, the period starts on 1 January of the declaration year and the title gets a
        /// "Récap." prefix.
        /// </summary>
        private bool _recap;
        /// <summary>
        /// Dash string put in the amount column as a separator row above each total.
        /// </summary>
        string trait = "----------";

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private Panel fond_panel;
        private Label femmes_label;
        private Label label2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn lib_Column1;
        private DataGridViewTextBoxColumn assiette_Column1;
        private DataGridViewTextBoxColumn taux_Column1;
        private DataGridViewTextBoxColumn montant_Column1;
        private Label hommes_periode_label;
        private Label label3;
        private Label soc_label;
        private Label periode_label;
        private Label label1;

        /// <summary>
        /// InitializeComponent must run before remplir_decl, because remplir_decl writes into the
        /// labels and the grid it creates.
        /// </summary>
        public Form_decl_assedic(DateTime date_decl,bool recap)
        {
            
            InitializeComponent();
            date_decla = date_decl;
            _recap = recap;
            remplir_decl();
            this.ActiveControl = label1;
            if (a_imprimer == false) { this.Dispose(); }
        }
        void remplir_decl()
        {
            ClassBD bd = new ClassBD
                (Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // ExecuteScalar reads the first column of the first row; if the table is empty the
            // result is null, so ToString throws and the catch below reports it with the labels
            // left at their defaults.
            bd.Cmd.CommandText = "select pd_assedic from periodicite_decl ";
            try
            {
                bd.Cmd.Connection.Open();
                periode = bd.Cmd.ExecuteScalar().ToString();
                // Default start is one month back plus one day: 31/03 gives 01/03, but 30/06 gives
                // 31/05.
                DateTime date_deb = date_decla.AddMonths(-1).AddDays(1);
                DateTime date_fin = date_decla;
                if (periode.ToUpper() == "T")
                {
                 
                    // With "T" only months 3, 6, 9 and 12 go on; any other month stops here.
                    if (date_decla.Month == 1 || date_decla.Month == 2 || date_decla.Month == 4 || date_decla.Month == 5 || date_decla.Month == 7 || date_decla.Month == 8 || date_decla.Month == 10 || date_decla.Month == 11)
                    {
                        a_imprimer = false;
                        return;
                    }
                }
                else
                    {
                        // With "A" only December goes on.
                        if (periode.ToUpper() == "A" && (date_decla.Month != 12))
                        {
                            a_imprimer = false;
                            return;
                        }
                    }
                
                // "M" starts on the first of the month, built as a day/month/year string and
                // parsed with the current culture; "A" goes one year back plus a day; "T" goes
                // three months back plus a day (31/03 gives 01/01).
                if (periode.ToUpper() == "M") { date_deb = Convert.ToDateTime("01/" + date_decla.Month.ToString() + "/" + date_decla.Year.ToString()); }
                else if (periode.ToUpper() == "A") { date_deb = date_decla.AddYears(-1).AddDays(1); }
                else if (periode.ToUpper() == "T") { date_deb = date_decla.AddMonths(-3).AddDays(1); }
                bd.Cmd.Connection.Close();
                // Whatever the code, a start not on day 1 is recomputed as three months back plus
                // two days: with "T", 30/06 first gives 31/03, then 01/04.
                if (date_deb.Day != 1) { date_deb = date_decla.AddMonths(-3).AddDays(2); }
                if (_recap)
                {
                    // Applied after the adjustment above, so a recap always starts on 1 January.
                    date_deb = Convert.ToDateTime("01/01/" + date_decla.Year.ToString());
                    label1.Text = "Récap. " + label1.Text;
                }
                periode_label.Text = "Période du " + date_deb.ToShortDateString() + " au " + date_fin.ToShortDateString();
                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
                // Headcounts come first, then the grid; each helper opens its own connection.
                calcul_effectif_assedic(date_deb, date_fin);
                charger_infos_paye(date_deb, date_fin);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        void calcul_effectif_assedic(DateTime debut, DateTime fin)
        {
            string sql_h = "select count(1) " +
                " from emploi where emp_num_sala in(" +
                " select distinct emp_num_sala from emploi as e,salarie as s,personne where " +
                "( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb) ) " +
                " or (emp_date_debut>=@deb and emp_date_debut<@fin) " +
                " or (emp_date_fin>=@deb and emp_date_fin<@fin) " +
                " ) " +
                " and sal_id=emp_num_sala and sal_pers=pers_id and pers_civ='1' " +
                " ) ";
            string sql_f = "select count(1) " +

                " from emploi where emp_num_sala in(" +
                " select distinct emp_num_sala from emploi as e,salarie,personne as s where " +
                "( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb) ) " +
                " or (emp_date_debut>=@deb and emp_date_debut<@fin) " +
                " or (emp_date_fin>=@deb and emp_date_fin<@fin) " +
                " ) " +
                " and sal_id=emp_num_sala and sal_pers=pers_id and(pers_civ='2' or pers_civ='3') " +
                " ) ";

            ClassBD bd = new ClassBD
                (Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Both queries share these parameters; only CommandText changes between them.
            bd.AjouterParam("@deb", debut);
            bd.AjouterParam("@fin", fin);
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = sql_h;
                int res_h = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                hommes_periode_label.Text = res_h.ToString();
                bd.Cmd.CommandText = sql_f;
                int res_f = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                femmes_label.Text = res_f.ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Fills the grid from pays whose period lies inside [debut, fin]. Rates are group-by
        /// columns, so each distinct rate combination gives one result row, with summed base and
        /// amounts. Each kept row adds four grid rows: unemployment, AGS, separator, total.
        /// </summary>
        void charger_infos_paye(DateTime debut, DateTime fin)
        {
            string sql = "";
            ClassBD bd = new ClassBD
                (Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            DataTable table = new DataTable();
            try
            {
                sql = "select " +
                " sum(cotsal_tranche_A+cotsal_tranche_B) as assiette ," +
                " cotsal_ass_chomage_po+cotsal_ass_chomage_pp as to_chom , " +
                " cotsal_AGS_pp as to_ags , " +
                " sum(cotsal_mt_AGS_pp) as mt_ags , " +
                " sum(cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp) as mt_chom " +
                " from cotisation_sal as c, paye as p , emploi as e " +
                " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala " +
                " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                " group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp,cotsal_AGS_pp ";
                bd.AjouterParam("@debut", debut);
                bd.AjouterParam("@fin", fin);
            
                bd.Cmd.CommandText = sql;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                decimal assiette;
                decimal _tot;
               
                assiette = 0;
                _tot = 0;
                foreach (DataRow r in table.Rows)
                {
                    // A null sum turns into an empty string here, and such rows are skipped.
                    if (r["assiette"].ToString() != "")
                    {
                        // Each amount is rounded to a whole unit, half away from zero, before
                        // adding: mt_chom 10.5 and mt_ags 20.5 give 11 + 21 = 32, not 31.
                        assiette = Math.Round(Convert.ToDecimal(r["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        _tot = Math.Round(Convert.ToDecimal(r["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(r["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero);

                            // Groups whose rounded base is zero or negative add no rows.
                            if (assiette > 0)
                            {

                                //CHOMAGE
                                dataGridView1.Rows.Add();
                                // AllowUserToAddRows is false, so Rows.Count - 1 is always the row
                                // just added.
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "ASSURANCE CHOMAGE";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    r["to_chom"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(r["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                                //AGS
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "AGS";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    r["to_ags"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(r["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();



                                //Totaux
                                dataGridView1.Rows.Add();
                                // Only the amount column is filled for the separator and the total
                                // row.
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;

                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = _tot.ToString();
                            }
                    }
                }

            }
            catch (Exception ex)
            {
                // Rows added before a failure stay in the grid.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// force prints at once through Print; otherwise the PrintForm is shown as a dialog.
        /// Dropping the first three characters of the short date keeps month and year: 31/03/2024
        /// gives 03/2024.
        /// </summary>
        public void Imprimer(bool force,bool pdf)
        {
            if (a_imprimer == false) { return; }
            if (force==true)
            {
                PrintForm pf = new PrintForm(this,false);
                pf.Name = "Déclaration ASSEDIC " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                pf.pdf = pdf;

                pf.Print(this,false, 0, 1);
            }
            else
            {
                PrintForm f = new PrintForm(this, true);
                f.Name = "Déclaration ASSEDIC " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                f.pdf = pdf;

                f.ShowDialog ();
                
            }
        }
        /// <summary>
        /// The toolbar always opens the dialog path, without PDF output.
        /// </summary>
        private void imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false,false);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, the read-only grid and its four columns, whose Index values
        /// charger_infos_paye uses to place each cell.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_decl_assedic));
            DataGridViewCellStyle entete_style = new DataGridViewCellStyle();
            DataGridViewCellStyle assiette_style = new DataGridViewCellStyle();
            DataGridViewCellStyle taux_style = new DataGridViewCellStyle();
            DataGridViewCellStyle montant_style = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.imprim_toolStripButton1 = new ToolStripButton();
            this.fond_panel = new Panel();
            this.femmes_label = new Label();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.lib_Column1 = new DataGridViewTextBoxColumn();
            this.assiette_Column1 = new DataGridViewTextBoxColumn();
            this.taux_Column1 = new DataGridViewTextBoxColumn();
            this.montant_Column1 = new DataGridViewTextBoxColumn();
            this.hommes_periode_label = new Label();
            this.label3 = new Label();
            this.soc_label = new Label();
            this.periode_label = new Label();
            this.label1 = new Label();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(139, 26);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = ((Image)(resources.GetObject("imprim_toolStripButton1.Image")));
            this.imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new Size(96, 23);
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += new EventHandler(this.imprim_toolStripButton1_Click);
            // 
            // fond_panel
            // 
            this.fond_panel.AutoScroll = true;
            this.fond_panel.Controls.Add(this.femmes_label);
            this.fond_panel.Controls.Add(this.label2);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.hommes_periode_label);
            this.fond_panel.Controls.Add(this.label3);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Controls.Add(this.periode_label);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Location = new Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new Size(777, 1080);
            this.fond_panel.TabIndex = 15;
            // 
            // femmes_label
            // 
            this.femmes_label.AutoSize = true;
            this.femmes_label.Location = new Point(446, 123);
            this.femmes_label.Name = "femmes_label";
            this.femmes_label.Size = new Size(18, 20);
            this.femmes_label.TabIndex = 19;
            this.femmes_label.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(354, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = "FEMMES :";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            entete_style.Alignment = DataGridViewContentAlignment.MiddleRight;
            entete_style.BackColor = SystemColors.Control;
            entete_style.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            entete_style.ForeColor = SystemColors.WindowText;
            entete_style.SelectionBackColor = SystemColors.Highlight;
            entete_style.SelectionForeColor = SystemColors.HighlightText;
            entete_style.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = entete_style;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.lib_Column1,
            this.assiette_Column1,
            this.taux_Column1,
            this.montant_Column1});
            this.dataGridView1.Location = new Point(25, 155);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new Size(730, 871);
            this.dataGridView1.TabIndex = 17;
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.ReadOnly = true;
            this.lib_Column1.Width = 380;
            // 
            // assiette_Column1
            // 
            assiette_style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.assiette_Column1.DefaultCellStyle = assiette_style;
            this.assiette_Column1.HeaderText = "ASSIETTE";
            this.assiette_Column1.Name = "assiette_Column1";
            this.assiette_Column1.ReadOnly = true;
            this.assiette_Column1.Width = 110;
            // 
            // taux_Column1
            // 
            taux_style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.taux_Column1.DefaultCellStyle = taux_style;
            this.taux_Column1.HeaderText = "TAUX";
            this.taux_Column1.Name = "taux_Column1";
            this.taux_Column1.ReadOnly = true;
            this.taux_Column1.Width = 110;
            // 
            // montant_Column1
            // 
            montant_style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = montant_style;
            this.montant_Column1.HeaderText = "MONTANT";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.ReadOnly = true;
            this.montant_Column1.Width = 110;
            // 
            // hommes_periode_label
            // 
            this.hommes_periode_label.AutoSize = true;
            this.hommes_periode_label.Location = new Point(116, 123);
            this.hommes_periode_label.Name = "hommes_periode_label";
            this.hommes_periode_label.Size = new Size(18, 20);
            this.hommes_periode_label.TabIndex = 16;
            this.hommes_periode_label.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(21, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "HOMMES :";
            // 
            // soc_label
            // 
            this.soc_label.Location = new Point(118, 83);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new Size(511, 22);
            this.soc_label.TabIndex = 14;
            this.soc_label.Text = "label2";
            this.soc_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // periode_label
            // 
            this.periode_label.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.periode_label.Location = new Point(90, 47);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new Size(564, 25);
            this.periode_label.TabIndex = 13;
            this.periode_label.Text = "période";
            this.periode_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(81, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(614, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "BORDEREAU DES COTISATIONS ASSEDIC";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_decl_assedic
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(792, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new Size(800, 1200);
            this.Name = "Form_decl_assedic";
            this.Text = "DECLARATION ASSEDIC";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

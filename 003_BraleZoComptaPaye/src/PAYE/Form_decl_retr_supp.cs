/*
 * Builds a printable report of supplementary pension contributions for one declaration date. The
 * constructor stores the date and calls Remplir_decl, which reads the retraite_complementaire
 * settings. From them it decides whether a declaration is due in that month and works out where
 * the period starts. If none is due, a_imprimer goes false and the constructor disposes the form.
 * Otherwise Charger_infos_paye runs one union query over the payroll tables for the period and
 * fills the grid with organisme headings, detail lines, subtotals and a grand total. The Imprimer
 * overloads pass the form to PrintForm only while a_imprimer is still true.
 */
using System.Data;
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using System.Drawing;

namespace BraleZo.ComptaPaye.PAYE {
    public class Form_decl_retr_supp : Form {
        /// <summary>
        /// Cleared by Remplir_decl when the declaration month does not close a quarterly or annual
        /// period. The constructor then disposes the form, and both Imprimer overloads do nothing.
        /// </summary>
        bool a_imprimer = true;
        DateTime date_decla;
        int effectif;
        /// <summary>
        /// Holds the rc_periode code of the last settings row read. "M", "T" and "A" change the
        /// start date; any other value keeps the default one-month window.
        /// </summary>
        string periode = "";
        Font font_tit = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
        /// <summary>
        /// Dashes placed in the amount column above each organisme subtotal.
        /// </summary>
        string trait = "------------";
        /// <summary>
        /// When true, the start date is forced to January 1 of the declaration year and the title
        /// gets a "Récap. " prefix.
        /// </summary>
        bool _recap;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private Panel fond_panel;
        private Label label1;
        private Label soc_label;
        private Label periode_label;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn lib_Column1;
        private DataGridViewTextBoxColumn assiette_Column1;
        private DataGridViewTextBoxColumn taux_Column1;
        private DataGridViewTextBoxColumn montant_Column1;

        public Form_decl_retr_supp(DateTime date_decl, bool recap) {
            //*******************************
            // debt:date debut de la période
            // fint:date fin de la période
            //*******************************
            InitializeComponent();


            date_decla=date_decl;
            _recap = recap;
            Remplir_decl();
            // Charger_infos_paye disposes the form when the query returns no rows, so this check
            // skips touching a form that is already disposed.
            if(!this.IsDisposed) ActiveControl = label1;              // sinon traverse formulaire quand simple aperçu
            // Disposes the form when the period check found no declaration due, so the caller gets
            // back a disposed form.
            if(!a_imprimer)Dispose();
        }

        public void Imprimer(bool force, bool pdf) {
            if(a_imprimer) {
                if(force) {
                    // Substring(3) drops the first three characters of the short date. With a
                    // day-first format such as dd/MM/yyyy, the title keeps only month and year.
                    // When force is true the form prints straight away; otherwise the PrintForm
                    // preview opens as a modal dialog.
                    PrintForm p = new PrintForm(this, false) { Name = "Déclaration Retraites supplémentaires " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3), pdf = pdf };
                    p.Print(this, false, 0, 1);
                }
                else {
                    PrintForm p = new PrintForm(this, true) { Name = "Déclaration Retraites supplémentaires " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3), pdf = pdf };
                    p.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same title as the other overload. When forced, the output goes to the printer named by
        /// nomImp; otherwise Print is called with the preview flag instead of opening a dialog.
        /// </summary>
        public void Imprimer(bool force, string nomImp) {
            if(a_imprimer) {
                if(force) {
                    PrintForm p = new PrintForm(this, false) { Name = "Déclaration Retraites supplémentaires " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3) };
                    p.Print(this, false, 0, 1, nomImp);
                }
                else {
                    PrintForm p = new PrintForm(this, true) { Name = "Déclaration Retraites supplémentaires " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3) };
                    p.Print(this, true);
                }
            }
        }

        /// <summary>
        /// Reads every settings row in turn. Any row can end the method early by clearing
        /// a_imprimer. Because debt is overwritten on each pass, the last row decides the start
        /// date.
        /// </summary>
        private void Remplir_decl() {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select * from retraite_complementaire ";

            try {
                DataTable infos = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(infos);

                // Default window: one month back plus one day, ending on the declaration date
                // itself. After a 31-day month that also followed a 31-day month, it starts on the
                // first of the month.
                DateTime debt = date_decla.AddMonths(-1).AddDays(1);
                DateTime fint = date_decla;

                foreach(DataRow reader in infos.Rows) {
                    periode = reader["rc_periode"].ToString();

                    if(periode.ToUpper() == "T") {
                        // For quarterly settings, only months 3, 6, 9 and 12 go on; any other
                        // month stops here and marks the report as not to print.
                        if((date_decla.Month == 1) || (date_decla.Month == 2) || (date_decla.Month == 4) || (date_decla.Month == 5) || (date_decla.Month == 7) || (date_decla.Month == 8) || (date_decla.Month == 10) || (date_decla.Month == 11)) {
                            a_imprimer = false;
                            return;
                        }
                    }
                    else if(periode.ToUpper() == "A") {
                        // For annual settings, only December goes on.
                        if(date_decla.Month != 12) {//déf annuelle
                            a_imprimer = false;
                            return;
                        }
                    }

                    if(periode.ToUpper() == "M") {
                        // Builds the first day of the declaration month as the text
                        // "01/month/year" and parses it with the current culture.
                        debt = System.Convert.ToDateTime("01/" + date_decla.Month.ToString() + "/" + date_decla.Year.ToString());//premier du mois
                    }

                    else if(periode.ToUpper() == "A") {
                        // Annual window: one year back plus one day. A declaration on December 31
                        // gives January 1 of the same year.
                        debt = date_decla.AddYears(-1).AddDays(1);
                    }

                    else if(periode.ToUpper() == "T") {//recup 3 mois dec mois date_dé
                        // Quarterly window: three months back plus one day. A declaration on the
                        // 31st of month 3 gives the 1st of month 1. A declaration on the 30th of
                        // month 6 gives the 31st of month 3, which the day-not-one adjustment
                        // after the recap block moves to three months back plus two days, the 1st
                        // of month 4.
                        debt = date_decla.AddMonths(-3).AddDays(1);
                    }

                    bd.Cmd.Connection.Close();
                    if(_recap) {
                        // Recap replaces whatever start the period code gave. The StartsWith test
                        // stops the prefix from being added again on each settings row.
                        debt = System.Convert.ToDateTime("01/01/" + date_decla.Year.ToString()); //premier du mois
                        if(!label1.Text.StartsWith("Récap. ")) label1.Text = "Récap. " + label1.Text;
                    }

                    //================================premier jour de la période
                    if(debt.Day != 1 && periode.ToUpper() == "T") debt = date_decla.AddMonths(-3).AddDays(2);
                }


                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
                // The period always ends on the declaration date; only its start varies.
                periode_label.Text = "Période du " + debt.ToShortDateString() + " au " + fint.ToShortDateString();

                // Uses the debt left by the last settings row. With an empty settings table the
                // default one-month window applies.
                Charger_infos_paye(debt, fint);
            }
            catch(Exception ex) {
                // Any exception is handed to ClassErreur and the form keeps whatever was filled
                // before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_infos_paye(DateTime debut, DateTime fin) {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());

            try {
                // Four union branches give tranche A, B and C lines plus a forfait line. Each adds
                // the employer and employee amounts per pension scheme. Grouping also on the rates
                // means a scheme whose rate changed inside the period shows one line per rate.
                // Forfait lines show zero rate and base. Only payslips whose whole period lies
                // between debut and fin count. The final order by organisme then rc_id keeps each
                // organisme's rows together, which the subtotal loop depends on.
                string sql_retr =
                    " select rc_id,rc_libelle+' TA' as lib ,rc_organisme  , cr_taux_A+cr_taux_A_sal as taux  " +
                    " ,sum(cotsal_tranche_A) as assiette  " +
                    " ,sum(cr_mt_A+cr_mt_A_sal) as mt  " +
                    " from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                    " join cotisation_retraite on cr_num_paye=paye_id and cr_num_sala=cotsal_num_sala and cr_num_emploi=cotsal_num_emploi " +
                    " join   retraite_complementaire on rc_id=cr_retr_id " +
                    " where  ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                    " group by rc_id,rc_libelle,rc_organisme,cr_taux_A,cr_taux_A_sal " +
                    " union all " +
                    " select rc_id,rc_libelle+ ' TB' as lib,rc_organisme  , (cr_taux_B+cr_taux_B_sal) as taux " +
                    " ,sum(cotsal_tranche_B) as assiette  " +
                    " ,sum(cr_mt_B+cr_mt_B_sal) as mt  " +
                    " from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                    " join cotisation_retraite on cr_num_paye=paye_id and cr_num_sala=cotsal_num_sala and cr_num_emploi=cotsal_num_emploi " +
                    " join   retraite_complementaire on rc_id=cr_retr_id " +
                    " where  ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                    " group by rc_id,rc_libelle,rc_organisme,cr_taux_B,cr_taux_B_sal " +
                    " union all " +
                    " select rc_id,rc_libelle+ ' TC' as lib,rc_organisme  , (cr_taux_C+cr_taux_C_sal) as taux " +
                    " ,sum(cotsal_tranche_C) as assiette  " +
                    " ,sum(cr_mt_C+cr_mt_C_sal) as mt  " +
                    " from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                    " join cotisation_retraite on cr_num_paye=paye_id and cr_num_sala=cotsal_num_sala and cr_num_emploi=cotsal_num_emploi " +
                    " join   retraite_complementaire on rc_id=cr_retr_id " +
                    " where  ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                    " group by rc_id,rc_libelle,rc_organisme,cr_taux_C,cr_taux_C_sal " +
                    " union all " +
                    " select rc_id,rc_libelle+ ' FORFAIT' as lib,rc_organisme  , 0 as taux " +
                    " , 0 as assiette  " +
                    " ,sum(cr_mt_forfait+cr_mt_forfait_sal) as mt  " +
                    " from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                    " join cotisation_retraite on cr_num_paye=paye_id and cr_num_sala=cotsal_num_sala and cr_num_emploi=cotsal_num_emploi " +
                    " join   retraite_complementaire on rc_id=cr_retr_id " +
                    " where  ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                    " group by rc_id,rc_libelle,rc_organisme  " +
                    " order by rc_organisme asc , rc_id asc ";

                // .Date drops the time part, so the comparisons with the payslip period work on
                // whole days.
                bd.AjouterParam("@debut", debut.Date);
                bd.AjouterParam("@fin", fin.Date);
                bd.Cmd.CommandText = sql_retr;
                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable infos = new DataTable();
                bd.DataAdapter.Fill(infos);

                // An empty result disposes the form rather than showing an empty report.
                if(infos.Rows.Count == 0) {
                    Dispose();
                    return;
                }

                decimal total_general = 0;
                decimal total_org = 0;
                decimal mtt = 0;

                string organisme = "";

                foreach(DataRow reader in infos.Rows) {
                    // A new organisme triggers the previous one's subtotal and a bold underlined
                    // heading. On the first row organisme is still empty, so no subtotal is
                    // written.
                    if(organisme != reader["rc_organisme"].ToString()) {
                        //le total de l'organisme s'il n'est pas segmenté
                        if(organisme.Trim() != "") {
                            // A subtotal is written only when nonzero, so an organisme whose lines
                            // are all zero gets a heading alone. The last organisme gets its
                            // subtotal below without this test.
                            if(total_org != 0) {
                                //ligne de trait
                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Total " + organisme;
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = total_org.ToString();
                                //ligne vide
                                dataGridView1.Rows.Add();
                            }
                        }

                        organisme = reader["rc_organisme"].ToString();
                        total_org = 0;
                        //premier ligne(organisme)
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = organisme;
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;
                    }

                    mtt = System.Convert.ToDecimal(reader["mt"]);

                    // Lines with a zero amount are neither shown nor added to any total.
                    if(mtt != 0) {
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = reader["lib"].ToString();
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = reader["assiette"];
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = reader["taux"];
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mtt.ToString();

                        total_org += mtt;
                        total_general += mtt;
                    }
                }

                //le total de l'organisme pour le dernier 
                //le total de l'organisme s'il n'est pas segmeté
                //ligne de trait
                dataGridView1.Rows.Add();
                // Closes the final organisme with its dash line and subtotal, written even when
                // the subtotal is zero.
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;

                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Total " + organisme;
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = total_org.ToString();
                //ligne vide
                dataGridView1.Rows.Add();

                // le cumul général
                dataGridView1.Rows.Add();

                dataGridView1.Rows.Add();
                // Grand total of every displayed amount across all organismes, placed after two
                // blank rows.
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CUMUL RETRAITES SUPPLEMENTAIRES ";
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = total_general.ToString();
            }
            catch(Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e) {
            // The toolbar button always opens the preview dialog, without PDF output.
            Imprimer(false, false);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel holds everything on the report: title, period and company labels above the
        /// grid. The grid columns are label, base, rate and amount, the last three right-aligned,
        /// with user editing and resizing switched off.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_decl_retr_supp));
            DataGridViewCellStyle style_entete = new DataGridViewCellStyle();
            DataGridViewCellStyle style_assiette = new DataGridViewCellStyle();
            DataGridViewCellStyle style_taux = new DataGridViewCellStyle();
            DataGridViewCellStyle style_montant = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            imprim_toolStripButton1 = new ToolStripButton();
            fond_panel = new Panel();
            dataGridView1 = new DataGridView();
            lib_Column1 = new DataGridViewTextBoxColumn();
            assiette_Column1 = new DataGridViewTextBoxColumn();
            taux_Column1 = new DataGridViewTextBoxColumn();
            montant_Column1 = new DataGridViewTextBoxColumn();
            soc_label = new Label();
            periode_label = new Label();
            label1 = new Label();
            toolStrip1.SuspendLayout();
            fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { imprim_toolStripButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(108, 26);
            toolStrip1.TabIndex = 13;
            toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            imprim_toolStripButton1.Image = (Image)resources.GetObject("imprim_toolStripButton1.Image");
            imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            imprim_toolStripButton1.Size = new Size(96, 23);
            imprim_toolStripButton1.Text = "Imprimer";
            imprim_toolStripButton1.Click += new EventHandler(Imprim_toolStripButton1_Click);
            // 
            // fond_panel
            // 
            fond_panel.Controls.Add(dataGridView1);
            fond_panel.Controls.Add(soc_label);
            fond_panel.Controls.Add(periode_label);
            fond_panel.Controls.Add(label1);
            fond_panel.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fond_panel.Location = new Point(2, 2);
            fond_panel.Name = "fond_panel";
            fond_panel.Size = new Size(777, 1080);
            fond_panel.TabIndex = 15;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            style_entete.Alignment = DataGridViewContentAlignment.MiddleRight;
            style_entete.BackColor = SystemColors.Control;
            style_entete.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style_entete.ForeColor = SystemColors.WindowText;
            style_entete.SelectionBackColor = SystemColors.Highlight;
            style_entete.SelectionForeColor = SystemColors.HighlightText;
            style_entete.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = style_entete;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { lib_Column1, assiette_Column1, taux_Column1, montant_Column1 });
            dataGridView1.Location = new Point(35, 184);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 24;
            dataGridView1.Size = new Size(730, 868);
            dataGridView1.TabIndex = 7;
            // 
            // lib_Column1
            // 
            lib_Column1.HeaderText = "";
            lib_Column1.Name = "lib_Column1";
            lib_Column1.Width = 400;
            // 
            // assiette_Column1
            // 
            style_assiette.Alignment = DataGridViewContentAlignment.MiddleRight;
            assiette_Column1.DefaultCellStyle = style_assiette;
            assiette_Column1.HeaderText = "ASSIETTE";
            assiette_Column1.Name = "assiette_Column1";
            assiette_Column1.Width = 110;
            // 
            // taux_Column1
            // 
            style_taux.Alignment = DataGridViewContentAlignment.MiddleRight;
            taux_Column1.DefaultCellStyle = style_taux;
            taux_Column1.HeaderText = "TAUX";
            taux_Column1.Name = "taux_Column1";
            taux_Column1.Width = 70;
            // 
            // montant_Column1
            // 
            style_montant.Alignment = DataGridViewContentAlignment.MiddleRight;
            montant_Column1.DefaultCellStyle = style_montant;
            montant_Column1.HeaderText = "MONTANT";
            montant_Column1.Name = "montant_Column1";
            montant_Column1.Width = 110;
            // 
            // soc_label
            // 
            soc_label.Location = new Point(133, 79);
            soc_label.Name = "soc_label";
            soc_label.Size = new Size(511, 22);
            soc_label.TabIndex = 2;
            soc_label.Text = "label2";
            soc_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // periode_label
            // 
            periode_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            periode_label.Location = new Point(105, 43);
            periode_label.Name = "periode_label";
            periode_label.Size = new Size(564, 25);
            periode_label.TabIndex = 1;
            periode_label.Text = "période";
            periode_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(55, 18);
            label1.Name = "label1";
            label1.Size = new Size(666, 25);
            label1.TabIndex = 0;
            label1.Text = "BORDEREAU DES COTISATIONS DE RETRAITE SUPPLEMENTAIRES";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_decl_retr_supp
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(794, 666);
            Controls.Add(toolStrip1);
            Controls.Add(fond_panel);
            Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximumSize = new Size(810, 1200);
            Name = "Form_decl_retr_supp";
            Text = "DECLARATION URSAAF";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

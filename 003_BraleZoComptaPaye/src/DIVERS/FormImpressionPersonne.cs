/*
 * Shows one person's stored details as a two-column label/value sheet and lets the user print it.
 * The constructor only records the person id. When the form loads, Raz runs a series of queries on
 * one ClassBD command that all share the @pers parameter. It reads the personne row, then the
 * personne_reseau, salarie, banque_personne and permis rows linked to it, and appends each
 * non-empty value as a new grid row, so the grid follows the order of the code. Printing goes
 * through Imprimer, from the tool strip button or Ctrl+P, and exceptions in loading or printing
 * are passed to ClassErreur.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Read-only print sheet: the grid disallows adding, deleting and resizing rows and hides its
    /// headers, so only the LIBELLE/VALEUR pairs written by Raz appear.
    /// </summary>
    public class FormImpressionPersonne : Form
    {
        private int pers;
        private IContainer components;
        private Panel fond_panel;
        private DataGridView dataGridView1;
        private Label titre_label1;
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private DataGridViewTextBoxColumn lib_Column1;
        private DataGridViewTextBoxColumn valeur_Column1;
        private string option = "";

        /// <summary>
        /// Stores the id and option only; no query runs here, because the grid is filled later by
        /// the Load handler.
        /// </summary>
        public FormImpressionPersonne(int pers, string option)
        {
            InitializeComponent();
            this.pers = pers;
            this.option = option;
        }


        /// <summary>
        /// Fills the grid from the database. It only appends rows and never clears the grid, so
        /// each call adds another full set. Every section writes its label into lib_Column1 and its
        /// value into valeur_Column1 of the row just added, at index Rows.Count - 1.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The parameter is added once; each later query changes only CommandText and
                // reuses it on the same command.
                bd.AjouterParam("@pers", pers);
                bd.Cmd.CommandText = "select * from personne where pers_id=@pers";
                DataTable dt_personne = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_personne);
                // With no personne row nothing else is queried, and the grid stays empty apart
                // from the message.
                if (dt_personne.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune info trouvé pour la personne avec l'id : " + pers);
                }
                else
                {
                    // Only the first matching row is read.
                    DataRow dr1 = dt_personne.Rows[0];
                    dataGridView1.Rows.Add();
                    // Codes 2, 3 and 4 give Madame, Mademoiselle and Société. Code 1, any other
                    // value and a null column (DBNull.ToString gives an empty string) all fall
                    // back to Monsieur.
                    string civ = "Monsieur";
                    if (dr1["pers_civ"].ToString() == "1") civ = "Monsieur";
                    else if (dr1["pers_civ"].ToString() == "2") civ = "Madame";
                    else if (dr1["pers_civ"].ToString() == "3") civ = "Mademoiselle";
                    else if (dr1["pers_civ"].ToString() == "4") civ = "Société";
                    // Each row is added first and then addressed as the last row. Cells are found
                    // by column Index rather than by position, so reordering the columns in the
                    // designer keeps labels and values in the right cells.
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "CIVILITE";
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = civ;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "NOM";
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = dr1["pers_nom"];
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "PRENOM";
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = dr1["pers_prenom"];
                    // From here on each field is trimmed and skipped when empty, so a null or
                    // blank column adds no row; for example, pers_adr2 holding only spaces yields
                    // no CPLT ADRESSE line.
                    string t = dr1["pers_adr1"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "ADRESSE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_adr2"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "CPLT ADRESSE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_cpost"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "CODE POSTALE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_bdis"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "VILLE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_tel"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "TEL";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_gsm"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "GSM";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_fax"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "FAX";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }
                    t = dr1["pers_email"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "E-MAIL";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }

                    // The date comes back as text and is parsed again by Convert.ToDateTime, then
                    // shown in the current culture's short date format, which drops any time part.
                    // A string that does not parse throws into the catch below, and the rows
                    // already added stay in the grid.
                    t = dr1["pers_date_naiss"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "DATE NAISSANCE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = Convert.ToDateTime(t).ToShortDateString();
                    }

                    t = dr1["pers_lieu_naiss"].ToString().Trim();
                    if (t.Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "LIEU NAISSANCE";
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                    }




                    // Same command and @pers parameter with new text; only the first
                    // personne_reseau row is used.
                    bd.Cmd.CommandText = "select * from personne_reseau where pr_pers=@pers";
                    DataTable dt_reseau = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_reseau);
                    // With no personne_reseau row there are no FACEBOOK or TWITTER lines and the
                    // section is omitted.
                    if (dt_reseau.Rows.Count > 0)
                    {
                        dr1 = dt_reseau.Rows[0];
                        t = dr1["pr_facebook"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "FACEBOOK";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["pr_twitter"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "TWITTER";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                    }

                    // When a salarie row exists, a heading row INFOS SALARIE with an empty value
                    // comes before its fields; only the first salarie row is read.
                    bd.Cmd.CommandText = "select * from salarie where sal_pers=@pers";
                    DataTable dt_salarie = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_salarie);
                    if (dt_salarie.Rows.Count > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "INFOS SALARIE";
                        dr1 = dt_salarie.Rows[0];
                        t = dr1["sal_situation"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            // Situation codes C, M, V and P are spelled out; any other non-empty
                            // code is printed as stored.
                            if (t == "C") t = "Célibataire";
                            else if (t == "M") t = "Marié(e)";
                            else if (t == "V") t = "Veuf(ve)";
                            else if (t == "P") t = "Pacsé(e)";
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "SITUATION";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        // The value is shown in its text form and only empty strings are skipped,
                        // so a stored 0 still prints as NB ENFANTS 0.
                        t = dr1["sal_enfants"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "NB ENFANTS";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_nom_jf"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "NOM DE JEUNE FILLE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_departement_naissance"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "DEPT NAISSANCE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_commune_naissance"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "COMMUNE NAISSANCE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_pays_naissance"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "PAYS NAISSANCE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_code_pays_naissance"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "CODE PAYS NAISSANCE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_nationalite"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "NATIONALITE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["sal_num_secu"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "N° SECURITE SOCIALE";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                    }

                    // Unlike the other sections, every banque_personne row is shown, one BANQUE
                    // line each.
                    bd.Cmd.CommandText = "select * from banque_personne where bp_pers=@pers";
                    DataTable dt_banque = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_banque);
                    if (dt_banque.Rows.Count > 0)
                    {
                        foreach (DataRow drligne in dt_banque.Rows)
                        {
                            // The six parts are joined by single spaces, and the Trim that follows
                            // removes only the outer spaces. With all six empty the string is five
                            // spaces, which trims to empty, so the row is skipped. With only
                            // bp_bic set to X it becomes X. An empty part in the middle leaves two
                            // adjacent spaces inside the text.
                            t = drligne["bp_iban"].ToString().Trim() + " " + drligne["bp_code_banque"].ToString().Trim() + " " + drligne["bp_code_guichet"].ToString().Trim() + " " + drligne["bp_compte"].ToString().Trim() + " " + drligne["bp_cle_rib"].ToString().Trim() + " " + drligne["bp_bic"].ToString().Trim();
                            t = t.Trim();
                            if (t.Length > 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "BANQUE";
                                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                            }
                        }
                    }

                    // Only the first permis row is read; its date is parsed and shortened in the
                    // same way as the birth date.
                    bd.Cmd.CommandText = "select * from permis where perm_pers=@pers";
                    DataTable dt_permis = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_permis);
                    if (dt_permis.Rows.Count > 0)
                    {
                        dr1 = dt_permis.Rows[0];
                        t = dr1["perm_num_permis"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "N° PERMIS";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["perm_date_permis"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "DATE PERMIS";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = Convert.ToDateTime(t).ToShortDateString();
                        }
                        t = dr1["perm_lieu_permis"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "LIEU PERMIS";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                        t = dr1["perm_delivre_par"].ToString().Trim();
                        if (t.Length > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[lib_Column1.Index].Value = "DELIVRE PAR";
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[valeur_Column1.Index].Value = t;
                        }
                    }

                }
                // Runs after both the found and not-found branches and moves focus from the grid
                // to the tool strip.
                ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                // The full exception text, plus the current company name and Program.maj, goes to
                // ClassErreur; the form stays open with whatever rows were already added.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the form itself through PrintForm, so the output shows the grid as Raz left it;
        /// failures go to the same ClassErreur handler as in Raz.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                PrintForm pf = new PrintForm(this, true);
                // Name takes the title text, FICHE INFORMATIONS PERSONNELLES as set in
                // InitializeComponent.
                pf.Name = titre_label1.Text;
                pf.Print(this, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Tool strip route to Imprimer; the Ctrl+P handler below calls the same method, so both
        /// paths print identically.
        /// </summary>
        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Ctrl+P even when the grid or
        /// tool strip has focus; P without Control does nothing.
        /// </summary>
        private void FormImpressionPersonne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                Imprimer();
            }
        }

        /// <summary>
        /// Data is loaded here rather than in the constructor, so the grid is filled after the
        /// controls exist and before the form is first shown.
        /// </summary>
        private void FormImpressionPersonne_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Disposes the designer container when present, then the form and its child controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 777 by 1080 panel holds the title and the 736 by 999 grid, while
        /// the tool strip sits on the form itself, outside the panel. The client area is only 668
        /// high and AutoScroll is on, so the lower part of the sheet is reached by scrolling.
        /// Columns are fixed at 300 and 400 pixels, and both column and row headers are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormImpressionPersonne));
            DataGridViewCellStyle valeurStyle = new DataGridViewCellStyle();
            this.fond_panel = new Panel();
            this.dataGridView1 = new DataGridView();
            this.titre_label1 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.imprim_toolStripButton1 = new ToolStripButton();
            this.lib_Column1 = new DataGridViewTextBoxColumn();
            this.valeur_Column1 = new DataGridViewTextBoxColumn();
            this.fond_panel.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.titre_label1);
            this.fond_panel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fond_panel.Location = new Point(3, 3);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new Size(777, 1080);
            this.fond_panel.TabIndex = 17;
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
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.lib_Column1, this.valeur_Column1 });
            this.dataGridView1.Location = new Point(29, 69);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(736, 999);
            this.dataGridView1.TabIndex = 7;
            // 
            // titre_label1
            // 
            this.titre_label1.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.titre_label1.Location = new Point(84, 18);
            this.titre_label1.Name = "titre_label1";
            this.titre_label1.Size = new Size(609, 25);
            this.titre_label1.TabIndex = 0;
            this.titre_label1.Text = "FICHE INFORMATIONS PERSONNELLES";
            this.titre_label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.imprim_toolStripButton1 });
            this.toolStrip1.Location = new Point(12, 8);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(168, 26);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = (Image)resources.GetObject("imprim_toolStripButton1.Image");
            this.imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new Size(156, 23);
            this.imprim_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.imprim_toolStripButton1.Click += new EventHandler(this.Imprim_toolStripButton1_Click);
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "LIBELLE";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.Width = 300;
            // 
            // valeur_Column1
            // 
            valeurStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.valeur_Column1.DefaultCellStyle = valeurStyle;
            this.valeur_Column1.HeaderText = "VALEUR";
            this.valeur_Column1.Name = "valeur_Column1";
            this.valeur_Column1.Width = 400;
            // 
            // FormImpressionPersonne
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(789, 668);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximumSize = new Size(805, 1200);
            this.Name = "FormImpressionPersonne";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IMPRESSION DES DONNEES PERSONNELLES";
            this.Load += new EventHandler(this.FormImpressionPersonne_Load);
            this.KeyDown += new KeyEventHandler(this.FormImpressionPersonne_KeyDown);
            this.fond_panel.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

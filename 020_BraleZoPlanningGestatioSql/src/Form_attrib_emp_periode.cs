/*
 * Lets a user give one letter to each employee for each block of nb_sem weeks in one simulation
 * and year, then turns those letters into real planning rows. The constructor finds the start date
 * of the year's first block. Load then builds the week-block columns, adds one row per active
 * employee tagged with num_emp, and fills cells from attribution_simu_semaine; columns must exist
 * before rows, and row tags before stored letters can be placed. Applying deletes and rewrites
 * planning rows from planning_simu, then rewrites attribution_simu_semaine, all in one Firebird
 * transaction. Copies of the header and of the employee column are pinned to the edges while the
 * form scrolls.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Works on three grids: dataGridView1 is the editable grid, dataGridView2 repeats its column
    /// headers and dataGridView_employes repeats its name column, so both stay visible when the
    /// form is scrolled.
    /// </summary>
    public class Form_attrib_emp_periode : Form
    {
        /// <summary>
        /// Start date of the first week block: the Monday, or Sunday, on or before January 1, set
        /// by chercher_premier_jour.
        /// </summary>
        private DateTime semaine = Convert.ToDateTime("01/01/2000");//semaine en cours vue par le systeme
        /// <summary>
        /// Week number from which letters are applied; set by the Appliquer menu item or by
        /// valid_periode, and read by attribuer_semaines.
        /// </summary>
        private int semain = 0; //semaine selectionnee
        /// <summary>
        /// Pixel width of every week-block column, also used to compute the grid widths.
        /// </summary>
        private int larg_col = 26;
        private DataTable dt_heures = new DataTable();//contient heur entree premiere, sortie premiere , entree deuxieme, sortie deuxieme
        private int id = 0;
        /// <summary>
        /// Initial height of the two row grids before set_lignes adds one row height per employee.
        /// </summary>
        private int haut_plan = 20;
        private Point pt_zero = new Point(0, 0);
        public static Color couleur_h = new Color();
        public static string nom_h = "";
        private int annee = 0;
        /// <summary>
        /// Row background colours, indexed by the category counter in set_lignes; index 0 and 1 are
        /// never used there because colouring starts at the second category.
        /// </summary>
        private Color[] col = {Color.White,Color.LightGreen,Color.Thistle,Color.PaleTurquoise,Color.LightSteelBlue,
            Color.BurlyWood,Color.Khaki};
        private int nb_emp = 0;
        private int nb_sem = 0;
        /// <summary>
        /// Highest character code accepted in a cell; the lower bound is 65, the code of 'A'.
        /// Computed in the constructor from nb_emp.
        /// </summary>
        private int borne_sup_lettre = 0;
        public static Label la = new Label();
        string nom = "";
        /// <summary>
        /// Help text shown by the Aide button.
        /// </summary>
        string st_aide = "Associer les lettres aux employés par semaine en tapant la lettre correspondante dans la case choisie-pour \"vider\" une case " +
            "double-cliquez dessus";
        Point offset = new Point();
        bool bouge = false;

        private IContainer components = null;
        private DataGridView dataGridView1;
        private DataGridView dataGridView_employes;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton_fic;
        private ToolStripMenuItem toolStripMenuItem_enr;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem_quit;
        private ToolStripButton toolStripButton_aide;
        private DataGridView dataGridView2;
        private ToolStripButton toolStripButton_prec;
        private ToolStripButton toolStripButton_suiv;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem_appliqmmyy;
        private ToolStripTextBox toolStripTextBox_mmyy;
        private TextBox textBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Stores the simulation parameters and computes the first block date before Load runs,
        /// because set_colonnes reads semaine.
        /// </summary>
        public Form_attrib_emp_periode(int id, string nom_simu, int nb_emp, int nb_sem, int annee)
        {
            InitializeComponent();
            this.id = id;
            this.nb_emp = nb_emp;
            this.nb_sem = nb_sem;
            nom = nom_simu;
            this.annee = annee;
            // With 26 employees or fewer the bound is 64 + nb_emp, e.g. 5 gives 69, the code of
            // 'E', so A to E are accepted. Above 26 it is 70 + nb_emp, e.g. 30 gives 100, the code
            // of 'd', so the range reaches into lowercase.
            if (nb_emp > 26)
            {
                borne_sup_lettre = 70 + nb_emp;
            }
            else
            {
                borne_sup_lettre = 64 + nb_emp;
            }
            chercher_premier_jour();
            // Past years cannot be applied to the planning, so both apply entries are hidden;
            // valid_periode refuses them too.
            if (annee < DateTime.Today.Year)
            {
                toolStripMenuItem1.Visible = false;
                toolStripMenuItem_appliqmmyy.Visible = false;
            }
        }

        /// <summary>
        /// Fills one row per employee who is not marked invisible and has no exit date, or one on
        /// or after the reference date, sorted by category name, then name and first name. Each new
        /// row grows both grids by one row height, and the form grows too until it reaches 700
        /// pixels. Errors are reported through Main_form.Envoyer_erreur rather than thrown.
        /// </summary>
        private void set_lignes()
        {
            try
            {
                dataGridView1.Rows.Clear();
                dataGridView_employes.Rows.Clear();
                dataGridView1.Height = haut_plan;
                dataGridView_employes.Height = haut_plan;
                dataGridView_employes.RowTemplate.Height = dataGridView1.RowTemplate.Height;
                this.Height = 245;
                int i = 0;
                string cat = "";
                // The reference date is January 1 of the shown year, or today for the current
                // year, so employees who have already left are dropped.
                DateTime Xde_la_part = Convert.ToDateTime("01/01/" + annee.ToString());
                if (annee == DateTime.Today.Year)
                {
                    Xde_la_part = DateTime.Today;
                }
                foreach (DataRow dr in Main_form.ds.Tables["agents"].Select("(invisible is null or invisible<>'O') and ( date_sortie is null or date_sortie>='"
                    + Xde_la_part + "')", "nom_cat,nom,prenom"))
                {
                    dataGridView1.Rows.Add();
                    dataGridView_employes.Rows.Add();
                    dataGridView1.Height = dataGridView1.Height + dataGridView1.RowTemplate.Height;
                    dataGridView_employes.Height = dataGridView_employes.Height + dataGridView1.RowTemplate.Height;
                    if (this.Height < 700)
                    {
                        this.Height = this.Height + dataGridView1.RowTemplate.Height;
                    }
                    // Name and first name are cut to 24 characters, e.g. a 30-character full name
                    // keeps only its first 24; the Tag keeps num_emp so recherche_ligne_employe
                    // and the save code can find the employee.
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = (dr["nom"].ToString() + " " +
                        dr["prenom"].ToString()).Substring(0, Math.Min(24, (dr["nom"].ToString() + " " +
                        dr["prenom"].ToString()).Length));
                    dataGridView1[0, dataGridView1.RowCount - 1].Tag = dr["num_emp"].ToString();
                    dataGridView_employes[0, dataGridView1.RowCount - 1].Value = dataGridView1[0, dataGridView1.RowCount - 1].Value;
                    // i counts category changes in sort order: the first category gives 1 and
                    // stays uncoloured, the second gives 2 and uses col[2], and so on.
                    if (dr["categorie"].ToString() != cat)
                    {
                        cat = dr["categorie"].ToString();
                        i++;
                    }
                    if (i > 1)
                    {
                        dataGridView1[0, dataGridView1.RowCount - 1].Style.BackColor = col[i];
                        dataGridView_employes[0, dataGridView1.RowCount - 1].Style.BackColor = col[i];
                    }
                }
                dataGridView_employes.ColumnHeadersHeight = dataGridView1.ColumnHeadersHeight;
                // Final height is headers plus all rows plus 2 pixels, replacing the running total
                // built in the loop.
                dataGridView1.Height = dataGridView1.ColumnHeadersHeight + dataGridView1.RowCount * dataGridView1.RowTemplate.Height + 2;
                dataGridView_employes.Height = dataGridView1.Height;
            }
            catch (Exception en)
            {
                Main_form.Envoyer_erreur(en.ToString());
            }
        }

        /// <summary>
        /// Adds the name column to all three grids with the same width, then one column per block
        /// of nb_sem weeks. Column i is named col_i, shows i as its header and carries the block's
        /// start date in Tag. With nb_sem = 2 the columns are 1, 3, 5 and so on up to 51, which
        /// gives 26 columns, each starting 14 days after the previous one.
        /// </summary>
        private void set_colonnes()
        {
            DateTime lundi = semaine;
            dataGridView_employes.Columns.Add("col_emp", "Employé");
            dataGridView_employes.Columns["col_emp"].Width = 170;
            dataGridView_employes.Width = dataGridView_employes.Columns["col_emp"].Width + 1;
            dataGridView1.Columns.Add("col_emp", "Employé");
            dataGridView1.Columns["col_emp"].Width = dataGridView_employes.Columns["col_emp"].Width;
            dataGridView2.Columns.Add("col_emp", "Employé");
            dataGridView2.Columns["col_emp"].Width = dataGridView1.Columns["col_emp"].Width;
            dataGridView1.Columns["col_emp"].ReadOnly = true;
            dataGridView_employes.Columns["col_emp"].ReadOnly = true;
            int i = 1;
            while (i < 53)
            {
                dataGridView1.Columns.Add("col_" + i.ToString(), i.ToString());
                // The tooltip spans 7 * nb_sem - 1 days, so with nb_sem = 1 it runs from the
                // block's first day to the sixth day after it.
                dataGridView1.Columns[dataGridView1.ColumnCount - 1].ToolTipText = lundi.ToLongDateString() + " - " + lundi.AddDays(7 * nb_sem - 1).ToLongDateString();
                dataGridView1.Columns[dataGridView1.ColumnCount - 1].Tag = lundi;
                dataGridView1.Columns[dataGridView1.ColumnCount - 1].Width = larg_col;
                dataGridView2.Columns.Add("col_" + i.ToString(), i.ToString());
                dataGridView2.Columns[dataGridView1.ColumnCount - 1].Width = larg_col;
                i = i + nb_sem;
                lundi = lundi.AddDays(7 * nb_sem);
            }
            // Width is the name column plus every week column at larg_col plus 3 pixels of border;
            // ColumnCount - 1 leaves out the name column.
            dataGridView1.Width = dataGridView1.Columns["col_emp"].Width + (dataGridView1.ColumnCount - 1) * larg_col + 3;
            dataGridView2.Width = dataGridView1.Columns["col_emp"].Width + (dataGridView1.ColumnCount - 1) * larg_col + 3;
        }

        /// <summary>
        /// Places the stored letters for this simulation and year in the grid; the semaine value is
        /// the column number, so week 5 lands in col_5. Rows whose employee has no grid row are
        /// skipped.
        /// </summary>
        private void charger_attrib()
        {
            FbDataAdapter fbda = new FbDataAdapter("select num_emp, lettre,semaine from attribution_simu_semaine where annee=" + annee.ToString() + " and id=" + id.ToString() + ";", Main_form.connexion);
            DataTable dt = new DataTable();
            fbda.Fill(dt);
            int ligne = -1;
            foreach (DataRow dr in dt.Rows)
            {
                ligne = recherche_ligne_employe(Convert.ToInt16(dr["num_emp"]));
                if (ligne >= 0)
                {
                    dataGridView1["col_" + dr["semaine"].ToString(), ligne].Value = dr["lettre"].ToString();
                }
            }
        }

        private void rafraichir()
        {
            set_colonnes();
            set_lignes();
            charger_attrib();
        }

        /// <summary>
        /// Linear search on the num_emp stored in each row's name-cell Tag. Running past the last
        /// row, or an empty grid, throws ArgumentOutOfRangeException, which is turned into -1.
        /// </summary>
        private int recherche_ligne_employe(int emp)
        {
            try
            {
                int i = 0;
                while (dataGridView1[0, i].Tag.ToString() != emp.ToString())
                {
                    i++;
                }
                return i;
            }
            catch (ArgumentOutOfRangeException)
            {
                return -1;
            }
            catch (Exception en)
            {
                Main_form.Envoyer_erreur(en.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Builds columns, then rows, then stored letters; this order is required because rows need
        /// columns and charger_attrib needs the row tags.
        /// </summary>
        private void Form_attrib_emp_periode_Load(object sender, EventArgs e)
        {
            // Main_form.light removes the background images from the form and the toolbar.
            if (Main_form.light)
            {
                BackgroundImage = null;
                toolStrip1.BackgroundImage = null;
            }
            set_colonnes();
            set_lignes();
            charger_attrib();
            Text = nom + " ( " + annee.ToString() + " ) ";
        }

        /// <summary>
        /// The form's AutoScroll moves the grid when it scrolls, so each move re-pins the header
        /// and employee copies.
        /// </summary>
        private void dataGridView1_LocationChanged(object sender, EventArgs e)
        {
            positionner_emp_semaines();
        }

        /// <summary>
        /// A negative Top means the grid has scrolled above the client area, so the header copy is
        /// pinned at the top and follows the grid's Left to stay aligned with it. A negative Left
        /// means it has scrolled sideways, so the employee copy is pinned at the left and follows
        /// the grid's Top.
        /// </summary>
        private void positionner_emp_semaines()
        {
            if (dataGridView1.Top < 0)
            {
                dataGridView2.Visible = true;
                dataGridView2.Top = 0;
                dataGridView2.Left = dataGridView1.Left;
            }
            else
            {
                dataGridView2.Visible = false;
            }
            if (dataGridView1.Left < 0)
            {
                dataGridView_employes.Left = 0;
                dataGridView_employes.Top = dataGridView1.Top;
                dataGridView_employes.Show();
            }
            else
            {
                dataGridView_employes.Hide();
            }
        }

        private void toolStripMenuItem_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItem_enr_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_aide_Click(object sender, EventArgs e)
        {
            Main_form.Aider(st_aide, "ATTRIBUTION DES PLANNINGS SUR lES SEMAINES", this.MdiParent);
        }

        /// <summary>
        /// Replaces this form with the same simulation one year earlier, at the same position.
        /// </summary>
        private void toolStripButton_prec_Click(object sender, EventArgs e)
        {
            an_prec(false);
        }

        /// <summary>
        /// Replaces this form with the same simulation one year later, at the same position.
        /// </summary>
        private void toolStripButton_suiv_Click(object sender, EventArgs e)
        {
            an_suiv(false);
        }

        /// <summary>
        /// Puts the caret in the week box as soon as the submenu opens.
        /// </summary>
        private void toolStripMenuItem_appliqmmyy_DropDownOpened(object sender, EventArgs e)
        {
            toolStripTextBox_mmyy.Focus();
        }

        /// <summary>
        /// Applies from today's week number without the confirmation that valid_periode asks for.
        /// The number uses the first-four-day-week rule, with Monday or Sunday as the first day
        /// depending on Main_form.lundi.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Main_form.lundi == "O")
            {
                semain = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(DateTime.Today, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            }
            else
            {
                semain = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(DateTime.Today, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);
            }
            attribuer_semaines();
        }

        /// <summary>
        /// Clears the default selection of the first cell and moves focus away and back to the
        /// grid.
        /// </summary>
        private void Form_attrib_emp_periode_VisibleChanged(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1[0, 0].Selected = false;
                toolStrip1.Focus();
                dataGridView1.Focus();
            }
        }

        /// <summary>
        /// Accepts exactly one character whose code lies between 65 and borne_sup_lettre; anything
        /// else shows a message and empties the cell. textBox1_TextChanged applies the same check
        /// to letters typed through the hidden box.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value != null)
            {
                if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 1)
                {
                    MessageBox.Show("Vous devez n'entrer qu'une Lettre dans la case");
                    dataGridView1[e.ColumnIndex, e.RowIndex].Value = null;
                }
                else
                {
                    if (Char.ConvertToUtf32(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString(), 0) < 65 ||
                        Char.ConvertToUtf32(dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString(), 0) > borne_sup_lettre)
                    {
                        MessageBox.Show("Vous ne pouvez pas attribuer ce caractere à un employé");
                        dataGridView1[e.ColumnIndex, e.RowIndex].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click empties a week cell; the header row (RowIndex -1) and the name column are
        /// left alone.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = null;
            }
        }

        /// <summary>
        /// Enter in the week box applies only once valid_periode has parsed and accepted the
        /// number.
        /// </summary>
        private void toolStripTextBox_seman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && valid_periode())
            {
                attribuer_semaines();
            }
        }

        /// <summary>
        /// Rewrites this simulation's letters for the year inside the caller's transaction: it
        /// deletes all rows for id and year, then inserts one row per non-empty week cell. The
        /// three parameters are declared before the delete so the same command can be reused for
        /// the inserts. On error it rolls back T and reports the error without throwing.
        /// </summary>
        private void enregistrer(ref FbTransaction T)
        {
            string supprimer = "delete from attribution_simu_semaine where id=" + id.ToString() + " and annee=" + annee.ToString() + ";";
            string req_insert_attrib = "insert into attribution_simu_semaine (id,num_emp,lettre,semaine,annee) values(" + id.ToString()
                + ",@num_emp,@lettre,@semaine," + annee.ToString() + ");";
            FbCommand com = new FbCommand(supprimer, Main_form.connexion);
            com.Parameters.Add(new FbParameter("@num_emp", FbDbType.SmallInt)).Value = DBNull.Value;
            com.Parameters.Add(new FbParameter("@lettre", FbDbType.Char)).Value = DBNull.Value;
            com.Parameters.Add(new FbParameter("@semaine", FbDbType.SmallInt)).Value = DBNull.Value;
            // The connection is opened only if needed, because attribuer_semaines has normally
            // opened it already.
            if(com.Connection.State != ConnectionState.Open)
            {
                com.Connection.Open();
            }
            com.Transaction = T;
            try
            {
                com.ExecuteNonQuery();
                com.CommandText = req_insert_attrib;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    com.Parameters["@num_emp"].Value = Convert.ToInt16(dr.Cells["col_emp"].Tag.ToString());
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        if (dc.OwningColumn.Index > 0 && dc.Value != null)
                        {
                            // The stored week is the column name without its "col_" prefix, e.g.
                            // "col_13" gives 13.
                            com.Parameters["@semaine"].Value = Convert.ToInt16(dc.OwningColumn.Name.Substring(4));// on enleve col_
                            com.Parameters["@lettre"].Value = dc.Value.ToString();
                            com.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception en)
            {
                T.Rollback();
                Main_form.Envoyer_erreur(en.ToString());
            }
        }

        /// <summary>
        /// Moves back from January 1 to the Sunday on or before it by recognising French weekday
        /// names in the long date string. In Monday mode it then adds one day. Examples: a
        /// Wednesday goes back 3 days to Sunday, then forward 1 to the Monday two days before; a
        /// Monday goes back 1, then forward 1, back to January 1; a Sunday goes back 7 only in
        /// Monday mode, giving the Monday six days earlier.
        /// </summary>
        private void chercher_premier_jour()
        {
            semaine = Convert.ToDateTime("01/01/" + annee.ToString());
            //on cherche le lundi de la semaine la plus proche avant le premier jour de l'année
            if (semaine.ToLongDateString().ToLower().StartsWith("dimanche"))
            {
                if (Main_form.lundi == "O")
                {
                    semaine = semaine.AddDays(-7);
                }
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("lundi"))
            {
                semaine = semaine.AddDays(-1);
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("mardi"))
            {
                semaine = semaine.AddDays(-2);
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("mercredi"))
            {
                semaine = semaine.AddDays(-3);
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("jeudi"))
            {
                semaine = semaine.AddDays(-4);
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("vendredi"))
            {
                semaine = semaine.AddDays(-5);
            }
            else if (semaine.ToLongDateString().ToLower().StartsWith("samedi"))
            {
                semaine = semaine.AddDays(-6);
            }
            else
            {
                // When no French name matches, the date is left at January 1 (plus one day in
                // Monday mode); Main_form.fph drops TopMost so the message box is not hidden
                // behind it.
                Main_form.fph.TopMost = false;
                MessageBox.Show("JOUR INCONNU : " + semaine.ToLongDateString());
                Main_form.fph.TopMost = true;
            }
            if (Main_form.lundi == "O")
            {
                semaine = semaine.AddDays(1);
            }
        }

        /// <summary>
        /// Builds a new form for the next year with the same simulation and MDI parent. When
        /// nvo_form is false it takes this form's position and closes this one before showing the
        /// new one.
        /// </summary>
        private void an_suiv(bool nvo_form)
        {
            Form_attrib_emp_periode fap = new Form_attrib_emp_periode(id, nom, nb_emp, nb_sem, annee + 1);
            fap.MdiParent = this.MdiParent;
            if (nvo_form)
            {
                fap.StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                fap.Top = this.Top;
                fap.Left = this.Left;
                this.Close();
            }
            fap.Show();
        }

        private void an_prec(bool nvo_form)
        {
            Form_attrib_emp_periode fap = new Form_attrib_emp_periode(id, nom, nb_emp, nb_sem, annee - 1);
            fap.MdiParent = this.MdiParent;
            if (nvo_form)
            {
                fap.StartPosition = FormStartPosition.WindowsDefaultLocation;
            }
            else
            {
                fap.Top = this.Top;
                fap.Left = this.Left;
                this.Close();
            }
            fap.Show();
        }

        /// <summary>
        /// Copies the letters onto the real planning in one transaction. The first pass deletes
        /// planning for every stored attribution from week semain on, which also clears blocks
        /// whose cell has since been emptied. The second pass, for each filled cell in range,
        /// deletes that block's dates again and inserts one planning row per planning_simu entry
        /// for the letter. It then saves the grid through enregistrer, commits and closes; any
        /// failure rolls back and is reported.
        /// </summary>
        private void attribuer_semaines()
        {
            try
            {
                string req_sel_attrib = "Select num_emp,semaine,lettre from attribution_simu_semaine where id=" + id.ToString() +
                    " and annee=" + annee.ToString() + " and semaine>=" + semain.ToString() + " ;";
                string del_planning = "delete from planning where dat between @deb and @fin and employe=@num_emp";
                string insert_planning = "insert into planning (employe,hdeb1,hfin1,hdeb2,hfin2,dat,occupation,cat) " +
                    "values(@num_emp,@hdeb1,@hfin1,@hdeb2,@hfin2,@dat,@occupation,' ');";
                // planning_simu rows are keyed by the letter in their employe column, so Select on
                // lettre gives that letter's pattern, ordered by day.
                string req_planning_simu = "select employe as lettre,occupation,jour from planning_simu where planning_simu.id=" + id.ToString() + ";";

                FbDataAdapter fba = new FbDataAdapter(req_sel_attrib, Main_form.connexion);
                DataTable dt = new DataTable();
                fba.Fill(dt);
                DataTable dt_planning_simu = new DataTable();
                fba.SelectCommand.CommandText = req_planning_simu;
                fba.Fill(dt_planning_simu);
                // One command serves all deletes and inserts; every parameter either statement
                // uses is declared once, and CommandText is switched between them.
                FbCommand fbc = new FbCommand(del_planning, Main_form.connexion);
                fbc.Parameters.Add(new FbParameter("@deb", FbDbType.Date)).Value = DBNull.Value;
                fbc.Parameters.Add(new FbParameter("@fin", FbDbType.Date)).Value = DBNull.Value;
                fbc.Parameters.Add(new FbParameter("@dat", FbDbType.Date)).Value = DBNull.Value;
                fbc.Parameters.Add(new FbParameter("@num_emp", FbDbType.SmallInt));
                fbc.Parameters.Add(new FbParameter("@occupation", FbDbType.VarChar));
                fbc.Parameters["@num_emp"].Value = DBNull.Value;
                fbc.Parameters["@occupation"].Value = DBNull.Value;
                fbc.Parameters.Add("@hdeb1", FbDbType.Time);
                fbc.Parameters.Add("@hfin1", FbDbType.Time);
                fbc.Parameters.Add("@hdeb2", FbDbType.Time);
                fbc.Parameters.Add("@hfin2", FbDbType.Time);

                fbc.Connection.Open();
                FbTransaction T = fbc.Connection.BeginTransaction();
                fbc.Transaction = T;
                try
                {
                    // -------------on supprime pour tous les employes les occupations selectionnées--------------
                    if (dt.Rows.Count != 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            fbc.Parameters["@num_emp"].Value = Convert.ToInt16(dr["num_emp"].ToString());
                            // A block covers its start date plus 7 * nb_sem - 1 days, e.g. nb_sem
                            // = 2 deletes 14 days from the column's start date.
                            fbc.Parameters["@deb"].Value = Convert.ToDateTime(dataGridView1.Columns["col_" + 
                                Convert.ToInt16(dr["semaine"])].Tag);
                            fbc.Parameters["@fin"].Value = Convert.ToDateTime(dataGridView1.Columns["col_" + 
                                Convert.ToInt16(dr["semaine"])].Tag).AddDays(7 * nb_sem - 1);
                            fbc.ExecuteNonQuery();
                        }
                    }
                    //----------------on ajoute maintenant les occupations pour chaque semaine pour chacun-------------
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        fbc.Parameters["@num_emp"].Value = Convert.ToInt16(dr.Cells["col_emp"].Tag.ToString());
                        foreach (DataGridViewCell dc in dr.Cells)
                        {
                            if (dc.OwningColumn.Index > 0 && dc.Value != null)//indexcolonne>0(pour pas prendre la col de l'employe)
                            {//et value contient quelque chose
                                // A block is rewritten when the year is later than the current
                                // one, or when its header week is at or after semain, e.g. semain
                                // 20 with nb_sem 2 skips the block headed 19 and takes the one
                                // headed 21.
                                if (annee > DateTime.Today.Year || Convert.ToInt16(dc.OwningColumn.HeaderText) >= semain)//s'il s'agit d'une semaine de l'année prochaine ou
                                                                                       //l'une des semaines suivantes dans l'année en cours
                                {
                                    fbc.CommandText = del_planning;
                                    fbc.Parameters["@deb"].Value = Convert.ToDateTime(dc.OwningColumn.Tag);
                                    fbc.Parameters["@fin"].Value = Convert.ToDateTime(dc.OwningColumn.Tag).AddDays(7 * nb_sem - 1);
                                    fbc.ExecuteNonQuery();
                                    fbc.CommandText = insert_planning;

                                    //appliquer planning 
                                    DataRow[] tab_plann = dt_planning_simu.Select("lettre='" + dc.Value.ToString() + "'", "jour asc");
                                    foreach (DataRow dr_plan in tab_plann)
                                    {
                                        // Start and end times come from the plage_horaire stored
                                        // in Form_plages_horaires.tab_plages under the occupation
                                        // code.
                                        fbc.Parameters["@hfin2"].Value = ((plage_horaire)Form_plages_horaires.tab_plages[dr_plan["occupation"].ToString()]).get_hf2();
                                        fbc.Parameters["@hdeb2"].Value = ((plage_horaire)Form_plages_horaires.tab_plages[dr_plan["occupation"].ToString()]).get_hd2();
                                        fbc.Parameters["@hfin1"].Value = ((plage_horaire)Form_plages_horaires.tab_plages[dr_plan["occupation"].ToString()]).get_hf1();
                                        fbc.Parameters["@hdeb1"].Value = ((plage_horaire)Form_plages_horaires.tab_plages[dr_plan["occupation"].ToString()]).get_hd1();
                                        fbc.Parameters["@occupation"].Value = dr_plan["occupation"].ToString();
                                        // jour counts from 1 at the block start, so jour 1 is the
                                        // start date and jour 9 is 8 days later, in the second
                                        // week when nb_sem is at least 2.
                                        fbc.Parameters["@dat"].Value = Convert.ToDateTime(dc.OwningColumn.Tag).AddDays((Convert.ToInt16(dr_plan["jour"]) - 1));
                                        fbc.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    // Saving the grid inside the same transaction means the stored letters and the
                    // planning are committed or rolled back together.
                    enregistrer(ref T);
                    T.Commit();//on valide la transaction
                    MessageBox.Show("Opération réussie !");
                    this.Close();
                }
                catch (Exception en)
                {
                    T.Rollback();
                    Main_form.Envoyer_erreur(en.ToString());
                }
                finally
                {
                    // The connection is closed whether the commit or the rollback ran.
                    fbc.Connection.Close();
                }
            }
            catch (Exception en)
            {
                Main_form.Envoyer_erreur(en.ToString());
            }
        }

        /// <summary>
        /// Parses the week box into semain and accepts only 1 to 52; text that is not a number is
        /// reported and refused. Past years are refused and later years are accepted.
        /// </summary>
        private bool valid_periode()
        {
            try
            {
                semain = Convert.ToInt16(toolStripTextBox_mmyy.Text);
                if (semain > 0 && semain < 53)
                {
                    if (annee < DateTime.Today.Year)
                    {
                        MessageBox.Show("Vous ne pouvez pas appliquer votre planning sur une année précédant celle-ci.");
                        return false;
                    }
                    else if (annee > DateTime.Today.Year)
                    {
                        return true;
                    }
                    else if (annee == DateTime.Today.Year)
                    {
                        int sem_aujourdhui = 0;
                        if (Main_form.lundi == "O")
                        {
                            // For the current year, the typed week is compared with today's week
                            // number. Weeks at or before it need
                            // an explicit Yes, and No is the default button.
                            sem_aujourdhui = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(DateTime.Today, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                        }
                        else
                        {
                            sem_aujourdhui = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(DateTime.Today, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);
                        }
                        if (semain <= sem_aujourdhui)
                        {
                            if (MessageBox.Show("Attention ceci peut être très dangereux, vous risquez de perdre des modifications apportées " +
                                "a votre planning réel !!\n" +
                                "Êtes vous sûr(e) de vouloir poursuivre l'opération ?", "RISQUE DE PERTE DE DONNEES",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception en)
            {
                Main_form.Envoyer_erreur(en.ToString());
                return false;
            }
        }

        /// <summary>
        /// Passes this form to a PrintForm dialog; errors are reported instead of thrown.
        /// </summary>
        private void imprimer()
        {
            try
            {
                PrintForm pf = new PrintForm(this, true);
                pf.ShowDialog();
            }
            catch (Exception en)
            {
                Main_form.Envoyer_erreur(en.ToString());
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Stretches the hidden text box over the client area, less the toolbar and 27 pixels. It
        /// sits behind the grids because it is added last to Controls.
        /// </summary>
        private void Form_attrib_emp_periode_SizeChanged(object sender, EventArgs e)
        {
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Width = this.Width;
            this.textBox1.Height = this.Height - toolStrip1.Height - 27;
        }

        /// <summary>
        /// AutoScroll shifts child controls, so the text box is put back at the origin after each
        /// scroll.
        /// </summary>
        private void Form_attrib_emp_periode_Scroll(object sender, ScrollEventArgs e)
        {
          textBox1.Location=new Point(0, 0);
        }

        /// <summary>
        /// Empties the hidden box and gives it focus so the next key is caught by
        /// textBox1_TextChanged. Emptying is needed because MaxLength is 1, so a box already
        /// holding a letter would refuse a new one.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            offset = this.AutoScrollPosition;
            this.textBox1.Text = "";
            this.textBox1.Focus();
        }

        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            offset = this.AutoScrollPosition;
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            offset = this.AutoScrollPosition;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            offset = this.AutoScrollPosition;
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Writes the typed character into the current cell, then applies the same one-character
        /// and code-range check as CellEndEdit. The empty text set by CellMouseDown is ignored.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
            if (textBox1.Text != "")
            {
                dataGridView1.CurrentCell.Value = textBox1.Text;
                if (dataGridView1.CurrentCell.Value != null)
                {
                    if (dataGridView1.CurrentCell.Value.ToString().Length > 1)
                    {
                        MessageBox.Show("Vous devez n'entrer qu'une Lettre dans la case");
                        dataGridView1.CurrentCell.Value = null;
                    }
                    else
                    {
                        if (Char.ConvertToUtf32(dataGridView1.CurrentCell.Value.ToString(), 0) < 65 ||
                            Char.ConvertToUtf32(dataGridView1.CurrentCell.Value.ToString(), 0) > borne_sup_lettre)
                        {
                            MessageBox.Show("Vous ne pouvez pas attribuer ce caractere à un employé");
                            dataGridView1.CurrentCell.Value = null;
                        }
                    }
                }
            }
            
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            imprimer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. dataGridView2 and dataGridView_employes start hidden and read-only, the
        /// Enregistrer item is hidden, and the week box takes at most 2 characters. textBox1 is
        /// borderless and multiline, takes 1 character and is added to Controls last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_attrib_emp_periode));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.dataGridView_employes = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.toolStripDropDownButton_fic = new ToolStripDropDownButton();
            this.toolStripMenuItem_enr = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem_appliqmmyy = new ToolStripMenuItem();
            this.toolStripTextBox_mmyy = new ToolStripTextBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem_quit = new ToolStripMenuItem();
            this.toolStripButton_aide = new ToolStripButton();
            this.toolStripButton_prec = new ToolStripButton();
            this.toolStripButton_suiv = new ToolStripButton();
            this.dataGridView2 = new DataGridView();
            this.textBox1 = new TextBox();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_employes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Location = new Point(5, 70);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(639, 38);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.MouseDown += new MouseEventHandler(this.dataGridView1_MouseDown);
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellValidated += new DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.LocationChanged += new EventHandler(this.dataGridView1_LocationChanged);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CurrentCellChanged += new EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.KeyUp += new KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // dataGridView_employes
            // 
            this.dataGridView_employes.AllowUserToAddRows = false;
            this.dataGridView_employes.AllowUserToDeleteRows = false;
            this.dataGridView_employes.AllowUserToResizeColumns = false;
            this.dataGridView_employes.AllowUserToResizeRows = false;
            this.dataGridView_employes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView_employes.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_employes.Location = new Point(5, 70);
            this.dataGridView_employes.MultiSelect = false;
            this.dataGridView_employes.Name = "dataGridView_employes";
            this.dataGridView_employes.ReadOnly = true;
            this.dataGridView_employes.RowHeadersVisible = false;
            this.dataGridView_employes.RowTemplate.Height = 28;
            this.dataGridView_employes.ScrollBars = ScrollBars.None;
            this.dataGridView_employes.Size = new Size(240, 20);
            this.dataGridView_employes.TabIndex = 28;
            this.dataGridView_employes.TabStop = false;
            this.dataGridView_employes.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripDropDownButton_fic,
            this.toolStripButton_aide,
            this.toolStripButton_prec,
            this.toolStripButton_suiv});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(892, 25);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton_fic
            // 
            this.toolStripDropDownButton_fic.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton_fic.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem_enr,
            this.toolStripMenuItem1,
            this.toolStripMenuItem_appliqmmyy,
            this.toolStripSeparator1,
            this.toolStripMenuItem_quit,
            this.toolStripSeparator2,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton_fic.Image = ((Image)(resources.GetObject("toolStripDropDownButton_fic.Image")));
            this.toolStripDropDownButton_fic.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton_fic.Name = "toolStripDropDownButton_fic";
            this.toolStripDropDownButton_fic.Size = new Size(51, 22);
            this.toolStripDropDownButton_fic.Text = "Fichier";
            // 
            // toolStripMenuItem_enr
            // 
            this.toolStripMenuItem_enr.Name = "toolStripMenuItem_enr";
            this.toolStripMenuItem_enr.Size = new Size(235, 22);
            this.toolStripMenuItem_enr.Text = "Enregistrer";
            this.toolStripMenuItem_enr.Visible = false;
            this.toolStripMenuItem_enr.Click += new EventHandler(this.toolStripMenuItem_enr_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(235, 22);
            this.toolStripMenuItem1.Text = "Appliquer";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_appliqmmyy
            // 
            this.toolStripMenuItem_appliqmmyy.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripTextBox_mmyy});
            this.toolStripMenuItem_appliqmmyy.Name = "toolStripMenuItem_appliqmmyy";
            this.toolStripMenuItem_appliqmmyy.Size = new Size(235, 22);
            this.toolStripMenuItem_appliqmmyy.Text = "Appliquer à partir de la semaine  :";
            this.toolStripMenuItem_appliqmmyy.DropDownOpened += new EventHandler(this.toolStripMenuItem_appliqmmyy_DropDownOpened);
            // 
            // toolStripTextBox_mmyy
            // 
            this.toolStripTextBox_mmyy.MaxLength = 2;
            this.toolStripTextBox_mmyy.Name = "toolStripTextBox_mmyy";
            this.toolStripTextBox_mmyy.Size = new Size(100, 21);
            this.toolStripTextBox_mmyy.KeyDown += new KeyEventHandler(this.toolStripTextBox_seman_KeyDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(232, 6);
            // 
            // toolStripMenuItem_quit
            // 
            this.toolStripMenuItem_quit.Name = "toolStripMenuItem_quit";
            this.toolStripMenuItem_quit.Size = new Size(235, 22);
            this.toolStripMenuItem_quit.Text = "Quitter";
            this.toolStripMenuItem_quit.Click += new EventHandler(this.toolStripMenuItem_quit_Click);
            // 
            // toolStripButton_aide
            // 
            this.toolStripButton_aide.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_aide.Image = ((Image)(resources.GetObject("toolStripButton_aide.Image")));
            this.toolStripButton_aide.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_aide.Name = "toolStripButton_aide";
            this.toolStripButton_aide.Size = new Size(32, 22);
            this.toolStripButton_aide.Text = "Aide";
            this.toolStripButton_aide.Click += new EventHandler(this.toolStripButton_aide_Click);
            // 
            // toolStripButton_prec
            // 
            this.toolStripButton_prec.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_prec.Image = ((Image)(resources.GetObject("toolStripButton_prec.Image")));
            this.toolStripButton_prec.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_prec.Name = "toolStripButton_prec";
            this.toolStripButton_prec.Size = new Size(120, 22);
            this.toolStripButton_prec.Text = "Voir année précédente";
            this.toolStripButton_prec.Click += new EventHandler(this.toolStripButton_prec_Click);
            // 
            // toolStripButton_suiv
            // 
            this.toolStripButton_suiv.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_suiv.Image = ((Image)(resources.GetObject("toolStripButton_suiv.Image")));
            this.toolStripButton_suiv.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_suiv.Name = "toolStripButton_suiv";
            this.toolStripButton_suiv.Size = new Size(106, 22);
            this.toolStripButton_suiv.Text = "Voir année suivante";
            this.toolStripButton_suiv.ToolTipText = "toolStripBut";
            this.toolStripButton_suiv.Click += new EventHandler(this.toolStripButton_suiv_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.Location = new Point(5, 39);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 28;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView2.Size = new Size(473, 25);
            this.dataGridView2.TabIndex = 30;
            this.dataGridView2.TabStop = false;
            this.dataGridView2.Tag = "";
            this.dataGridView2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Location = new Point(694, 43);
            this.textBox1.MaxLength = 1;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 47);
            this.textBox1.TabIndex = 31;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(235, 22);
            this.toolStripMenuItem2.Text = "Imprimer";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(232, 6);
            // 
            // Form_attrib_emp_periode
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(892, 110);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView_employes);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.textBox1);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_attrib_emp_periode";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Form_attrib_emp_periode";
            this.Load += new EventHandler(this.Form_attrib_emp_periode_Load);
            this.Scroll += new ScrollEventHandler(this.Form_attrib_emp_periode_Scroll);
            this.SizeChanged += new EventHandler(this.Form_attrib_emp_periode_SizeChanged);
            this.VisibleChanged += new EventHandler(this.Form_attrib_emp_periode_VisibleChanged);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.dataGridView_employes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

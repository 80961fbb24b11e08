/*
 * Keeps the accounting module's shared static settings and builds on them the numbers, ratios and
 * invoice files the screens need. The connection settings (type, server, catalog, instance) are
 * stored through the Set_ methods, which also push them to two other modules, and every ClassBD
 * built here reads them back through the Get_ methods. The numbering methods turn a date into a
 * two digit fiscal year with Chercher_annee_comptable, fold in the agency id, and then query the
 * highest number already used in that range to return the next one. The prorata methods sum
 * credits minus debits on revenue accounts. CopierFichier and VisualiserFichier store and reopen
 * invoice PDFs using the digit layout that the numbering methods produce. On error most methods
 * log through ClassErreur.Erreur and return 0, -1, null or false instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Reflection;
using System.Data;
using System.IO;

namespace BraleZo.ComptaPaye
{
    public partial class Class_var
    {
        /// <summary>
        /// Condition pour saisir en tactile ou pas ( coche global.cs)
        /// </summary>
        public static bool _tactile = false;
        /// <summary>
        /// active ou désactive les modules immo, immo_auto et compta par un if ou par véritable désactivation
        /// </summary>
        public static bool compta = true;//true import download   false non
        public const int _id_lanvofen_sollerex = 89;
        /// <summary>
        /// multiplicateur agence
        /// </summary>
        public static int _mult_ag = 10000;
        public static bool _fact_imm = false;
        public static bool _caisse = true;
        public const bool _code_periode = true;
        public static System.IO.StreamReader reader;
        public static bool _modif_largeur_col_compta = true;
        /// <summary>
        /// Copied from Class_Version._version once, when the class is first initialised. Being an
        /// int, it keeps that value even if the source changes later.
        /// </summary>
        public static int _version = Class_Version._version;
        /// <summary>
        /// Empty until Set_type runs. Each ClassBD built in this class takes its type, server and
        /// instance from these private fields, so the setters must run before any numbering,
        /// prorata or file method is called.
        /// </summary>
        private static string _bd_type = "";
        /// <summary>
        /// Each setter also passes the value to BraleZo.Utilisateur.Class_var, so both modules open
        /// the same database.
        /// </summary>
        public static void Set_type(string type) { _bd_type = type; BraleZo.Utilisateur.Class_var.Set_type(type); BraleZo.Variables.Class_var.Set_type(type); }
        private static string _serveur = "";
        private static string Catalog = "";
        private static string _instance = "";
        /// <summary>
        /// Shared dataset form whose exercice_comptable table adapter is refilled by
        /// Chercher_annee_comptable on each call. The fiscal year table is therefore read again
        /// from the database every time a number is computed.
        /// </summary>
        public static Form_dataset data = new Form_dataset();
        /// <summary>
        /// Holds the process last started by Calculette. Each call replaces this reference with a
        /// new Process.
        /// </summary>
        public static Process calc = null;
        public static string rep_calc = "";
        public  static Class_societe soc = new Class_societe();

        /// <summary>
        /// Set_serveur, Set_catalog and Set_instance work like Set_type. Each keeps the value here
        /// and also pushes it to BraleZo.Utilisateur.Class_var and BraleZo.Variables.Class_var, so
        /// all three modules point at the same server, catalog and instance.
        /// </summary>
        public static void Set_serveur(string serveur) { _serveur = serveur;BraleZo.Utilisateur.Class_var.Set_serveur(serveur); BraleZo.Variables.Class_var.Set_serveur(serveur); }
        public static void Set_catalog(string catalog) { Catalog = catalog; BraleZo.Utilisateur.Class_var.Set_catalog(catalog); BraleZo.Variables.Class_var.Set_catalog(catalog); }
        public static void Set_instance(string instance) { _instance = instance; BraleZo.Utilisateur.Class_var.Set_instance(instance); BraleZo.Variables.Class_var.Set_instance(instance); }
        public static string Get_bd_type() { return _bd_type; }
        public static string Get_serveur() { return _serveur; }
        public static string Get_catalog() { return Catalog; }
        public static string Get_instance() { return _instance; }

        /// <summary>
        /// Starts calc.exe as a separate process with shell execute off and standard output
        /// redirected. Any failure to start is logged and not rethrown, so callers get no sign that
        /// it failed.
        /// </summary>
        public static void Calculette() 
        {
            try
            {
                calc = new Process();
                calc.StartInfo.UseShellExecute = false;
                calc.StartInfo.RedirectStandardOutput = true;
                calc.StartInfo.FileName = "calc.exe";
                calc.Start();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" v."+Global.Version
);
            }
        }

        private static void Calc_Disposed(object sender, EventArgs e)
        {
            MessageBox.Show("disposed :" + calc.StandardOutput.ToString());
        }

        private static void Calc_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            MessageBox.Show("output :" + calc.StandardOutput.ToString());
        }

        private static void Calc_Exited(object sender, EventArgs e)
        {
            try
            {
                
                MessageBox.Show("exited :");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Global.Version
);
            }
        }
        
        /// <summary>
        /// Builds a new, unparented Label with the same font, size, text, position, visibility,
        /// alignment and border as the source. BackColor is not copied here, unlike the nested
        /// labels in CopierPanelAvecElements. The Font is the same object, not a new one, because
        /// Font is a reference type. A null source throws inside the try, so the call logs and
        /// returns null, and callers must check for null.
        /// </summary>
        public static Label CopierLabel(Label lab_origine)
        {
            try
            {
                Label lab_copie = new Label();
                lab_copie.Font = lab_origine.Font;
                lab_copie.Size = lab_origine.Size;
                lab_copie.Text = lab_origine.Text;
                lab_copie.Location = lab_origine.Location;
                lab_copie.Visible = lab_origine.Visible;
                lab_copie.TextAlign = lab_origine.TextAlign;
                lab_copie.BorderStyle = lab_origine.BorderStyle;
                return lab_copie;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Global.Version
);
                return null;
            }
        }

        /// <summary>
        /// Copies only the panel's own look and position (font, size, text, location, visibility,
        /// border). Neither the child controls nor BackColor are copied. For a copy with its
        /// contents, use CopierPanelAvecElements. Like CopierLabel, it returns null after logging
        /// on any error.
        /// </summary>
        public static Panel CopierPanelSeul(Panel pan_origine)
        {
            try
            {
                Panel pan_copie = new Panel();
                pan_copie.Font = pan_origine.Font;
                pan_copie.Size = pan_origine.Size;
                pan_copie.Text = pan_origine.Text;
                pan_copie.Location = pan_origine.Location;
                pan_copie.Visible = pan_origine.Visible;
                pan_copie.BorderStyle = pan_origine.BorderStyle;
                return pan_copie;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Global.Version
);
                return null;
            }
        }

        /// <summary>
        /// Builds a deep copy of a panel: its own properties, including BackColor, then each child
        /// in order. A child panel is copied by calling this method again, so nesting of any depth
        /// is rebuilt. A child label is rebuilt with the same properties CopierLabel copies, plus
        /// BackColor. Every other kind of control in the panel is left out of the copy.
        /// </summary>
        public static Panel CopierPanelAvecElements(Panel pan_origine)
        {
            try
            {
                Panel pan_copie = new Panel();
                pan_copie.Font = pan_origine.Font;
                pan_copie.Size = pan_origine.Size;
                pan_copie.Text = pan_origine.Text;
                pan_copie.Location = pan_origine.Location;
                pan_copie.Visible = pan_origine.Visible;
                pan_copie.BackColor = pan_origine.BackColor;
                pan_copie.BorderStyle = pan_origine.BorderStyle;
                foreach (Control c in pan_origine.Controls)
                {
                    // The test compares exact runtime types. A control of a class derived from
                    // Panel or Label matches neither branch and is skipped, as any other control
                    // type is.
                    if (c.GetType() == typeof(Panel))
                    {
                        Panel pan = CopierPanelAvecElements((Panel)c);
                        pan_copie.Controls.Add(pan);
                    }
                    else if (c.GetType() == typeof(Label))
                    {
                        Label lab = new Label();
                        lab.Font = c.Font;
                        lab.Size = c.Size;
                        lab.Text = c.Text;
                        lab.BackColor = c.BackColor;
                        lab.Location = c.Location;
                        lab.Visible = c.Visible;
                        lab.TextAlign = ((Label)c).TextAlign;
                        lab.BorderStyle = ((Label)c).BorderStyle;
                        pan_copie.Controls.Add(lab);
                    }
                    
                }
                return pan_copie;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return null;
            }
        }

        /// <summary>
        /// Builds an empty grid shaped like the source: grid level settings, header and cell
        /// styles, and one column per source column. No rows or bound data are copied, so the
        /// caller fills the copy itself. Returns null after logging if anything throws.
        /// </summary>
        public static DataGridView CopierDatagrid(DataGridView grid_origine)
        {
            try
            {
                DataGridView grid_copie = new DataGridView();
                grid_copie.Font = grid_origine.Font;
                grid_copie.Size = grid_origine.Size;
                grid_copie.Text = grid_origine.Text;
                grid_copie.Location = grid_origine.Location;
                grid_copie.Visible = grid_origine.Visible;
                grid_copie.BorderStyle = grid_origine.BorderStyle;
                grid_copie.CellBorderStyle = grid_origine.CellBorderStyle;
                grid_copie.AllowUserToAddRows = grid_origine.AllowUserToAddRows;
                grid_copie.AllowUserToDeleteRows = grid_origine.AllowUserToDeleteRows;
                grid_copie.AllowUserToResizeColumns = grid_origine.AllowUserToResizeColumns;
                grid_copie.AllowUserToResizeRows = grid_origine.AllowUserToResizeRows;

                grid_copie.BackgroundColor = grid_origine.BackgroundColor;
                
                grid_copie.ColumnHeadersDefaultCellStyle = grid_origine.ColumnHeadersDefaultCellStyle;
                grid_copie.ColumnHeadersHeightSizeMode = grid_origine.ColumnHeadersHeightSizeMode;
                grid_copie.Location = grid_origine.Location;
               // The copy always gets this fixed name, so two copies placed on one form have the
               // same Name.
               grid_copie.Name = "new_grid";
                grid_copie.ReadOnly = grid_origine.ReadOnly;
                grid_copie.RowHeadersVisible = grid_origine.RowHeadersVisible;
                grid_copie.RowTemplate.Height = grid_origine.RowTemplate.Height;
                // Scroll bars are set to vertical only, whatever the source uses.
                grid_copie.ScrollBars = ScrollBars.Vertical;
                grid_copie.ColumnHeadersHeight = grid_origine.ColumnHeadersHeight;
                grid_copie.RowHeadersDefaultCellStyle = grid_origine.RowHeadersDefaultCellStyle;
                grid_copie.DefaultCellStyle = grid_origine.DefaultCellStyle;
                grid_copie.ColumnHeadersHeightSizeMode = grid_origine.ColumnHeadersHeightSizeMode;
                grid_copie.EnableHeadersVisualStyles = grid_origine.EnableHeadersVisualStyles;

                // Each source column is rebuilt as a text box column, whatever its real type. A
                // check box or combo box column in the source becomes plain text in the copy.
                // Width, header, style, visibility, name, order, divider, fill weight and freezing
                // carry over.
                foreach (DataGridViewColumn col in grid_origine.Columns)
                {
                    DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                    col2.Width = col.Width;
                    col2.HeaderText = col.HeaderText;
                    col2.DefaultCellStyle = col.DefaultCellStyle;
                    col2.Visible = col.Visible;
                    col2.Name = col.Name;
                    col2.DisplayIndex = col.DisplayIndex;
                    col2.DividerWidth = col.DividerWidth;
                    col2.FillWeight = col.FillWeight;
                    col2.Frozen = col.Frozen;

                    grid_copie.Columns.Add(col2);
                }
                return grid_copie;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return null;
            }
        }

        /// <summary>
        /// pour ajout num et fin annee
        /// </summary>
         public static int Calculer_num_fac_achat(DateTime date,BraleZo.BD.ClassBD bd)
        {
            // Returns the next purchase (AC journal) registration number for the fiscal year that
            // contains date, or 0 on a detected duplicate or an error. The number starts from an
            // agency and year base. It is then raised past the highest numeric AC reference in
            // ecriture_comptable and past the highest fa_enregistrement in facture_achat within
            // the same range. When bd is null a connection is built here and closed in the finally
            // block. When bd is given, the caller's object is used and left as it was.
            bool new_bd = false;
            try
            {
                // new_bd records that this method owns the connection, so that only a connection
                // made here gets closed in the finally block.
                if (bd == null)
                {
                    new_bd = true;
                    bd = new BraleZo.BD.ClassBD(Get_bd_type(),Get_catalog(), Get_serveur(), Get_instance());
                }
                int num_nv = 0;
                DateTime dd;
                // compta starts as the two digit fiscal year, for example 24 for an exercise
                // ending in 2024. n keeps that year, because compta is replaced by the base number
                // just below. If no open exercise exists, the year is 0 and falls into the 19 or
                // less branch.
                int compta = Chercher_annee_comptable(date,out dd);
                int n = compta;
                int num2 = 0;

                // pour société de - de 19
                if (compta <= 19)
                {
                    // Base for years up to 19. For example, agency 1 and year 18 give
                    // (100+18)*100000+60000 = 11860000. The upper bound num2 is 200000 above the
                    // base (12060000) unless the current exercise ends on 31 December. In that
                    // case it is only 10000 above (11870000), the same width as the standard
                    // scheme.
                    compta = (Class_agence.ag_id * 100 + compta) * 100000 + 60000;
                    num2 = compta + 200000;
                    if (Class_societe._date_fin_exo_courant.Day == 31 && Class_societe._date_fin_exo_courant.Month == 12)
                    {
                        num2 = compta + 10000;
                    }
                }
                else
                {
                    // Wide scheme, used only for agency 0 once soc_ajoute_0_fac_achat is set. The
                    // year is multiplied by 1000000 and 600000 is added. For year 24 the base is
                    // 24600000 and num2 is 24700000, which leaves room for 100000 numbers instead
                    // of 10000.
                    if (Class_societe.soc_ajoute_0_fac_achat && Class_agence.ag_id==0)
                    {
                        compta = (Class_agence.ag_id * 100 + compta) * 1000000+600000;
                        num2 = compta + 100000;
                    }
                    else
                    {
                        // Standard scheme. For example, agency 1 and year 24 give
                        // (100+24)*100000+60000 = 12460000, with num2 = 12470000. For agency 0 the
                        // same year gives 2460000 to 2470000. The 6 in the third digit after the
                        // agency is what CopierFichier later reads as AC.
                        compta = (Class_agence.ag_id * 100 + compta) * 100000 + 60000;
                        num2 = compta + 10000;
                    }
                }
                bd.AjouterParam("@num", compta);
                bd.AjouterParam("@num2", num2);
                // dd is the end of the fiscal year that Chercher_annee_comptable found. Moving it
                // one day later lets every date filter use a strict less-than and still include
                // the last day of the exercise.
                dd = dd.AddDays(1);
                bd.AjouterParam("@fin", dd);
                // Takes the highest numeric AC reference of entries not yet closed into an
                // exercise (ec_exo_cpt null). References containing a dot, comma, pound or dollar
                // sign are skipped, so only plain integers are cast. Only values below num2 count,
                // so numbers from a later year do not push this year's number up. A null max
                // becomes 0.
                string requette = "select case when max(Q1.ref) is null then 0 else max(Q1.ref) end as max "
                + "from " +
                    "(select case when isnumeric(ec_ref)=1 then cast(ec_ref as bigint) else 0 end as ref "
                + " from ecriture_comptable " +
                 "  where  " +
                "ec_exo_cpt is null and ec_journal='AC' "
                + " and ec_ref not like '%.%' "
                + " and ec_ref not like '%,%' "
                + " and ec_ref not like '%£%' "
                + " and ec_ref not like '%$%' "
                + ") as Q1  " +
                  " where Q1.ref<@num2 " ;

                bd.Cmd.CommandText = requette;
                bd.AjouterParam("@num2", num2);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
            
                try
                {
                    // The highest reference plus one is taken. If that is still below the base (no
                    // reference yet in this year's range), the number jumps to base+1. For
                    // example, a max of 11859999 with base 12460000 gives 12460001.
                    bd.DataAdapter.Fill(dt);
                    num_nv = Convert.ToInt32(dt.Rows[0]["max"]) + 1;
                    if (num_nv < compta)
                    {
                        num_nv = compta + 1;
                    }
                }
                catch (Exception)
                {
                    // transfo ref en entier
                    requette = "select case when isnumeric(ec_ref)=1 then cast(ec_ref as bigint) else 0 end as tri";
                    requette += " from ecriture_comptable ";
                    requette += "  where  ";
                    requette += "ec_exo_cpt is null and ec_journal='AC' ";
                    requette += " and ec_ref not like '%.%' ";
                    requette += " and ec_ref not like '%,%' ";
                    requette += " and ec_ref not like '%£%' ";
                    requette += " and ec_ref not like '%$%' ";
                    requette += " and ec_date_ecr<@fin";
                    // Any exception in the first query lands here. This fallback reads every
                    // numeric AC reference dated before @fin and applies the num2 cap in memory
                    // through DataTable.Select. Unlike the first query, it therefore also filters
                    // by date.
                    bd.Cmd.CommandText = requette;

                    try
                    {
                        DataTable dt2 = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt2);
                        string sel2 = "tri<" + num2;
                            if (dt2.Select(sel2).Length != 0)
                            {
                                //avec un N, une ref non indéfine et tri<num
                                DataTable dx = new DataTable();
                                // Sorting by tri descending puts the highest reference below num2
                                // in the first row, and that value plus one becomes the candidate.
                                dx = dt2.Select(sel2, "tri desc").CopyToDataTable();
                                if (dx.Rows.Count > 0)
                                {
                                    num_nv = Convert.ToInt32(dx.Rows[0]["tri"]) + 1;
                                }
                                else
                                {
                                    num_nv = compta + 1;
                                }
                            }
                            else
                            {
                                num_nv = compta + 1;
                            }
                    }
                    catch (Exception ex2)
                    {
                        ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                        // If the fallback fails too, num_nv stays 0 and compta is moved to base+1.
                        // The floor that follows then makes the result base+1.
                        compta = compta + 1;
                    }
                }
                // Floor so the result never falls below the year's base, whatever path was taken
                // above.
                if (num_nv < compta)
                {
                    num_nv = compta;
                }
                // A second source of used numbers. If facture_achat already holds a registration
                // number in the same range, dated before @fin and higher than the journal's, its
                // max plus one wins. For example, a journal max of 12460010 and an invoice max of
                // 12460015 give 12460016.
                bd.Cmd.CommandText = "select case when max(fa_enregistrement) is null then 0 else  max(fa_enregistrement) end as max  " +
               "from facture_achat where fa_enregistrement>=@num and fa_enregistrement<@num2 "+
               " and fa_date_facture<@fin ";
                DataTable dt1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);
                int num_fact = Convert.ToInt32(dt1.Rows[0]["max"]);
                num_fact += 1;
                if (num_fact > num_nv)
                {
                    num_nv = num_fact;
                }
                // Checks that the chosen number is not already used as an open AC reference. If it
                // is, the user is warned and 0 is returned, so callers must treat 0 as no number.
                bd.Cmd.CommandText = "select * from ecriture_comptable where ec_journal='AC' and ec_ref=@ref " +
                "and ec_exo_cpt is null";
                bd.AjouterParam("@ref", num_nv.ToString());
                DataTable dt3 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt3);
                if (dt3.Rows.Count > 0)
                {
                    MessageBox.Show("Problème dans le calcul du numéro d'enregistrement ACHAT ! Celui ci existe déjà ! " + num_nv.ToString());
                    num_nv = 0;
                }
    //société de 19 qui pense a garder de la place
                if (n == 19 && num_nv > 2060000 && Class_societe.soc_ajoute_0_fac_achat == false)
                {
                    // For agency 0 in year 19 the base is 1960000, but the upper bound can reach
                    // 2160000. Once numbers pass 2060000 they enter the range where year 20 starts
                    // under the standard scheme ((0*100+20)*100000+60000). Setting the flag in the
                    // database and in memory switches later years to the wide scheme. This opens
                    // the connection directly because ExecuteNonQuery needs an open connection,
                    // unlike DataAdapter.Fill.
                    bd.Cmd.CommandText = "update societe set soc_ajoute_0_fac_achat='O'";
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    if (new_bd)
                    {
                        bd.Cmd.Connection.Close();
                    }
                    Class_societe.soc_ajoute_0_fac_achat = true;
                }
                return num_nv;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                return 0;
            }
            finally
            {
                // Only a ClassBD built by this method is closed. A connection passed in by the
                // caller stays in whatever state it was left.
                if (new_bd)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// pour ajout num et fin annee
        /// </summary>
         public static int Calculer_num_fac_fg(DateTime date,BraleZo.BD.ClassBD bd)
       {
            // Returns the next FG journal number for the fiscal year of date, or 0 on a detected
            // duplicate or an error. The FG range sits 80000 above the agency and year base
            // instead of 60000, which is what CopierFichier reads as FG.
            try
            {
                int num_nv = 0;
                DateTime dd;
                int num = Chercher_annee_comptable(date,out dd);
                // For example, agency 1 and year 24 give (100+24)*100000+80000 = 12480000. num2 is
                // 100000 higher, at 12580000.
                num = (Class_agence.ag_id * 100 + num) * 100000 + 80000;
                bool new_bd = false;
                if (bd == null)
                {
                    new_bd = true;
                    bd = new BraleZo.BD.ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
                }
                int num2 = num + 100000;
                bd.AjouterParam("@num", num);
                bd.AjouterParam("@num2", num2);
                // Reads every numeric FG reference that has no dot or comma, without a date filter
                // or a lower bound. The num2 cap is applied in memory and the base is enforced
                // afterwards by the floor check.
                string requette = "select case when isnumeric(ec_ref)=1 then cast(ec_ref as bigint) else 0 end as tri " +
                 " from ecriture_comptable " +
                 "  where  " +
                "ec_exo_cpt is null and ec_journal='FG' "
                + " and ec_ref not like '%.%' " 
                + " and ec_ref not like '%,%' ";
               
                bd.Cmd.CommandText = requette; 
                try
                {
                    DataTable dt2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    string sel2 = "tri<" + num2;
                        if (dt2.Select(sel2).Length != 0)
                        {
                            DataTable dx = new DataTable();
                            dx = dt2.Select(sel2).CopyToDataTable();
                            // DataTable.Select accepts the Max aggregate, so this picks the row or
                            // rows holding the highest tri below num2. One of them plus one
                            // becomes the candidate.
                            sel2 = "tri>=max(tri)";
                            if (dx.Select(sel2).Length != 0)
                            {
                                num_nv = Convert.ToInt32(dx.Select(sel2)[0]["tri"]) + 1;
                            }
                            else
                            {
                                num_nv = num + 1;

                            }
                        }
                        else
                        {
                            num_nv = num + 1;
                        }
                    
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                    // On failure num_nv stays 0 and num becomes base+1. The floor below then
                    // returns base+2.
                    num = num + 1;
                }
                finally
                {
                    // The connection is closed here when it was made here. The duplicate check
                    // below still works, because DataAdapter.Fill opens a closed connection itself
                    // and closes it again afterwards.
                    if (new_bd)
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                // Floor: any candidate below the base becomes base+1. A candidate exactly equal to
                // the base is kept.
                if (num_nv < num)
                {
                    num_nv = num + 1;
                }
                // Duplicate check on the FG journal. Unlike the AC check, it has no ec_exo_cpt
                // filter, so references in closed exercises also count as taken.
                bd.Cmd.CommandText = "select * from ecriture_comptable where ec_journal='FG' and ec_ref=@ref ";
                bd.AjouterParam("@ref", num_nv.ToString());
                DataTable dt3 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt3);
                if (dt3.Rows.Count > 0)
                {
                    MessageBox.Show("Problème dans le calcul du numéro d'enregistrement FG ! Celui ci existe déjà ! " + num_nv.ToString());
                    num_nv = 0;
                }
                
                return num_nv;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                return 0;
            }
        }

         /// <summary>
         /// Returns the next sales invoice number for the fiscal year of date. The base is
         /// (agency*100 + year)*100000, with no offset, and only existing numbers strictly between
         /// the base and base+100000 count. For example, agency 2 and year 24 give a base of
         /// 22400000. A last invoice of 22400057 gives 22400058.
         /// </summary>
         public static int Calculer_num_fac_vente(DateTime date)
         {
             try
             {
                 DateTime dd;
                 int compta = Chercher_annee_comptable(date, out dd);
                 compta = (Class_agence.ag_id * 100 + compta) * 100000;
                 BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
                 string requette = "select max(fv_fac_num) from facture_vente where fv_fac_num>@num and fv_fac_num<@num2";
                 bd.Cmd.CommandText = requette;
                 bd.AjouterParam("@num", compta);
                 bd.AjouterParam("@num2", (compta + 100000));
                 try
                 {
                     if (bd.Cmd.Connection.State != ConnectionState.Open)
                     {
                         bd.Cmd.Connection.Open();
                     }
                     // When no invoice is in the range, max returns NULL and ExecuteScalar gives
                     // DBNull. Convert.ToInt32 then throws, and the catch turns the result into
                     // base+1 (22400001 in the example). The finally block always closes, even a
                     // connection that was already open before the call.
                     compta = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                 }
                 catch (Exception)
                 {
                     compta = compta + 1;
                 }
                 finally
                 {
                     bd.Cmd.Connection.Close();
                 }
                 return compta;
             }
             catch (Exception ex)
             {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                 return 0;
             }
         }

        // modif car 19 divisé par agence
         public static int Calculer_num_ecritureold()
         {
             // Returns the next ec_ag value for the current agency. The value does not depend on
             // the year. It uses its own ClassBD built from the stored settings.
             try
             {
                 int num = 1000000;
                 int num_nv=0;
                 // The base is agency*100*1000000. For example, agency 1 gives 100000000, and the
                 // range runs strictly between 100000000 and 101000000. Agency 0 uses 0 to
                 // 1000000.
                 num_nv = (Class_agence.ag_id * 100 + num_nv) * num;

                 BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
                 string requette = "select max(ec_ag) as id from ecriture_comptable where ec_ag>@num and ec_ag<@num2";
                   bd.Cmd.CommandText = requette;
                   bd.AjouterParam("@num", num_nv);
                   bd.AjouterParam("@num2", (num_nv + num));
                   DataTable dt = new DataTable();
                   bd.DataAdapter.SelectCommand = bd.Cmd;
                   bd.DataAdapter.Fill(dt);
                   // An empty range makes max return NULL, which reads as an empty string. The
                   // first number is then base+1 (100000001 for agency 1).
                   if (dt.Rows[0]["id"].ToString().Trim().Length == 0)
                   {
                       num_nv = num_nv + 1;
                   }
                   else
                   {
                       num_nv = Convert.ToInt32(dt.Rows[0]["id"]) + 1;
                   }
 
                 
                 return num_nv;
             }
             catch (Exception ex)
             {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Global.Version
);
                 return 0;
             }
         }

        // modif car 19 divisé par agence reprise 
        public static int Calculer_num_ecriture(BraleZo.BD.ClassBD bd)
        {
            // Same numbering as Calculer_num_ecritureold, but on the caller's ClassBD. The
            // caller's command text is saved here and put back in the finally block, so a query
            // the caller prepared survives this call even on error.
            string mem_requette = bd.Cmd.CommandText;
            try
            {
                int num = 1000000;
                int num_nv=0;
                num_nv = (Class_agence.ag_id * 100 + num_nv) * num;

                string requette = "select max(ec_ag) as id from ecriture_comptable where ec_ag>@num and ec_ag<@num2";
                  bd.Cmd.CommandText = requette;
                  bd.AjouterParam("@num", num_nv);
                  bd.AjouterParam("@num2", (num_nv + num));
                  DataTable dt = new DataTable();
                  bd.DataAdapter.SelectCommand = bd.Cmd;
                  bd.DataAdapter.Fill(dt);
                  if (dt.Rows[0]["id"].ToString().Trim().Length == 0)
                  {
                      num_nv = num_nv + 1;
                  }
                  else
                  {
                      num_nv = Convert.ToInt32(dt.Rows[0]["id"]) + 1;
                  }

                
                return num_nv;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global.Version
);
                return 0;
            }
            finally
            {
                bd.Cmd.CommandText = mem_requette;
            }
        }
        

        /// <summary>
        /// pour ajout num et annee
        /// </summary>
        public static int Calculer_num_ecr_valid(DateTime date, int exo_cpt)
        {

            // Returns the highest ec_num_ecr already used in the year's million-wide range, not
            // the next number. If none is used, it returns the base itself. It returns -1 on
            // error. Callers decide how to move past the returned value.
            try
            {
                int num = 0;
                int num_1 = 1000000;
                DateTime dd;
                int compta = Chercher_annee_comptable(date, out dd);
                if (exo_cpt > 0)
                {
                    // A positive exo_cpt is a four digit year that replaces the date's year. For
                    // example, 2023 gives 23 and a range of 23000000 to 23999999. Otherwise the
                    // date's fiscal year is used, for example 24 giving 24000000. The agency does
                    // not take part in this number.
                    compta = exo_cpt - 2000;
                }
                compta = compta * num_1;
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance(), 5000);
                // When no row matches, the CASE returns the @num parameter, so an empty range
                // yields the base rather than NULL. The floor after the query makes sure the
                // result is never below the base.
                string requette = "select  case when max(ec_num_ecr) is null then @num else max(ec_num_ecr) end as num  from ecriture_comptable   where  ";
                if (exo_cpt > 0)
                {
                    requette += " ec_exo_cpt=" + exo_cpt;
                }
                else
                {
                    requette += " ec_exo_cpt is null ";
                }
                requette += " and ec_num_ecr>=@num and ec_num_ecr<@num2 ";
                bd.Cmd.CommandText = requette;
                bd.AjouterParam("@num", compta);
                bd.AjouterParam("@num2", (compta + num_1));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                num = Convert.ToInt32(dt.Rows[0]["num"]);
                if (num < compta)
                {
                    num = compta;
                }
                return num;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Global.Version
);
                return -1;
            }
        }

        /// <summary>
        /// cherche la fin d'exercice comptable 
        /// </summary>
        public static int Chercher_annee_comptable(DateTime date, out DateTime fin_exercice)
        {
            // The out value starts as date, so it is defined even when the method returns 0 early
            // or after an error.
            fin_exercice = date;
            try
            {
                int num_fin_exercice = date.Year;
                // The whole exercice_comptable table is reloaded into the shared dataset on each
                // call, so the answer follows the database as it is now.
                data.exercice_comptableTableAdapter1.Fill(data.compta_paye_DataSet1.exercice_comptable);
                // ex fin d'exercice 01/01/2013 car si on met 31/12 alors 2013
                if (data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0)
                {
                    // The reference exercise is the open one (ec_cloture null) with the lowest
                    // ec_id. Its ec_fin becomes the first end date that date is compared with.
                    fin_exercice = Convert.ToDateTime(data.compta_paye_DataSet1.exercice_comptable.Select( "ec_cloture is null","ec_id asc")[0]["ec_fin"]);
                }
                if (data.compta_paye_DataSet1.exercice_comptable.Rows.Count == 0)
                {
                    MessageBox.Show("Pas d'exercice comptable défini !");
                    return 0;
                }
                if (data.compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null").Length  == 0)
                {
                    MessageBox.Show("Pas d'exercice comptable en cours  !");
                    return 0;
                }

                // A date on or before that end date belongs to the open exercise, so its end year
                // is used as is.
                if (date <= fin_exercice)
                {
                   
                    // SESSION recup fin du plus petit des exo pas 
                    num_fin_exercice = Convert.ToDateTime(data.compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null", "ec_id asc")[0]["ec_fin"]).Year;
                }
                else
                {
                    int plus = 0;
                    // A later date is moved forward one year at a time until it fits. For example,
                    // an end of 31/12/2023 and a date of 10/03/2025 give 31/12/2024 and then
                    // 31/12/2025. plus is then 2, the year is 2025, and the method returns 25 with
                    // fin_exercice set to 31/12/2025.
                    while (date > fin_exercice)
                    {
                        plus += 1;
                        fin_exercice = fin_exercice.AddYears(1);
                    }
                    // SESSION recup fin du plus petit des exo pas 
                    num_fin_exercice = Convert.ToDateTime(data.compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null", "ec_id asc")[0]["ec_fin"]).Year + plus;
                }

                //transfo en 10,11,12,13.... ( 2020 ->20 ) pour les num ( sauf compta )
                num_fin_exercice -= 2000;
                return num_fin_exercice;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return 0;
            }
        }

        /// <summary>
        /// mettre en % du poste 70 sur classe 6
        /// </summary>
        public static int Calcul_prorata(DateTime date, ClassBD ref_bd = null)
        {
            // Returns, as a whole percentage, the net credit on revenue accounts 70, 75 and 77
            // (credits minus debits) after leaving out accounts whose seventh digit is 0, divided
            // by the same net credit over all those accounts. It returns 100 when the total is 0
            // and -1 on error. With a null ref_bd a connection is made, opened and closed here. A
            // given ref_bd must already be open, because ExecuteScalar needs an open connection.
            int prorata = 100;
            ClassBD bd;
            if (ref_bd == null)
            {
                bd = new ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
            }
            else
            {
                bd = ref_bd;
            }
            try
            {
                if (ref_bd == null)
                {
                    // The connection is opened only when this method created it. A caller's
                    // ClassBD is used in whatever state it is in.
                    bd.Cmd.Connection.Open();
                }
                decimal dec_prorata = 0;
                decimal dec_total = 0;


                bd.Cmd.CommandText = "select max(ec_debut) from exercice_comptable";
                // If the latest exercise started before date, date falls in the running exercise,
                // so entries not yet tied to an exercise (ec_exo_cpt null) and dated up to date
                // are summed. Otherwise the exercise containing date is found and all its entries
                // are summed. If exercice_comptable is empty, the max is NULL and
                // Convert.ToDateTime throws, so the method returns -1.
                if (Convert.ToDateTime(bd.Cmd.ExecuteScalar()) < date) //si pas de report à nouveau
                {
                    ////////////E2////////////////
                    bd.AjouterParam("@dat", date.AddDays(1));
                    // Adding one day to @dat with a strict less-than includes entries dated on
                    // date itself. The substring test reads the seventh character of the eight
                    // digit account. For example, 70710010 has 1 there and is kept, while 70700100
                    // has 0 there and is left out of this numerator.
                    string requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt is null " +
                            " and ec_date_ecr<@dat " +
                            " and  substring(cast(ec_poste as char(8)),7,1)<>'0' ";
                    bd.Cmd.CommandText = requette;
                    dec_prorata = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////  le signe - 
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_date_ecr<@dat " +
                            " and ec_exo_cpt is null " +
                            " and  substring(cast(ec_poste as char(8)),7,1)<>'0' ";
                    bd.Cmd.CommandText = requette;
                    // Debits on the same accounts are subtracted, so dec_prorata holds the net
                    // credit of the selected revenue.
                    dec_prorata -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                    ////////////E2////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt is null " +
                            " and ec_date_ecr<@dat ";
                    bd.Cmd.CommandText = requette;
                    // Same sums without the seventh digit filter. dec_total is the net credit of
                    // all revenue accounts, the denominator of the ratio.
                    dec_total = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_date_ecr<@dat " +
                            " and ec_exo_cpt is null ";
                       
                    bd.Cmd.CommandText = requette;
                    dec_total -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                }
                else  // si report a nouveau
                {
                    bd.AjouterParam("@dat", date);
                    bd.Cmd.CommandText = "select ec_id from exercice_comptable where ec_debut<=@dat " +
                        " and ec_fin>=@dat ";
                    // Id of the exercise whose start and end enclose date. If none does,
                    // ExecuteScalar gives null, which Convert.ToInt16 turns into 0, so the sums
                    // then cover ec_exo_cpt = 0.
                    int exo = Convert.ToInt16(bd.Cmd.ExecuteScalar());
                    // The @dat parameter is reused: its value switches from the date to the
                    // exercise id, which the four following queries compare with ec_exo_cpt. These
                    // sums have no date limit, so the whole exercise counts.
                    bd.Cmd.Parameters["@dat"].Value = exo;
                    ////////////E2////////////////

                    string requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                          " from ecriture_comptable where ec_deb_cred='C' " +
                          " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                          " or (ec_poste>=75000000 and ec_poste<76000000) " +
                          " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                          " and ec_exo_cpt=@dat " +
                          " and  substring(cast(ec_poste as char(8)),7,1)<>'0' ";
                    bd.Cmd.CommandText = requette;
                    dec_prorata = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat " +
                            " and  substring(cast(ec_poste as char(8)),7,1)<>'0' ";
                    bd.Cmd.CommandText = requette;
                    dec_prorata -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                    ////////////E2////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat ";
                    bd.Cmd.CommandText = requette;
                    dec_total = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat ";
                    bd.Cmd.CommandText = requette;
                    dec_total -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                }
                if (dec_total != 0)
                {
                    // The ratio is rounded to a whole percent with midpoints going away from zero.
                    // For example, 80000 over 100000 gives 80, 2 over 3 gives 67, and 82.5 gives
                    // 83.
                    prorata = (int)Math.Round(dec_prorata / dec_total * new decimal(100), 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    prorata = 100;
                }
                return prorata;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return -1;
            }
            finally
            {
                if (ref_bd == null)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// mettre en % du poste 70 sur classe 6 en tenant compte du carburant
        /// </summary>
        public static int Calcul_prorata_avec_carbu(DateTime date, ClassBD ref_bd = null)
        {
            // Same ratio as Calcul_prorata, but the numerator also keeps accounts 70700102,
            // 70700103 and 70700106 to 70700109. The seventh digit filter alone would leave them
            // out, since their seventh digit is 0. Account 70700100 is kept as well for a station
            // company whose fuel family posts to it. The denominator is unchanged.
            int prorata = 100;
            ClassBD bd;
            if (ref_bd == null)
            {
                bd = new ClassBD(Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
            }
            else
            {
                bd = ref_bd;
            }
            try
            {
                if (ref_bd == null)
                {
                    bd.Cmd.Connection.Open();
                }
                decimal dec_prorata = 0;
                decimal dec_total = 0;
                bool carbu_0100 = false;
                // Only the first family whose label starts with CARBURANT is examined. Its product
                // account is compared as text with 70700100.
                bd.Cmd.CommandText = "select * from famille where fam_libelle like 'CARBURANT%'";
                DataTable dte_cp=new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dte_cp);
                if (dte_cp.Rows.Count > 0)
                {
                    if (dte_cp.Rows[0]["fam_poste_produit"].ToString() == "70700100")
                    {
                        carbu_0100 = true;
                    }
                }
                
                
                bd.Cmd.CommandText = "select max(ec_debut) from exercice_comptable";
                if (Convert.ToDateTime(bd.Cmd.ExecuteScalar()) < date) //si pas de report à nouveau
                {
                    ////////////E2////////////////
                    bd.AjouterParam("@dat", date.AddDays(1));
                    // The explicit account list is joined to the seventh digit test with OR inside
                    // one parenthesis. The parenthesis is closed only after the optional 70700100
                    // term, so that term stays inside the same OR group.
                    string requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt is null " +
                            " and ec_date_ecr<@dat " +
                            " and  (substring(cast(ec_poste as char(8)),7,1)<>'0' " +
                            " or  ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 " +
                            " or  ec_poste =70700109 ";
                            // The single & evaluates both operands, but on bool it gives the same
                            // result as &&. 70700100 is added only when the company type is
                            // exactly station and the fuel family posts there.
                            if (Class_societe._type_societe == "station" & carbu_0100)
                            {
                                requette += " or  ec_poste =70700100 ";
                            }
                            requette +=" )";
                    bd.Cmd.CommandText = requette;
                    dec_prorata = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////  le signe - 
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_date_ecr<@dat " +
                            " and ec_exo_cpt is null " +
                             " and  (substring(cast(ec_poste as char(8)),7,1)<>'0' " +
                            " or  ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 " +
                            " or  ec_poste =70700109 ";
                            if (Class_societe._type_societe == "station" & carbu_0100)
                            {
                                requette += " or  ec_poste =70700100 ";
                            }
                            requette +=" )";
                    bd.Cmd.CommandText = requette;
                    dec_prorata -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                    ////////////E2////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt is null " +
                            " and ec_date_ecr<@dat ";
                    bd.Cmd.CommandText = requette;
                    dec_total = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_date_ecr<@dat " +
                            " and ec_exo_cpt is null ";
                       
                    bd.Cmd.CommandText = requette;
                    dec_total -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                }
                else  // si report a nouveau
                {
                    bd.AjouterParam("@dat", date);
                    bd.Cmd.CommandText = "select ec_id from exercice_comptable where ec_debut<=@dat " +
                        " and ec_fin>=@dat ";
                    int exo = Convert.ToInt16(bd.Cmd.ExecuteScalar());
                    bd.Cmd.Parameters["@dat"].Value = exo;
                    ////////////E2////////////////

                    string requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                          " from ecriture_comptable where ec_deb_cred='C' " +
                          " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                          " or (ec_poste>=75000000 and ec_poste<76000000) " +
                          " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                          " and ec_exo_cpt=@dat " +
                          " and  (substring(cast(ec_poste as char(8)),7,1)<>'0' " +
                          " or  ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 " +
                          " or  ec_poste =70700109 ";
                    if (Class_societe._type_societe == "station" & carbu_0100)
                    {
                        requette += " or  ec_poste =70700100 ";
                    }
                    requette +=" )";
                    bd.Cmd.CommandText = requette;
                    dec_prorata = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat " +
                            " and  (substring(cast(ec_poste as char(8)),7,1)<>'0' " +
                            " or  ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108 " +
                            " or  ec_poste =70700109 ";
                    if (Class_societe._type_societe == "station" & carbu_0100)
                    {
                        requette += " or  ec_poste =70700100 ";
                    }
                    requette +=" )";
                    bd.Cmd.CommandText = requette;
                    dec_prorata -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                    ////////////E2////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='C' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat ";
                    bd.Cmd.CommandText = requette;
                    dec_total = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); //sans les A-Nouveaux mais avec les 769000000

                    ////////////D///////////////////
                    requette = "select case when sum(ec_montant) is null then 0 else sum(ec_montant) end " +
                            " from ecriture_comptable where ec_deb_cred='D' " +
                            " and ( (ec_poste>=70000000 and ec_poste<71000000) " +
                            " or (ec_poste>=75000000 and ec_poste<76000000) " +
                            " or (ec_poste>=77000000 and ec_poste<78000000) ) " +
                            " and ec_exo_cpt=@dat ";
                    bd.Cmd.CommandText = requette;
                    dec_total -= Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                }
                if (dec_total != 0)
                {
                    prorata = (int)Math.Round(dec_prorata / dec_total * new decimal(100), 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    prorata = 100;
                }
                return prorata;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return -1;
            }
            finally
            {
                if (ref_bd == null)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// faire les dsn
        /// </summary>
        public static  void LancerDSN(Form formparent)
        {
            // Opens the DSN module as an MDI child of formparent. The form class is loaded at run
            // time from BraleZo.DSN.dll and receives a new ClassBD built from the stored settings.
            try
            {
                // A missing IDCC or APE code only brings up a message. The method goes on and
                // opens the DSN form anyway.
                if (PAYE.Class_infos_paye._code_idcc .ToString().Trim().Length<4)
                {
                    MessageBox.Show("Vous devez renseigner le code IDCC ( code convention collective)");
                }
                if (PAYE.Class_infos_paye._code_ape.Trim().Length < 5)
                {
                    MessageBox.Show("Vous devez renseigner le code APE");
                }
                // LoadFrom with a bare file name resolves against the current directory, so the
                // DLL must be found there. A missing file or type throws and ends in the catch,
                // which logs the error.
                Assembly ass = Assembly.LoadFrom("BraleZo.DSN.dll");
                Type frm = ass.GetType("BraleZo.DSN.Forms.FormAccueil");
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
                // The form type must have a constructor taking a single ClassBD. If the created
                // object is not a Form, the as cast yields null and nothing is shown.
                Form frm2 = Activator.CreateInstance(frm, new object[] { bd }) as Form;
                if (frm2 != null)
                {
                    frm2.MdiParent = formparent;
                    frm2.Show();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Global.Version
);
            }
        }

        /// <summary>
        /// recup des caractères interdit pour nom fichier
        /// </summary>
        public static string NormaliserNomFichier(string fic)
        {
            // Characters Windows refuses in file names become underscores, quotes become spaces, é
            // and è become e, and ° becomes a space. For example, Fac 12/03: O'Neil gives Fac
            // 12_03_ O Neil.
            return fic.Replace("]", "_").Replace("[", "_").Replace("*", "_").Replace("/", "_").Replace(":", "_").Replace("?", "_")
                .Replace("<", "_").Replace(">", "_").Replace("|", "_").Replace("'", " ").Replace("\"", " ").Replace("\\", "_").Replace("=", "_")
                .Replace("é","e").Replace("è","e").Replace("°"," ").Replace("*", " ");
        }

        public static decimal Arrondir(decimal x, int numerator, int denominator)
        {
            try
            {
                // new decimal(20,0,0,false,1) is 2.0, so half a step is added before truncating toward zero.
                // Then the remainder modulo numerator is removed, which rounds to the nearest
                // numerator/denominator step. For example, 1.23 with 5/100 gives 123+2.5 → 125 →
                // 1.25, and 1.22 gives 124 → 120 → 1.20. x*denominator must fit in int.
                int unrounded = (int)Math.Truncate(x * denominator + (decimal)(Math.Sign(x) * numerator) / new decimal(20, 0, 0, false, (byte)1));
                // For negative x, Math.Sign subtracts the half step, and C# remainder keeps the
                // sign of the dividend, so rounding is symmetric. For example, -1.22 with 5/100
                // gives -124.5, then -124, then -124 - (-4) = -120, which is -1.20.
                return (decimal)(unrounded - unrounded % numerator) / (decimal)denominator;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return 0;
            }
        }

        public static bool CopierFichier(string fournisseur,int num_fac,DateTime date)
        {
            try
            {
                // The number read without the current agency's digits (agency * 10000000), so the
                // year and the journal digit sit at the same places for every agency. For
                // example, agency 1 and 12480001 give 2480001.
                string chiffres = (num_fac - Class_agence.ag_id * 10000000).ToString();
                OpenFileDialog dlg = new OpenFileDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string origine = dlg.FileName;
                    // EndsWith here is case-sensitive, so a file named with .PDF in capitals is
                    // refused.
                    if (!origine.EndsWith(".pdf"))
                    {
                        MessageBox.Show("Vous devez enregistrer un fichier pdf");
                        return false;
                    }
                    if (Class_parametres._bd_docs.Trim().Length > 0)
                    {
                        FileInfo fileInfo = new FileInfo(origine);
                        // The size is counted in thousands of bytes with integer division. A file
                        // of 300999 bytes counts as 300 and passes without the question, while
                        // 301000 bytes count as 301 and trigger it.
                        long taille = fileInfo.Length / 1000;
                        long max_taille = 300;
                        if (taille > max_taille)
                        {
                            if (MessageBox.Show("Le fichier " + origine + " est relativement gros : " + taille.ToString() + " ko.\nL'idéal serait qu'il fasse moins de " + max_taille + " ko...\nIl faudrait le renumériser si possible afin de diminuer l'espace qu'il prend...\nVoulez vous quand même enregistrer ce fichier ?",
                                "Taille de fichier trop importante", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                MessageBox.Show("Enregistrement annulé");
                                return false;

                            }
                        }

                        string reference = "FG";
                        // The third digit of the number without its agency decides the journal.
                        // 8 comes from the FG offset 80000 and anything else counts as AC. This
                        // holds while that number starts with a two digit year.
                        if (chiffres.Substring(2, 1) == "8")
                        {
                            reference = "FG";
                        }
                        else
                        {
                            reference = "AC";
                        }
                        byte[] binaryData = System.IO.File.ReadAllBytes(origine);
                        ClassBD bd = new ClassBD(Get_bd_type(), Class_parametres._bd_docs, Get_serveur(), Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            // Insert or update keyed on fic_numero, so saving again for the same
                            // invoice number replaces the stored PDF, date, type and supplier
                            // instead of adding a second row.
                            bd.Cmd.CommandText = " if not exists (select fic_numero from fichier where fic_numero=@fic_numero) " +
                                " insert into fichier (fic_Extension,fic_Content,fic_date,fic_numero,fic_type,fic_fournisseur) " +
                                " values " +
                                " (@fic_Extension,@fic_Content,@fic_date,@fic_numero,@fic_type,@fic_fournisseur) " +
                                " else update fichier set fic_Extension=@fic_Extension,fic_Content=@fic_Content,fic_date=@fic_date,fic_numero=@fic_numero,fic_type=@fic_type,fic_fournisseur=@fic_fournisseur " +
                                " where fic_numero=@fic_numero ";
                            string four = fournisseur.Trim();
                            // The supplier name is trimmed and cut to its first 30 characters
                            // before being stored.
                            if (four.Length > 30)
                            {
                                four = four.Substring(0, 30);
                            }
                            bd.AjouterParam("@fic_Extension", "pdf");
                            bd.AjouterParam("@fic_Content", binaryData);
                            bd.AjouterParam("@fic_date", date);
                            bd.AjouterParam("@fic_numero", num_fac);
                            bd.AjouterParam("@fic_type", reference);
                            bd.AjouterParam("fic_fournisseur", four);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Connection.Close();
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                            return false;
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        //copier les fichiers image dans c:\gc\factures
                        MessageBox.Show("Enregistrement en fichier dans gc\\factures");
                        string rep = "";
                        // A server of . means the database runs on this machine, so the local
                        // folder is used. Otherwise the X: drive must exist, and the method stops
                        // with false if it does not.
                        if (Class_var.Get_serveur() == ".") // pas chemin complet c://
                        {
                            rep = "c:\\gc\\factures\\";
                        }
                        else
                        {
                            rep = "x:\\";
                            if (!Directory.Exists(rep))
                            {
                                MessageBox.Show("Le lecteur réseau 'X' vers le serveur 'c:\\gc\\factures' n'a pas été créé ! Veuillez contacter votre fournisseur !");
                                return false;
                            }
                        }


                        //nom de la societe
                        rep = rep + Class_societe._nom_courant.Trim().Replace("/", "_").Replace("'", "_") + "\\";
                        //pour 2014 ne plus mettre 2 premiers chiffres
                        rep = rep + "20" + chiffres.Substring(0, 2) + "\\";
                        //FG ou AC
                        string fg_fa = "";
                        if (chiffres.Substring(2, 1) == "8")
                        {
                            fg_fa = "FG";
                        }
                        else
                        {
                            fg_fa = "AC";
                        }
                        rep = rep + fg_fa;
                        // The folder is built as root, company, 20 plus the two year digits, then
                        // FG or AC, and is created when missing. For example, company ABC, agency
                        // 1, number 12480001 and supplier Dupont give
                        // c:\gc\factures\ABC\2024\FG\FG_12480001_Dupont.pdf.
                        if (!Directory.Exists(rep))
                        {
                            Directory.CreateDirectory(rep);
                        }
                        //nom du fichier
                        string fichier = rep + "\\" + fg_fa + "_" + num_fac.ToString() + "_" + fournisseur.Trim().Replace("/", "_").Replace("'", "_") + ".pdf";
                        if (File.Exists(fichier))
                        {
                            if (MessageBox.Show("Un fichier existe déjà pour cette facture, voulez vous l'écraser ?",
                                "FICHIER EXISTANT", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                MessageBox.Show("Enregistrement annulé");
                                return false;
                            }
                        }

                        //copie du fichier
                        File.Copy(origine, fichier, true);
                    }
                    MessageBox.Show("Enregistrement de la facture " + num_fac.ToString() + " effectué avec succès");
                    return true;
                }
                else
                {
                    MessageBox.Show("Enregistrement annulé");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                return false;
            }
        }

        public static void VisualiserFichier(int num_fac)
        {
            try
            {
                // The year and the journal are read as CopierFichier reads them.
                string chiffres = (num_fac - Class_agence.ag_id * 10000000).ToString();
                if (Class_parametres._bd_docs.Trim().Length > 0)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Get_bd_type(), Class_parametres._bd_docs, Get_serveur(), Get_instance());
                    bd.Cmd.CommandText = "select * from fichier where fic_numero=@id";
                    bd.AjouterParam("@id", num_fac);
                    DataTable dte = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dte);
                    if (dte.Rows.Count > 0)
                    {
                        // The stored PDF is written to a folder under c:\gc\factures named after
                        // the company, whatever the server is. The file name is built from type,
                        // number and supplier, and any earlier file with that name is overwritten.
                        string rep_gc = "c:\\gc\\factures\\" + Class_societe._nom_courant.Trim().Replace("/", "_").Replace("'", "_");
                        if (!Directory.Exists(rep_gc))
                        {
                            Directory.CreateDirectory(rep_gc);
                        }
                        rep_gc += "\\";
                        string reference = dte.Rows[0]["fic_type"].ToString() + "_" + dte.Rows[0]["fic_numero"].ToString() + "_" + dte.Rows[0]["fic_fournisseur"].ToString();
                        string ext = dte.Rows[0]["fic_Extension"].ToString();
                            byte[] binaryData = (byte[])dte.Rows[0]["fic_Content"];
                            string chemin = rep_gc + reference + "." + ext;
                            System.IO.File.WriteAllBytes(chemin, binaryData);
                            // Process.Start with a file path opens it in the program Windows
                            // associates with its extension.
                            System.Diagnostics.Process.Start(chemin);
                    }
                    else
                    {
                        MessageBox.Show("Le document original n'a pas été enregistré !");
                    }
                }
                else
                {

                    //copier les fichiers image dans c:\gc\factures
                    string rep = "";
                    if (Class_var.Get_serveur() == ".") // pas chemin complet c://
                    {
                        rep = "c:\\gc\\factures\\";
                    }
                    else
                    {
                        rep = "x:\\";
                        if (!Directory.Exists(rep))
                        {
                            MessageBox.Show("Le lecteur réseau 'X' vers le serveur 'c:\\gc\\factures' n'a pas été créé ! Veuillez contacter votre fournisseur !");
                            return;
                        }
                    }


                    //nom de la societe
                    rep = rep + Class_societe._nom_courant.Trim().Replace("/", "_").Replace("'", "_") + "\\";
                    //pour 2014 ne plus mettre 2 premiers chiffres
                    rep = rep + "20" + chiffres.Substring(0, 2) + "\\";
                    //FG ou AC
                    string fg_fa = "";
                    if (chiffres.Substring(2, 1) == "8")
                    {
                        fg_fa = "FG";
                    }
                    else
                    {
                        fg_fa = "AC";
                    }
                    rep = rep + fg_fa;

                    if (!Directory.Exists(rep))
                    {
                        MessageBox.Show("Le repertoire n'existe pas !");
                        return;
                    }
                    bool trouve = false;
                    // Every file in the folder whose path starts with the journal and number
                    // prefix is opened, so several files saved for one invoice all open.
                    foreach (string rec in Directory.GetFiles(rep))
                    {
                        if (rec.StartsWith(rep + "\\" + fg_fa + "_" + num_fac.ToString()))
                        {
                            trouve = true;
                            System.Diagnostics.Process.Start(rec);
                        }
                    }
                    if (!trouve)
                    {
                        MessageBox.Show("Le document original n'existe pas !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
            }
        }

         /// <summary>
         /// Shows the order a transaction needs with ClassBD. The connection is opened before
         /// BeginTransaction, the command receives the transaction before it runs, Commit follows
         /// the work, and Rollback in the catch undoes it when any step fails.
         /// </summary>
         private void Exple_transaction()
         {

             BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD( Get_bd_type(), Get_catalog(), Get_serveur(), Get_instance());
             bd.Cmd.CommandText = "";
             bd.Cmd.Connection.Open();
             bd.Trans = bd.Cmd.Connection.BeginTransaction();
             bd.Cmd.Transaction = bd.Trans;
             try
             {
                 bd.AjouterParam("@", DBNull.Value);
                 bd.Cmd.Parameters["@"].Value = 0;
                 bd.Cmd.ExecuteNonQuery();
                 bd.Trans.Commit();

                 bd.Cmd.Connection.Close();
             }
             catch (Exception ex)
             {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+Global.Version
);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
             }
             finally
             {
                 bd.Cmd.Connection.Close(); //précaution éventuelle : redondante avec le code précédent
             }
         }
    }
}

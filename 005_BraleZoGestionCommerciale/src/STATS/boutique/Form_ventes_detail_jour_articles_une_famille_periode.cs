/*
 * Shows, for one product family and a date range, how many units of each article were sold in each
 * cash session whose closing time falls in that range, with one grid column per session. On load,
 * Raz fills the agency and family lists and sets a date span of about one month ending on the last
 * day of the previous month. The OK button runs Charger_donnees, which rebuilds the session
 * columns and the article rows from the database. The agency drop-down only sets _ag_id, which
 * Charger_donnees reads on its next run. Printing and Excel export use whatever the grid shows at
 * that moment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.BD;

using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_ventes_detail_jour_articles_une_famille_periode : Form
    {
        /// <summary>
        /// Each of these totals is reset to zero at the start of every Charger_donnees run.
        /// </summary>
        private double tot_qte;
        private double tot_ht;
        private double tot_tva;
        /// <summary>
        /// Filled by Charger_agences from the agence table and used to map an agency name to its
        /// ag_id and back again.
        /// </summary>
        public DataTable dt_agence = new DataTable();
        /// <summary>
        /// -1 means all agencies (the TOUTES entry). Any other value is the ag_id of the selected
        /// agency. It starts at -1, so the first load takes the all-agencies path.
        /// </summary>
        public int _ag_id = -1;

        #region constructeurs
        public Form_ventes_detail_jour_articles_une_famille_periode()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls created there already exist when the
            // form is passed in.
            Class_var.Appliquer_couleur(this);
        }

        #endregion

        /// <summary>
        /// Finds the selected name in dt_agence. Single quotes are doubled so the DataTable.Select
        /// filter stays valid: O'Neil becomes 'O''Neil'.
        /// </summary>
        protected virtual void Selection_agence()
        {
            if (agence_toolStripComboBox1.SelectedItem.ToString() != "TOUTES")
                _ag_id = Convert.ToInt32(dt_agence.Select("ag_nom_courant='" + agence_toolStripComboBox1.SelectedItem.ToString().Replace("'", "''") + "'")[0]["ag_id"]);
            else
                _ag_id = -1;
        }

        private void Charger_agences()
        {
            try
            {
                ClassBD clas_bd = new ClassBD(Class_var.Get_bd_type(),
                                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                clas_bd.Cmd.CommandText = "select * from agence";
                clas_bd.DataAdapter.SelectCommand = clas_bd.Cmd;
                // If the table is empty, the agency button is hidden, so _ag_id stays at -1 and
                // every load covers all agencies.
                clas_bd.DataAdapter.Fill(dt_agence);
                if (dt_agence.Rows.Count == 0)
                    agence_toolStripDropDownButton1.Visible = false;
                else
                {
                    foreach (DataRow row in dt_agence.Rows)
                        agence_toolStripComboBox1.Items.Add(row["ag_nom_courant"].ToString());
                    // TOUTES is added after the real names. Because the combo box is Sorted, it
                    // appears in alphabetical position, not at the end.
                    agence_toolStripComboBox1.Items.Add("TOUTES");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Raz()
        {
            try
            {
                Charger_agences();

                // The ID, Référence and Désignation columns are marked Fixed in the designer. This
                // keeps them visible while scrolling across many session columns.
                ultraGrid.DisplayLayout.UseFixedHeaders = true;
                this.familleTableAdapter.Fill(this.gestion_comm.famille);
                // Subtracting the day of the month from today gives the last day of the previous
                // month.
                fin_ultraDateTimeEditor2.DateTime = DateTime.Now.Date.AddDays(-DateTime.Now.Day);
                // The start date is one month before the end date, plus one day. For an end date
                // of 31 March, AddMonths(-1) gives the end of February, and adding one day gives 1
                // March.
                deb_ultraDateTimeEditor1.DateTime = fin_ultraDateTimeEditor2.DateTime.AddMonths(-1).AddDays(1);
                this.ActiveControl = deb_ultraDateTimeEditor1;
                deb_ultraDateTimeEditor1.SelectAll();


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_donnees()
        {
            try
            {

                // No family is selected, so the method stops before clearing or rebuilding the
                // grid.
                if (fam_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une famille");
                    fam_comboBox1.Focus();
                    return;
                }
                tot_qte = 0;
                tot_ht = 0;
                tot_tva = 0;
                // Rows are cleared first. The columns they fill are removed just below.
                ultraDataSource1.Rows.Clear();

                ClassBD clas_bd = new ClassBD(Class_var.Get_bd_type(),
                                              Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DateTime deb = deb_ultraDateTimeEditor1.DateTime.Date;
                // Adding one day makes the upper bound exclusive while still covering the whole
                // last day. A span of 1 to 31 March becomes cais_fin >= 1 March 00:00 and < 1
                // April 00:00.
                DateTime fin = fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1);
                clas_bd.AjouterParam("@deb", deb);
                clas_bd.AjouterParam("@fin", fin);



                // Indexes 0 to 3 are the designer columns (ID, Référence, Désignation, qte). Every
                // column from index 4 on is a session column from the previous load and is removed
                // here, so columns do not pile up over repeated loads.
                int i = 4;
                while (ultraDataSource1.Band.Columns.Count > i)
                    ultraDataSource1.Band.Columns.RemoveAt(i);

                DataTable ldt = new DataTable();
                if (_ag_id < 0)
                {
                    Text = "VENTES/ARTICLES/FAMILLE/PERIODE ";
                    if (Class_params.caisse)
                    {

                        clas_bd.Cmd.CommandText = "select cais_id,cais_fin from caisse where cais_fin>=@deb and cais_fin<@fin";
                        clas_bd.DataAdapter.SelectCommand = clas_bd.Cmd;
                        clas_bd.DataAdapter.Fill(ldt);

                        foreach (DataRow row_caisse in ldt.Rows)
                            ultraDataSource1.Band.Columns.Add("c_" + row_caisse["cais_id"].ToString(), typeof(decimal));


                        // The family id comes from the combo box ValueMember, fam_id.
                        clas_bd.AjouterParam("@fam", Convert.ToInt16(fam_comboBox1.SelectedValue));
                        // Results are grouped per article and session and ordered by label, then
                        // art_id. This keeps all rows of one article next to each other, which the
                        // loop below relies on: it opens a new grid row only when art_id changes.
                        clas_bd.Cmd.CommandText = " select art_id,art_libelle, v_caisse   ,sum( v_qte) as qte " +
                                                    " from vente join article on art_id=v_art " +
                                                    " join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin " +
                                                    " and v_famille=@fam " +
                                                    " group by art_id,art_libelle,v_caisse " +
                                                    " order by art_libelle , art_id ,v_caisse ";





                        clas_bd.DataAdapter.SelectCommand = clas_bd.Cmd;
                        DataTable dt = new DataTable();
                        clas_bd.DataAdapter.Fill(dt);

                        // Starts at 0, so the first result row with a nonzero art_id opens a grid
                        // row.
                        int _art_id = 0;
                        Infragistics.Win.UltraWinDataSource.UltraDataRow drow = null;
                        foreach (DataRow row in dt.Rows)
                        {
                            if (Convert.ToInt32(row["art_id"]) != _art_id)
                            {
                                _art_id = Convert.ToInt32(row["art_id"]);
                                // Reuses the same clas_bd connection to read the article's full
                                // label and reference.
                                ClassArticle article = new ClassArticle(_art_id, false, clas_bd);
                                drow = ultraDataSource1.Rows.Add();
                                drow["ID"] = _art_id;
                                drow["Désignation"] = article.libelle_complet;
                                drow["Référence"] = article.ref0;
                            }
                            // Puts the summed quantity in the matching session column. Sessions
                            // with no sale of this article leave that cell empty.
                            drow["c_" + row["v_caisse"].ToString()] = row["qte"];

                        }
                    }
                }
                else
                {
                    // When an agency is selected, only the window title changes, adding the agency
                    // name taken from dt_agence.
                    Text = "VENTES/ARTICLES/FAMILLE/PERIODE " + dt_agence.Select("ag_id=" + _ag_id.ToString())[0]["ag_nom_courant"].ToString();
                }
                if (Class_params.caisse)
                {

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugco in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {

                        ugco.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        if (ugco.Key.StartsWith("c_"))
                        {
                            // Removing the c_ prefix gives the cais_id. That id is used to find
                            // the session's closing date in ldt, which was filled with the same
                            // sessions that created these columns.
                            DateTime date_caisse = Convert.ToDateTime(ldt.Select("cais_id=" + ugco.Key.Replace("c_", ""))[0]["cais_fin"]);
                            // The header shows the day of the week on one line and the day/month
                            // below it.
                            ugco.Header.Caption = Class_var.JourSemaine(date_caisse) + "\n" + date_caisse.ToString("dd/MM");
                            ugco.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            // Format "0" shows quantities without decimals.
                            ugco.Format = "0";
                            ugco.Width = 100;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Imprimer()
        {
            try
            {
                string titre = "Ventes des articles de la famille " + fam_comboBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                int marge = 30;
                // PrintDocument margins are in hundredths of an inch, so 30 is about 0.3 inch on
                // each side.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;

                ultraGridPrintDocument1.DocumentName = titre;
                ultraGridPrintDocument1.Header.TextCenter = titre;

                // The two leading line breaks push the left and right header texts below the line
                // of the centred title.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";

                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Now.ToShortDateString();

                // printDialog1 is linked to ultraGridPrintDocument1 in the designer, so the
                // printer chosen in the dialog is the one Print uses.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Excel()
        {
            try
            {
                string nom_fichier = "Ventes des articles de la famille " + fam_comboBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // Short date strings can contain slashes, which are not allowed in file names.
                nom_fichier=nom_fichier.Replace("/", "_");
                saveFileDialog1.DefaultExt = ".xlsx";
                saveFileDialog1.FileName = nom_fichier;
                
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Computed values are written instead of formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Form_ventes_articles_une_famille_periode_Load(object sender, EventArgs e)
        {
            Raz();
        }


        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

       

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

       

        /// <summary>
        /// Return moves focus from start date to end date, then to the family, then to OK.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                fin_ultraDateTimeEditor2.Focus();
        }

        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                fam_comboBox1.Focus();
        }

        private void fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus goes to OK only once a family is chosen, matching the check in
            // Charger_donnees.
            if (e.KeyCode == Keys.Return && fam_comboBox1.SelectedItem != null)
                valid_period_ultraButton1.Focus();
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_donnees();
        }

        /// <summary>
        /// The form has KeyPreview set, so Ctrl+P and Ctrl+X reach this handler whichever control
        /// has focus. SuppressKeyPress stops the keystroke from also reaching that control, for
        /// example as a cut.
        /// </summary>
        private void Form_ventes_articles_une_famille_periode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                e.SuppressKeyPress = true;
                Imprimer();
            }
            else
            {
                if (e.KeyCode == Keys.X && e.Control)
                {
                    e.SuppressKeyPress = true;
                    Excel();
                }
            }
        }
        /// <summary>
        /// Changing the agency does not reload the grid. The new _ag_id takes effect on the next
        /// OK.
        /// </summary>
        protected void agence_toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selection_agence();
        }

    }
}

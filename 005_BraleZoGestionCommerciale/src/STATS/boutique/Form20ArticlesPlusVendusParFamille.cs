/*
 * Lists the best-selling articles over a date range, keeping the top N per family, group or
 * universe, ranked by quantity, revenue before tax or margin. Charger runs one SQL query that sums
 * sales per article and sorts by the chosen grouping level, then by the chosen measure in
 * descending order. It then walks the result, keeps the first N rows of each consecutive run of
 * the same label, and shades grid rows alternately by group. On load, Raz sets the defaults, and
 * the OK button calls Charger. Printing and Excel export use the grid as it stands, with titles
 * built from the measure and dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form20ArticlesPlusVendusParFamille : Form
    {
        /// <summary>
        /// Background colours swapped each time the grouping label changes in the grid; coul_norm
        /// is also the colour before the first swap.
        /// </summary>
        Color coul_alt = Color.Gainsboro, coul_norm = Color.White;
        public Form20ArticlesPlusVendusParFamille()
        {
            InitializeComponent();
        }

        private void Raz()
        {
            try
            {
                // Both dates default to today; because Charger pushes the end bound to the next
                // midnight, a first load covers the whole of today.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                // Index 0 is "Quantité", so ranking defaults to quantity; Charger, Imprimer and
                // Excel all read SelectedIndex to pick the measure.
                type_comboBox1.SelectedIndex = 0;

                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                // Errors are handed to ClassErreur with the current company name and Program.maj
                // instead of being rethrown, so the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // Clearing first makes each OK click replace the previous result rather than
                // append to it.
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive: with an end date of 10/04, @fin becomes 11/04 00:00,
                // so a sale at 10/04 23:59 still passes the "< @fin" test.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                fin = fin.Date;
                fin = fin.AddDays(1);
                bd.AjouterParam("@fin", fin);

                // When art_capacite is null or 0 the label is the article label alone; otherwise
                // the capacity and unit are appended. Margin is the sum of v_ht minus v_pruht per
                // sale.
                bd.Cmd.CommandText = " select  art_id ,fam_libelle ,groupe_libelle, ft_libelle as univers  "
                    + " , CASE WHEN art_capacite IS NULL THEN art_libelle WHEN art_capacite = 0 THEN art_libelle ELSE " +
                                "article.art_libelle + ' ' + CAST(art_capacite AS varchar(8)) + ' ' + art_unite " +
                                " END AS art_libelle "

                    + " ,sum(v_qte) as qte, sum(v_ht) as ht ,sum(v_ht-v_pruht) as marge  from ";

                // Inner joins drop sales whose article or family is not found; the left joins keep
                // articles whose family has no group or universe, with those labels null. Only
                // rows where v_imput is null are counted.
                bd.Cmd.CommandText += " vente " +
                " join article on art_id=v_art " +
                " join famille on fam_id=art_famille " +
                " left join groupe on fam_groupe=groupe_id " +
                " left join famille_total on ft_id=groupe_famille_total " +
                " where " +
                " v_imput is null and ";
                // When Class_parametres._caisse is set, a sale is selected by the cais_fin of its
                // caisse falling in the range, not by its own v_date.
                if (Class_parametres._caisse)
                    bd.Cmd.CommandText += " v_caisse in (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin) ";
                else
                    bd.Cmd.CommandText += " v_date>=@deb and v_date<@fin ";

                // art_capacite, art_libelle and art_unite are grouped on because the CASE label
                // expression uses them.
                bd.Cmd.CommandText += " group by art_id ,fam_libelle ,groupe_libelle, ft_libelle,art_capacite,art_libelle,art_unite ";

                // Each ORDER BY ends with a comma that the measure column appended below
                // completes; sorting by the grouping labels keeps each group's rows contiguous,
                // which the top-N loop relies on.
                if (famille_radioButton1.Checked)
                    bd.Cmd.CommandText += " order by ft_libelle,groupe_libelle,fam_libelle, ";
                else if (groupe_radioButton1.Checked)
                    bd.Cmd.CommandText += " order by ft_libelle,groupe_libelle, ";
                else if (univers_radioButton1.Checked)
                    bd.Cmd.CommandText += " order by ft_libelle,";

                if (type_comboBox1.SelectedIndex == 0)
                    bd.Cmd.CommandText += " qte";
                else if (type_comboBox1.SelectedIndex == 1)
                    bd.Cmd.CommandText += " ht";
                else if (type_comboBox1.SelectedIndex == 2)
                    bd.Cmd.CommandText += " marge";


                // Descending order puts the strongest articles first in each group, so keeping the
                // first N rows keeps the top N.
                bd.Cmd.CommandText += " desc";

                DataTable dt = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // The mask "nnn" limits the count to three digits, so at most 999; the designer
                // default is 20.
                int max = Convert.ToInt32(nbre_ultraMaskedEdit1.Value);
                // chaine holds the previous row's label; starting it at "-1" makes the first row
                // count as a new group.
                string chaine = "-1";
                int rang = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // The label that delimits a group follows the checked radio button, matching
                    // the ORDER BY built above.
                    string etq = dr["fam_libelle"].ToString().Trim();
                    if (univers_radioButton1.Checked)
                    {
                        etq = dr["univers"].ToString().Trim();
                    }
                    else if (famille_radioButton1.Checked)
                    {
                        etq = dr["fam_libelle"].ToString().Trim();
                    }
                    else if (groupe_radioButton1.Checked)
                    {
                        etq = dr["groupe_libelle"].ToString().Trim();
                    }

                    // A row is kept when its label differs from the previous one (rank restarts at
                    // 1) or, within the same label, while fewer than max rows are kept. With max 2
                    // and labels A,A,A,B, the ranks are 1,2,skipped,1. A new label is kept even
                    // when max is 0.
                    if ((etq == chaine && rang < max) || etq != chaine)
                    {
                        if (etq != chaine)
                        {
                            rang = 0;
                        }

                        rang++;
                        var row = ultraDataSource1.Rows.Add();
                        row["nb"] = rang;
                        row["Univers"] = dr["univers"];
                        row["Groupe"] = dr["groupe_libelle"];
                        row["Famille interne"] = dr["fam_libelle"];
                        row["Article"] = dr["art_libelle"];
                        row["art_id"] = dr["art_id"];
                        row["Qté"] = dr["qte"];
                        row["HT"] = dr["ht"];
                        row["Marge"] = dr["marge"];


                    }

                    // chaine is updated for skipped rows too, so each row is compared with the
                    // query row just before it.
                    chaine = etq;


                }

                // This second pass reads the grid rows bound to ultraDataSource1 and switches
                // colour whenever the label changes. Because ch starts empty, a first group with a
                // non-empty label gets coul_alt.
                string ch = "";
                Color coul = coul_norm;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    string chl = "";
                    if (univers_radioButton1.Checked)
                    {
                        chl = row.Cells["Univers"].Text.Trim();
                    }
                    else if (famille_radioButton1.Checked)
                    {
                        chl = row.Cells["Famille interne"].Text.Trim();
                    }
                    else if (groupe_radioButton1.Checked)
                    {
                        chl = row.Cells["Groupe"].Text.Trim();
                    }

                    if (chl != ch)
                    {

                        if (coul == coul_alt)
                            coul = coul_norm;
                        else
                            coul = coul_alt;
                    }
                    row.Appearance.BackColor = coul;

                    ch = chl;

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

                // The measure word goes into the document title so the printout states what the
                // ranking is based on.
                string t = "quantité";
                if (type_comboBox1.SelectedIndex == 1)
                    t = "CA HT";
                else if (type_comboBox1.SelectedIndex == 2)
                    t = "marge";

                ultraGridPrintDocument1.Grid = ultraGrid;

                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int v = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = v;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = v;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = v;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = v;
                ultraGridPrintDocument1.DocumentName = this.Text + " en " + t + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks drop the left and right header texts two lines below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the user confirms the print dialog; cancelling leaves
                // nothing printed.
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

                string t = "quantité";
                if (type_comboBox1.SelectedIndex == 1)
                    t = "CA HT";
                else if (type_comboBox1.SelectedIndex == 2)
                    t = "marge";


                SaveFileDialog s = new SaveFileDialog();
                // The suggested name goes through Class_var.NormaliserNomFichier; short dates
                // depend on the culture and can contain separators such as '/' that file names
                // cannot hold.
                s.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + " en " + t + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + ".xlsx");
                if (s.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, cells go to the workbook as values.
                    UltraGridExcelExporter excelExporter = new UltraGridExcelExporter
                    {
                        ExportFormulas = false
                    };
                    excelExporter.Export(ultraGrid, s.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Colonnes()
        {
            try
            {
                // The column chooser gets the grid itself and is shown modally, so changes apply
                // before this form regains focus.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region EVENT

        private void Form20ArticlesPlusVendusParFamille_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Turns a typed '.' into ',' so a decimal point can be typed as a comma.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control: Ctrl+P prints and
        /// Ctrl+X exports, whatever control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Return sends a Tab, moving focus to the next control in tab
        /// order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Also shared by both date editors: the whole text is selected on entry so typing replaces
        /// the date.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                UltraDateTimeEditor temp = (UltraDateTimeEditor)sender;
                temp.SelectAll();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reruns the query with the current dates, grouping level, measure and count.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
      


        #endregion
    }
}

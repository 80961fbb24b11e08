/*
 * Lets the user build a list of date periods and pick a product family, then compares cost, margin
 * and VAT for that family across every period. On load, raz fills the family list and clears the
 * selection while _init still blocks loading. Each Ajouter click appends one row to the period
 * grid. Each change of family runs charger_donnees, which builds one SELECT per period, joins them
 * with UNION, runs the result into a single DataTable and binds it to the figures grid and both
 * charts. Printing and Excel export then act on the figures grid or on the chosen chart.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.UltraChart.Shared.Styles;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_comp_ca_marge_famille : Form
    {
        public Form_comp_ca_marge_famille()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fills the family table while _init is still true, so any SelectedValueChanged fired by
        /// the binding or by clearing the selection returns early in charger_donnees. Only after
        /// that is _init cleared, so the user's first real choice loads data.
        /// </summary>
        void raz()
        {
            try
            {
                familleTableAdapter.Fill(gestion_comm.famille);
                fam_comboBox1.SelectedItem = null;
                _init = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Overlapping or repeated periods are not checked here; any pair of dates that passes the
        /// test below is appended.
        /// </summary>
        void ajouter_periode()
        {
            try
            {
                // Compares dates only, and the test is strict: a start and end on the same day are
                // rejected.
                if (deb_ultraDateTimeEditor1.DateTime.Date < fin_ultraDateTimeEditor1.DateTime.Date)
                {
                    // AddNew appends the row at the end, so the last row index is the one filled
                    // in just below.
                    periode_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    periode_ultraGrid.Rows[periode_ultraGrid.Rows.Count - 1].Cells["debut"].Value = deb_ultraDateTimeEditor1.DateTime.Date;
                    periode_ultraGrid.Rows[periode_ultraGrid.Rows.Count - 1].Cells["fin"].Value = fin_ultraDateTimeEditor1.DateTime.Date;
                    deb_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    MessageBox.Show("La date de fin doit être supérieure à la date de début ");
                    deb_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void charger_donnees()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string requete = "";
                DateTime deb;
                DateTime fin;

                // Blocks queries during startup (until raz finishes) and once closing has begun.
                if (_init)
                    return;

                if (periode_ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez d'abord définir des périodes ");
                    deb_ultraDateTimeEditor1.Focus();
                    return;
                }

                if (fam_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une famille !");
                    return;
                }

                cyl_ultraChart1.Visible = true;

                // SelectedValue is the fam_id of the chosen family, through the combo's
                // ValueMember.
                bd.AjouterParam("@famille", fam_comboBox1.SelectedValue);

                int cpt = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in periode_ultraGrid.Rows)
                {
                    cpt += 1;
                    deb = (Convert.ToDateTime(ugr.Cells["debut"].Value)).Date;
                    fin = (Convert.ToDateTime(ugr.Cells["fin"].Value)).Date;
                    bd.AjouterParam("@deb" + cpt, deb);
                    // The upper bound is exclusive, so one day is added to cover the whole last
                    // day: 01/03 to 31/03 becomes cais_fin >= 01/03 and < 01/04.
                    bd.AjouterParam("@fin" + cpt, fin.AddDays(1));
                    // The text bound here is the label shown in the periode column and used to
                    // name each period in the charts.
                    bd.AjouterParam("@periode" + cpt, deb.ToShortDateString() + " - " + fin.ToShortDateString());

                    // UNION drops duplicate rows. Two identical periods give the same label and
                    // the same sums, so only one row appears for them.
                    if (requete.Trim() != "")
                        requete += " UNION ";

                    // Counts only sales lines of the chosen family whose article's
                    // art_code_gestion is not 'N'. The margin is the sum of v_ht minus the sum of
                    // v_pruht over the caisse rows whose cais_fin falls in the period.
                    requete += " SELECT  @periode" + cpt + "  as periode , " +
                               "sum(vente.v_pruht) as revient, " +
                               " sum(vente.v_ht)-sum(v_pruht) as marge," +
                              "sum(vente.v_tva) as tva " +
                               " FROM         caisse   INNER JOIN " +
                               " vente ON caisse.cais_id = vente.v_caisse and v_famille=@famille " +
                               " inner join article on v_art=art_id and art_code_gestion<>'N' " +
                               " where cais_fin>=@deb" + cpt + " and cais_fin<@fin" + cpt;

                }

                DataTable tmp = new DataTable();
                bd.Cmd.CommandText = requete;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tmp);

                // The same DataTable feeds the grid and both charts, so all three always show the
                // same rows.
                chiffre_ultraGrid1.DataSource = tmp;

                cyl_ultraChart1.DataSource = tmp;
                bat_ultraChart1.DataSource = tmp;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing when the figures grid is empty. Margins are set in hundredths of an inch,
        /// so 40 is 0.4 inch on each side.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (chiffre_ultraGrid1.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The family name comes from the combo's displayed text, and it is also reused
                    // as the centred page header below.
                    ultraGridPrintDocument1.DocumentName = "Comparaison CA et Marge sur des périodes : " + fam_comboBox1.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    // The dialog is shared with imprimer_chart, which swaps in a chart's document.
                    // It is pointed back at the grid document before each grid print.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets the chart's top title before printing so the printout names the family. The title
        /// stays on the on-screen chart afterwards.
        /// </summary>
        void imprimer_chart(Infragistics.Win.UltraWinChart.UltraChart chart)
        {
            try
            {
                chart.TitleTop.Text = ("Comparaison CA et Marge sur des périodes : " + fam_comboBox1.Text);

                System.Drawing.Printing.PrintDocument doc = chart.PrintDocument;
                int marge = 40;
                doc.DefaultPageSettings.Margins.Top = marge;
                doc.DefaultPageSettings.Margins.Left = marge;
                doc.DefaultPageSettings.Margins.Bottom = marge;
                doc.DefaultPageSettings.Margins.Right = marge;

                doc.DocumentName = "Comparaison CA et Marge sur des périodes : " + fam_comboBox1.Text;

                // Repoints the shared print dialog at this chart's document; Imprimer restores the
                // grid document itself.
                printDialog1.Document = doc;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Unlike Imprimer, exports even when the figures grid has no rows.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = "Comparaison CA et Marge sur des périodes " + fam_comboBox1.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(chiffre_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Starts true so that no query runs until raz has loaded the families; set back to true
        /// when the form begins closing.
        /// </summary>
        bool _init = true;

        private void Form_comp_ca_marge_famille_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                fin_ultraDateTimeEditor1.Focus();
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                valid_ultraButton1.Focus();
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            ajouter_periode();
        }

        private void fam_comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            charger_donnees();
        }

        private void periode_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Period rows are deleted without the grid's confirmation prompt. The figures are
                // not recomputed until the family changes again.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            deb_ultraDateTimeEditor1.SelectAll();
        }

        private void fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            fin_ultraDateTimeEditor1.SelectAll();
        }

        private void Form_comp_ca_marge_famille_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these shortcuts first. SuppressKeyPress keeps Ctrl+X
            // from also reaching the focused control, such as cutting text in a date editor.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                e.SuppressKeyPress = true;
                Imprimer();
            }
            else if (e.KeyCode == Keys.X && e.Control == true)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        private void Form_comp_ca_marge_famille_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any family change fired while the form is being torn down from running a query
            // or showing a message.
            _init = true;
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            imprimer_chart(cyl_ultraChart1);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            imprimer_chart(bat_ultraChart1);
        }
    }
}

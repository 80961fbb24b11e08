/*
 * Shows, for one article family and a date range, the quantity, pre-tax and tax-inclusive sales of
 * each article, and can be limited to a single agency. On load, Raz fills the agency and family
 * lists and sets the default period. Picking an agency only stores its id in _ag_id. The OK button
 * runs Charger_donnees, which uses _ag_id to choose between an inline SQL query and a table
 * adapter query, then sums the rows into the totals fields and appends a CUMUL row. The filled
 * grid can then be printed or exported to Excel from the toolbar or with Ctrl+P / Ctrl+X.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinChart;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_ventes_articles_une_famille_periode : Form
    {
        /// <summary>
        /// The running totals are reset and accumulated only in Charger_donnees, after a family has
        /// been checked.
        /// </summary>
        private double tot_qte = 0;
        private double tot_ht = 0;
        /// <summary>
        /// Holds the tax-inclusive total minus the rounded pre-tax total, row by row, so that
        /// tot_ht + tot_tva gives the summed TTC.
        /// </summary>
        private double tot_tva = 0;
        /// <summary>
        /// Filled by Charger_agences, then searched by name in Selection_agence and by ag_id when
        /// Charger_donnees builds the window title.
        /// </summary>
        public DataTable dt_agence = new DataTable();
        /// <summary>
        /// -1 means all agencies; any non-negative value sends Charger_donnees down the
        /// agency-filtered branch.
        /// </summary>
        public int _ag_id=-1;
        /// <summary>
        /// Maps the chosen combo text to its ag_id by running a DataTable.Select filter and taking
        /// the first match. Single quotes are doubled so that names containing an apostrophe still
        /// form a valid filter literal.
        /// </summary>
        protected virtual void Selection_agence()
        {
            if (agence_toolStripComboBox1.SelectedItem.ToString()!="TOUTES")
            {
                _ag_id = Convert.ToInt32(dt_agence.Select("ag_nom_courant='"+agence_toolStripComboBox1.SelectedItem.ToString().Replace("'", "''")+"'")[0]["ag_id"]);
            }
            else
            {
                _ag_id = -1;
            }
        }
        /// <summary>
        /// Reads every agency row. With none, it hides the drop-down, so _ag_id stays -1. Otherwise
        /// it adds each name and then "TOUTES"; because the combo is Sorted, the items appear in
        /// sort order rather than insertion order. Errors are reported through ClassErreur and are
        /// not rethrown.
        /// </summary>
        private void Charger_agences()
        {
            try
            {
                ClassBD clbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                clbd.Cmd.CommandText = "select * from agence";
                clbd.DataAdapter.SelectCommand = clbd.Cmd;
                clbd.DataAdapter.Fill(dt_agence);
                if (dt_agence.Rows.Count==0)
                {
                    agence_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    foreach (DataRow r in dt_agence.Rows)
                    {
                        agence_toolStripComboBox1.Items.Add(r["ag_nom_courant"].ToString());
                    }
                    agence_toolStripComboBox1.Items.Add("TOUTES");
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        public Form_ventes_articles_une_famille_periode()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colours are applied to controls that must
            // already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                Charger_agences();
                familleTableAdapter.Fill(gestion_comm.famille);
                // Subtracting today's day number steps back to the last day of the previous month.
                // For example, on the 15th it goes back 15 days.
                fin_ultraDateTimeEditor2.DateTime = System.DateTime.Now.Date.AddDays(-System.DateTime.Now.Day);
                // One day after the end date, minus one month, gives the first day of that same
                // previous month.
                deb_ultraDateTimeEditor1.DateTime = fin_ultraDateTimeEditor2.DateTime.AddDays(+1).AddMonths(-1);
                // Focus starts on the start date. Return then moves through the end date and the
                // family to the OK button.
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
                // The table and any leftover grid rows, including a CUMUL row from an earlier run,
                // are removed before reloading. Delete(false) skips the confirmation prompt.
                gestion_comm.vente_article.Clear();
                while(ultraGrid.Rows.Count>0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // Without a family, the method returns before the totals are reset, so the labels
                // keep their previous values.
                if (fam_comboBox1.SelectedItem==null)
                {
                    MessageBox.Show("Vous devez sélectionner une famille");
                    fam_comboBox1.Focus();
                    return;
                }
                tot_qte = 0;
                tot_ht = 0;
                tot_tva = 0;
                if (_ag_id<0)
                {
                    this.Text = "VENTES/ARTICLES/FAMILLE/PERIODE ";
                    // The label adds capacity, unit and packaging only when capacity is non-null
                    // and non-zero and a packaging is set. HT is TTC divided by 1 + rate/100, with
                    // the rate forced to 0 when the VAT label contains NP; for example, TTC 120 at
                    // rate 20 gives HT 100. Référence is the ref_article row with the lowest
                    // ra_id.
                    string Cmd1 = "select art_id," +
                                  "case when art_capacite is null then art_libelle  " +
                                  "when art_capacite = 0 then art_libelle  " +
                                  "when art_conditionnement is null then art_libelle   " +
                                  "  else   " +
                                  "  article.art_libelle + ' ' + cast(art_capacite as varchar(7)) + ' ' + art_unite + ' ' + cond_libelle end as art_libelle " +
                                  " ,sum(v_qte) as qte,sum(v_pruht) as pruht,  " +
                                  "  SUM(vente.v_ht + v_tva) / (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end )/ 100) AS HT  " +
                                  "    , SUM(vente.v_tva + vente.v_ht) AS TTC  " +
                                  "    , art_puvttc  " +
                                  "    , (select  top(1) ra_ref from ref_article where ra_art = art_id order by ra_id asc) as Référence " +
                                  " from caisse " +
                                  " join vente on v_caisse = cais_id " +
                                  " join article on art_id = v_art and art_famille = @famille " +
                                  " join tva on tva_id = v_ctva " +
                                  " left join conditionnement on cond_id = art_conditionnement " +
                                  " where cais_fin>= @deb and cais_fin<@fin and ((v_imput is null  or v_imput<60000000) ) " +
                                  "group by art_id, art_libelle,art_unite, art_capacite ,art_conditionnement,cond_libelle ,art_puvttc,tva_taux,tva_libelle   order by art_id ";
                    ClassBD clbd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    clbd1.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                    // Adding one day to the end date while the SQL uses cais_fin < @fin includes
                    // the whole last day.
                    clbd1.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                    clbd1.AjouterParam("@famille", Convert.ToInt16(fam_comboBox1.SelectedValue));
                    clbd1.Cmd.CommandText = Cmd1;
                    clbd1.DataAdapter.SelectCommand = clbd1.Cmd;
                    clbd1.DataAdapter.Fill(gestion_comm.vente_article);
                }
                else
                {
                    this.Text = "VENTES/ARTICLES/FAMILLE/PERIODE " + dt_agence.Select("ag_id=" + _ag_id.ToString())[0]["ag_nom_courant"].ToString();
                    // For _ag_id 3 the bounds are 300 and 400. The short casts keep the value only
                    // while (_ag_id + 1) * 100 is at most 32767.
                    int ag1 = _ag_id * 100;
                    int ag2 = (_ag_id + 1) * 100;
                    vente_articleTableAdapter.FillBy_date_famille_agence(gestion_comm.vente_article, (short)ag1, (short)ag2, Convert.ToInt16(fam_comboBox1.SelectedValue), deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                }
                
                // The CUMUL row is not present yet, so only article rows are summed.
                foreach(UltraGridRow r in ultraGrid.Rows)
                {
                    tot_qte += Convert.ToDouble(r.Cells["qte"].Value);
                    // Each row's HT is rounded to two decimals, away from zero, before summing.
                    // For example, ht 10.005 with ttc 12.01 adds 10.01 to HT and 2.00 to TVA.
                    tot_ht += Math.Round(Convert.ToDouble(r.Cells["ht"].Value), 2, MidpointRounding.AwayFromZero);
                    tot_tva += Convert.ToDouble(r.Cells["ttc"].Value) - (Math.Round(Convert.ToDouble(r.Cells["ht"].Value), 2, MidpointRounding.AwayFromZero));
                }
                // The new row is appended to band 0, so it becomes the last grid row; the
                // following lines write the totals into it by that index.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["art_libelle"].Value = "CUMUL";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["qte"].Value = tot_qte;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ht"].Value = tot_ht;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ttc"].Value = tot_ht + tot_tva;
                // The labels use the culture's default number format, so decimals are not padded
                // to two places.
                qte_ultraLabel5.Text = tot_qte.ToString();
                ht_ultraLabel6.Text = tot_ht.ToString();
                ttc_ultraLabel8.Text = (tot_ht + tot_tva).ToString();
                tva_ultraLabel7.Text = (tot_tva).ToString();
                // Row 0 always exists here because the CUMUL row has just been added.
                ultraGrid.Rows[0].Activate();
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
                // The same title serves as the document name and the centred page header.
                string file = "Ventes des articles de la famille " + fam_comboBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // PrintDocument margins are in hundredths of an inch, so 30 is about 0.3 inch on
                // each side.
                int marge = 30;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DocumentName = file;
                ultraGridPrintDocument1.Header.TextCenter = file;
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " (" + BraleZo.ComptaPaye.Class_societe._raison_sociale + ")";
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Now.ToShortDateString();
                // Printing happens only when the print dialog is confirmed.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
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
                string file = "Ventes des articles de la famille " + fam_comboBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // Short dates can contain slashes, which are not valid in file names.
                file = file.Replace("/", "_");
                saveFileDialog1.DefaultExt = ".xlsx";
                saveFileDialog1.FileName = file;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values rather than formulas.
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

        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fin_ultraDateTimeEditor2.Focus();
            }
        }

        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fam_comboBox1.Focus();
            }
        }

        private void fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves on to OK only once a family is selected.
                if (fam_comboBox1.SelectedItem != null)
                {
                    valid_period_ultraButton1.Focus();
                }
            }
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_donnees();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus. SuppressKeyPress
        /// stops the keystroke from reaching that control, for example so Ctrl+X does not cut text.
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
        /// Only updates _ag_id; the grid is reloaded when OK is pressed.
        /// </summary>
        protected void agence_toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selection_agence();
        }
    }
}

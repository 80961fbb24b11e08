/*
 * Builds a monthly report that sorts invoices into value bands by their total including tax and
 * shows the count and turnover of each band, for one agency or for all of them. On Load, Raz fills
 * the agency list from the agence table and sets a default period. The OK button runs Charger,
 * which clears the grid, adds one row per month of the period and then fills each row with five
 * SQL queries: three bounded bands, one open band and the total. A sixth query per row fills the
 * negative-total (credit note) columns. The designer's grid formulas derive the % columns from
 * ca_total, and printing and Excel export work on the grid as Charger left it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win.Printing;
using System.Drawing.Printing;

namespace BraleZo.GestionCommerciale.STATS.meuble
{
    public partial class StatsTrancheValeurPanier : Form
    {
        decimal tranche1 = 500;
        decimal tranche2 = 1000;
        decimal tranche3 = 1500;
        #region Constructeur
        public StatsTrancheValeurPanier()
        {
            InitializeComponent();
            // Called after InitializeComponent so that the form's controls already exist when the
            // form is passed on.
            Class_var.Appliquer_couleur(this);
        }
        #endregion

        #region  Méthodes
        /// <summary>
        /// Prepares the form before any load; Charger reads the combo's SelectedValue and the two
        /// dates set here.
        /// </summary>
        private void Raz()
        {
            try
            {
                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // La recherche SQL selectionne les agences
                bd.Cmd.CommandText = "select ag_id,ag_nom_courant from agence  order by ag_id";
                var dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                agence_comboBox1.DataSource = dt;
                // The agency id becomes SelectedValue, which Charger turns into the invoice number
                // range.
                agence_comboBox1.ValueMember = "ag_id";
                agence_comboBox1.DisplayMember = "ag_nom_courant";
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                var dte = DateTime.Today.AddYears(-1);
                // Default period runs from the first day of the month one year back to today, e.g.
                // today 10/04/2017 gives 01/04/2016 to 10/04/2017.
                deb_ultraDateTimeEditor2.DateTime = new DateTime(dte.Year, dte.Month, 1);
                this.ActiveControl = this.agence_comboBox1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
            }
        }
        private void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                #region suppression des lignes 


                while (ultraGrid.Rows.Count > 0)
                {
                    // Delete(false) removes the row without a confirmation prompt; always taking
                    // Rows[0] empties the grid however many rows it holds.
                    ultraGrid.Rows[0].Delete(false);
                }

                #endregion

                //Bornes des factures de l'agence
                int agence = Convert.ToInt32(agence_comboBox1.SelectedValue);
                // Invoice numbers carry the agency in their leading digits, so agency 3 selects
                // v_fac from 300000000 up to but excluding 400000000. The filter is only added
                // when the id is above 0; an empty selection converts to 0 and so gives all
                // agencies.
                bd.AjouterParam("@facdeb", agence * 100000000);
                bd.AjouterParam("@facfin", (agence + 1) * 100000000);

                ultraGroupBox5.Text = agence_comboBox1.Text + " période du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                this.Text = "Stats ventes par tranches de prix " + ultraGroupBox5.Text;

                DateTime dr = deb_ultraDateTimeEditor2.DateTime;


                // One row per month start while it is before the end date: 01/04/2016 to
                // 10/04/2017 gives 13 rows, 04/16 to 04/17, but an end of 01/04/2017 stops at
                // 03/17. Months count from the start date's day, so a start on the 15th gives
                // 15th-to-15th periods.
                while (dr < fin_ultraDateTimeEditor1.DateTime.Date)
                {
                    UltraGridRow r = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    r.Cells["MOIS"].Value = dr.ToString("MM/yy");
                    // The Tag keeps the real DateTime, because the MM/yy text shown in the cell
                    // carries no day or century for the queries.
                    r.Cells["MOIS"].Tag = dr;
                    dr = dr.AddMonths(1);
                }



                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // Only rows whose Tag was set by the loop above are queried.
                    if (r.Cells["MOIS"].Tag != null && r.Cells["MOIS"].Tag.ToString().Trim().Length > 0)
                    {
                        var deb = Convert.ToDateTime(r.Cells["MOIS"].Tag);
                        // Each row covers a whole month from its tag, [deb, deb+1 month), so the
                        // last row can include days past the end date.
                        var fin = deb.AddMonths(1);
                        bd.AjouterParam("@deb", deb);
                        bd.AjouterParam("@fin", fin);
                        DataTable dt1 = new DataTable();

                        bd.AjouterParam("@tmin", 0);
                        bd.AjouterParam("@tmax", tranche1);

                        // Inner query sums every sale line per invoice; the outer one counts the
                        // invoices kept by HAVING and adds up their totals. With no matching
                        // invoice the sum is NULL, so the cell receives DBNull.
                        bd.Cmd.CommandText = "select count(1) as nb, sum(ca) as ca from  (select v_fac,sum(v_ht+v_tva) as ca from vente where v_date>=@deb and v_date<@fin ";

                        if (agence > 0)
                        {
                            bd.Cmd.CommandText += " and v_fac>=@facdeb and v_fac<@facfin ";
                        }

                        // Bounds are exclusive below and inclusive above: a 500.00 invoice falls
                        // in the first band, 500.01 in the second, 1500.00 in the third.
                        bd.Cmd.CommandText += " group by v_fac  having sum(v_ht+v_tva) >@tmin and  sum(v_ht+v_tva) <=@tmax) as e";

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();

                        bd.DataAdapter.Fill(dt1);


                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_0"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_0"].Value = dt1.Rows[0]["ca"];
                        }

                        // The second and third bands reuse the command text built for the first
                        // band, so only the parameter values change; that text must be built
                        // before these fills.
                        bd.AjouterParam("@tmin", tranche1);
                        bd.AjouterParam("@tmax", tranche2);

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();
                        bd.DataAdapter.Fill(dt1);


                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_500"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_500"].Value = dt1.Rows[0]["ca"];
                        }

                        bd.AjouterParam("@tmin", tranche2);
                        bd.AjouterParam("@tmax", tranche3);

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();

                        bd.DataAdapter.Fill(dt1);

                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_1000"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_1000"].Value = dt1.Rows[0]["ca"];
                        }

                        bd.AjouterParam("@tmin", tranche3);

                        // The text is rebuilt without @tmax so the last band is open-ended: every
                        // invoice above 1500 is counted here.
                        bd.Cmd.CommandText = "select count(1) as nb, sum(ca) as ca from  (select v_fac,sum(v_ht+v_tva) as ca from vente where v_date>=@deb and v_date<@fin ";

                        if (agence > 0)
                        {
                            bd.Cmd.CommandText += " and v_fac>=@facdeb and v_fac<@facfin ";
                        }

                        bd.Cmd.CommandText += " group by v_fac  having sum(v_ht+v_tva) >@tmin) as e";

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();

                        bd.DataAdapter.Fill(dt1);


                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_1500"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_1500"].Value = dt1.Rows[0]["ca"];
                        }

                        // total
                        bd.Cmd.CommandText = "select count(distinct v_fac) as nb, sum(v_ht+v_tva) as ca from   vente where v_date>=@deb and v_date<@fin ";

                        if (agence > 0)
                        {
                            bd.Cmd.CommandText += " and v_fac>=@facdeb and v_fac<@facfin ";
                        }

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();

                        bd.DataAdapter.Fill(dt1);


                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_total"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_total"].Value = dt1.Rows[0]["ca"];
                        }

                        // avoirs
                        bd.Cmd.CommandText = "select count(1) as nb, sum(ca) as ca from  (select v_fac,sum(v_ht+v_tva) as ca from vente where v_date>=@deb and v_date<@fin ";

                        if (agence > 0)
                        {
                            bd.Cmd.CommandText += " and v_fac>=@facdeb and v_fac<@facfin ";
                        }

                        // Invoices with a negative total are kept here; they never appear in the
                        // bands, whose lower limit is at least 0.
                        bd.Cmd.CommandText += " group by v_fac  having sum(v_ht+v_tva) <0) as e";

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dt1.Clear();

                        bd.DataAdapter.Fill(dt1);


                        if (dt1.Rows.Count > 0)
                        {
                            r.Cells["nb_neg"].Value = dt1.Rows[0]["nb"];
                            r.Cells["ca_neg"].Value = dt1.Rows[0]["ca"];
                        }

                    }
                }




            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
            }
        }

        private void Imprimer()
        {
            try
            {
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                ultraGridPrintDocument1.Grid = ultraGrid;

                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                // The title is the form text set by Charger, which names the agency and period;
                // before any load it is the designer default.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company name below the centered title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
            }
        }
        private void Excel()
        {
            try
            {
                // Slashes from the dates in the title are replaced because they are not allowed in
                // file names.
                saveFileDialog1.FileName = (this.Text).Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the computed % values instead of the grid's formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
            }
        }
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes d = new Form_affichage_colonnes(ultraGrid);
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Class_societe._numero_version));
            }
        }
        #endregion

        #region Evenements

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach here whichever control has
        /// focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    //  <Ctrl+P> Impression
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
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
        /// Shared by both date editors: Enter acts as Tab and moves to the next control in tab
        /// order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._numero_version);
            }
        }

        /// <summary>
        /// Shared by both date editors so that typing replaces the whole date; any failure is
        /// ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region Initializecomponent

        private void StatsTrancheValeurPanier_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Agence_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the agency list moves on to the start date, continuing the keyboard path
            // toward the OK button.
            if (e.KeyCode==Keys.Return)
            {
                deb_ultraDateTimeEditor2.Focus();
            }
        }


        #endregion



    }
}

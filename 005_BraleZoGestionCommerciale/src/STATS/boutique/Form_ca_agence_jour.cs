/*
 * Shows each till's sales total, including tax, per agency over a chosen period. On load, Raz
 * reads the agency table and adds one decimal grid column per agency. The OK button then runs
 * Charger, which adds a row for every till (caisse) closed in the date range and fills each agency
 * cell with a summed sales query. The fields dt_ag, seul and credit carry the agency list, the
 * no-agency fallback and the checkbox state into Charger, so Raz must run first. A final TOTAL row
 * sums each agency column, and the grid can be printed or exported to Excel from the toolbar or
 * with Ctrl+P / Ctrl+X.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_ca_agence_jour : Form
    {
        public Form_ca_agence_jour()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Builds the per-agency columns and is only called from Load. dt_ag, filled here, is read
        /// again by Charger for every till row.
        /// </summary>
        private void Raz()
        {
            try
            {
                BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                myBD.Cmd.CommandText = "select ag_id,ag_nom_courant from agence order by ag_id asc";
                myBD.DataAdapter.SelectCommand = myBD.Cmd;
                myBD.DataAdapter.Fill(dt_ag);
                foreach (DataRow dr in dt_ag.Rows)
                {
                    // The column key is the agency id as text and the caption is its current name;
                    // Charger finds each cell by this key. The cell appearance is borrowed from
                    // the hidden AGENCE column, which is right-aligned in the designer.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dr["ag_id"].ToString(), dr["ag_nom_courant"].ToString());
                    col.CellAppearance = ultraGrid.DisplayLayout.Bands[0].Columns["AGENCE"].CellAppearance;
                    col.DataType = typeof(decimal);
                }
                // With an empty agency table no agency columns exist, so a single column keyed "0"
                // is added and seul makes Charger sum each till's sales without a sub-till filter.
                if (dt_ag.Rows.Count == 0)
                {
                    seul = true;
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = ultraGrid.DisplayLayout.Bands[0].Columns.Add("0", "CA TTC GLOBAL");
                    col.CellAppearance = ultraGrid.DisplayLayout.Bands[0].Columns["AGENCE"].CellAppearance;
                    col.DataType = typeof(decimal);
                }
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                // Errors are logged through ClassErreur with the company name and program version
                // instead of being rethrown, so the form stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Charger()
        {
            try
            {
                BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Removes every row from the top, including a previous TOTAL row, so each OK click
                // starts from an empty grid; false skips the delete confirmation.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                DateTime fi;
                // The end date plus one day is used as an exclusive bound. Choosing 15/03 as the
                // end gives cais_fin < 16/03 00:00, so tills closed at any time on 15/03 are
                // included; the start date is also cut to midnight.
                fi = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                myBD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                myBD.AjouterParam("@fin", fi);
                myBD.Cmd.CommandText = @"select cais_id,cais_fin from caisse where cais_fin>=@deb and cais_fin<@fin order by cais_id asc";
                DataTable dt = new DataTable();
                myBD.DataAdapter.SelectCommand = myBD.Cmd;
                myBD.DataAdapter.Fill(dt);
                // These parameters are added once with DBNull, and only their Value changes inside
                // the loops while the same Cmd object gets new command text.
                myBD.AjouterParam("@caisse", DBNull.Value);
                myBD.AjouterParam("@scdeb", DBNull.Value);
                myBD.AjouterParam("@scfin", DBNull.Value);
                // With no till in the range, the grid stays empty and no TOTAL row is built.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de caisses sur cette periode !");
                    deb_ultraDateTimeEditor2.Focus();
                }
                else
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Int32 ca = Convert.ToInt32(dr["cais_id"]);
                        Infragistics.Win.UltraWinGrid.UltraGridRow r = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        r.Cells["CAISSE"].Value = ca;
                        // The date is stored as a short date string, not as a DateTime.
                        r.Cells["DATE"].Value = Convert.ToDateTime(dr["cais_fin"]).ToShortDateString();
                        myBD.Cmd.Parameters["@caisse"].Value = ca;
                        if (seul)
                        {
                            myBD.Cmd.CommandText = @"select sum(v_ht+v_tva) as ttc from vente  where v_caisse=@caisse   and (v_imput is null or v_imput<60000000) ";
                            // When Crédits? is unchecked, sales with a null v_modp are left out;
                            // when it is checked they count too. The flag is read only here, so
                            // toggling it takes effect on the next OK click.
                            if (!credit)
                            {
                                myBD.Cmd.CommandText += " and v_modp is not null";
                            }
                            myBD.DataAdapter.SelectCommand = myBD.Cmd;
                            DataTable dt_ca = new DataTable();
                            myBD.DataAdapter.Fill(dt_ca);
                            // SUM over no matching sale gives NULL, so the cell receives DBNull,
                            // which the total loop skips.
                            r.Cells["0"].Value=dt_ca.Rows[0]["ttc"];

                        }
                        else
                        {
                            foreach (DataRow drag in dt_ag.Rows)
                            {
                                // Each agency owns a block of 100 sub-till numbers. For ag_id 3,
                                // @scdeb is 300 and @scfin is 400, which matches v_sous_caisse 300
                                // to 399.
                                Int32 ag1 = Convert.ToInt32(drag["ag_id"])*100;
                                Int32 ag2 = (Convert.ToInt32(drag["ag_id"]) +1)* 100;
                                myBD.Cmd.Parameters["@scdeb"].Value = ag1;
                                myBD.Cmd.Parameters["@scfin"].Value = ag2;
                                myBD.Cmd.CommandText = @"select sum(v_ht+v_tva) as ttc from vente  where v_caisse=@caisse and v_sous_caisse>=@scdeb and v_sous_caisse<@scfin  and (v_imput is null or v_imput<60000000) ";
                                if (!credit)
                                {
                                    myBD.Cmd.CommandText += " and v_modp is not null";
                                }
                                myBD.DataAdapter.SelectCommand = myBD.Cmd;
                                DataTable dt_ca = new DataTable();
                                myBD.DataAdapter.Fill(dt_ca);
                                r.Cells[drag["ag_id"].ToString()].Value=dt_ca.Rows[0]["ttc"];
                            }
                            
                        }

                    }
                    //Fin Foreach (DataRow dr in dt.Rows)
                    //Ligne total
                    Infragistics.Win.UltraWinGrid.UltraGridRow r_tot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // Added after all till rows so it is the last row; its CAISSE cell holds text
                    // rather than a till id.
                    r_tot.Cells["CAISSE"].Value = "TOTAL";
                    decimal total;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        total = 0;
                        // Indices 0 to 2 are DATE, AGENCE and CAISSE as declared in the designer
                        // band, so only the columns added by Raz are summed.
                        if (col.Index > 2)
                        {
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                            {
                                if (row.Cells[col.Key].Value != DBNull.Value)
                                {
                                    total += Convert.ToDecimal(row.Cells[col.Key].Value);
                                }
                            }
                            // A column whose total is zero, such as an agency with no sales in the
                            // range, is hidden. Visibility is recomputed on each load, so the
                            // column reappears once it has sales.
                            if (total == 0)
                            {
                                ultraGrid.DisplayLayout.Bands[0].Columns[col.Key].Hidden = true;
                            }
                            else
                            {
                                ultraGrid.DisplayLayout.Bands[0].Columns[col.Key].Hidden = false;
                                r_tot.Cells[col.Key].Value = total;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Prints nothing when the grid has no rows. Margins are 40 hundredths of an inch on each
        /// side, and the page header carries the form title, the print date and the company names.
        /// Printing happens only if the dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int MARGE = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MARGE;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }//vers impression
                }//rien a imprimer?
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Excel()
        {
                try
                {
                    // The default file name comes from the form title, with "/" replaced because
                    // it cannot appear in a file name.
                    saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Cells are exported as plain values, without formulas.
                        ultraGridExcelExporter1.ExportFormulas = false;
                        ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                    }
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                }

        }
        // Gestion des raccourcis clavier
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Reaches the form because KeyPreview is set in the designer, so the shortcuts
                // work whichever control has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Turns Return into Tab. The handler is shared by both date editors, so Return in
                // the start date moves to the end date.
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Form_ca_agence_jour_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void cred_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cred_ultraCheckEditor1.Checked)
                {
                    // credit mirrors the checkbox and is only read by Charger.
                    credit = true;
                }
                else
                {
                    credit = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it; only the start editor is wired to
        /// this handler.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}

/*
 * Shows margins grouped by product family over a chosen date range, for quotes, orders or invoices
 * depending on the option given to the constructor. On load, Raz puts both dates at today and the
 * grid stays empty until OK runs Charger, which clears the data source, runs one grouped query and
 * fills REVIENT HT, VENTE HT, MARGE and COEFF rows. The window title is rebuilt on each load and
 * is reused as the print header and the proposed Excel file name. Double-clicking a row opens a
 * detail window for that family with the same option and period.
 */
using System;
using System.Windows.Forms;

using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using System.Data;
using BraleZo.RecupErreur;
using System.Drawing;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormMargeFamillePeriode : Form
    {
        /// <summary>
        /// Chooses the source in Charger: "D" quotes, "B" orders, "F" invoices; any other value
        /// matches no branch, so OK only empties the grid. The "B" default is always replaced by
        /// the constructor argument.
        /// </summary>
        string option = "B";

        public FormMargeFamillePeriode(string option)
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the colour scheme reaches controls that
            // already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.option = option;
        }

        //raz écran
        void Raz()
        {
            try
            {
                // The chained assignment gives the end date today first, then copies the same
                // value into the start date.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Focus starts on the start date, so the Enter key handlers can walk the user
                // through the period.
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //Charger
        void Charger()
        {
            try
            {
                // Clearing first makes repeated clicks on OK replace the rows instead of appending
                // to them.
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The end bound is the day after the chosen end date and each query uses "< @fin",
                // so the whole last day is included. Example: 3 to 5 March gives @deb 3 March
                // 00:00 and @fin 6 March 00:00, which keeps a document stamped 5 March at 18:00.
                DateTime date_fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);

                // Both parameters are added once to the shared command before the branch picks its
                // SQL, so all three queries rely on the names @deb and @fin.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", date_fin);

                //DEVIS
                if (option == "D")
                {
                    // The title carries the period as displayed, not the shifted end bound, and
                    // Imprimer and Excel reuse it.
                    this.Text = "Marge par famille des devis du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                    // One row per family: cost is the sum of unit cost times quantity, sale is the
                    // sum of line HT, and results are sorted by family label.
                    bd.Cmd.CommandText = " select fam_libelle, ed_famille as famid " +
                        "  , sum(ed_pruht*ed_qte)  as revient " +
                        " ,sum(ed_ht)  as ht " +
                        " from elem_devis join devis on dev_id=ed_devis " +
                        " join famille on fam_id=ed_famille " +
                        " where dev_date>=@deb and dev_date<@fin   " +
                        " group by fam_libelle,ed_famille " +
                        " order by fam_libelle asc ";

                    DataTable dt = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow rowUN = ultraDataSource1.Rows.Add();

                        decimal revient = 0;
                        // A DBNull sum gives an empty text, which leaves revient at 0 and the
                        // REVIENT HT cell empty; the order and invoice branches do the same.
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            revient = Convert.ToDecimal( rw["revient"]);
                            rowUN["REVIENT HT"] = revient;
                        }

                        decimal ht = 0;
                        if (rw["ht"].ToString().Trim().Length > 0)
                        {
                            ht = Convert.ToDecimal(rw["ht"]);
                        }
                        // Unlike the cost cell, VENTE HT is always filled, with 0 when the sum is
                        // empty.
                        rowUN["VENTE HT"] = ht;

                        // Example: sale 150 and cost 120 give a margin of 30.
                        rowUN["MARGE"] = (ht - revient);

                        // A zero cost leaves COEFF empty, which avoids a division by zero.
                        // Example: 150 / 120 gives 1.25, and 100 / 30 gives 3.333…, shown as 3.33
                        // after rounding half away from zero.
                        if (revient != 0)
                        {
                            decimal coeff = Math.Round(ht / revient, 2, MidpointRounding.AwayFromZero);
                            rowUN["COEFF"] = coeff;
                        }

                        // The family id goes into the hidden IDFAM column so that AfficherDetail
                        // can send it to the detail window.
                        rowUN["IDFAM"] = rw["famid"];
                        rowUN["FAMILLE"] = rw["fam_libelle"];
                    }
                }

                //BONS
                else if (option == "B")
                {
                    this.Text = "Marges par famille des bons du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                    // Same grouping as the quote query, applied to order lines and filtered on the
                    // order date.
                    bd.Cmd.CommandText = " select  fam_libelle, ebc_famille as famid " +
                        "   , sum(ebc_pruht*ebc_qte)  as revient " +
                        "  ,sum(ebc_ht)  as ht " +
                        " from bon_commande join elem_bon_commande on ebc_bc=bc_id " +
                        " join famille on ebc_famille=fam_id" +
                        " where bc_date>=@deb and bc_date<@fin  " +
                        " group by fam_libelle,ebc_famille " +
                        " order by fam_libelle asc ";

                    DataTable dt = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow rowUN = ultraDataSource1.Rows.Add();

                        decimal revient = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            revient = Convert.ToDecimal(rw["revient"]);
                            rowUN["REVIENT HT"] = revient;
                        }

                        decimal ht = 0;
                        if (rw["ht"].ToString().Trim().Length > 0)
                        {
                            ht = Convert.ToDecimal(rw["ht"]);
                        }
                        rowUN["VENTE HT"] = ht;

                        rowUN["MARGE"] = (ht - revient);

                        if (revient != 0)
                        {
                            decimal coeff = Math.Round(ht / revient, 2, MidpointRounding.AwayFromZero);
                            rowUN["COEFF"] = coeff;
                        }

                        rowUN["IDFAM"] = rw["famid"];
                        rowUN["FAMILLE"] = rw["fam_libelle"];
                    }

                    //MARQUER LES EVOLUTIONS
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["REVIENT HT"].Text.Trim().Length == 0 && rw.Cells["TYPE"].Text.Trim().Length > 0)
                        {
                            rw.Appearance.BackColor = Color.LightGray;
                        }
                    }
                }

                //FACTURES
                else if (option == "F")
                {
                    this.Text = "Marges par famille des factures du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                    bd.Cmd.CommandText = " select  fam_libelle, v_famille as famid " +
                        "   ,sum(v_pruht)  as revient " +
                        "  , sum(v_ht)  as ht " +
                        " from facture_vente join vente on v_fac=fv_fac_num " +
                        "  join famille on v_famille=fam_id" +
                        " where fv_date>=@deb and fv_date<@fin ";
                    // Above level 2, invoices typed 'A' are left out; the explicit null test keeps
                    // untyped invoices, which "<> 'A'" alone would drop. Users at level 2 or below
                    // see every type.
                    if (Class_user._niveau > 2)
                    {
                        bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                    }
                    // GROUP BY is added after the optional filter so that every condition stays in
                    // the WHERE clause.
                    bd.Cmd.CommandText += " group by fam_libelle,v_famille " +
                        "  order by fam_libelle asc ";

                    DataTable dt = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow rowUN = ultraDataSource1.Rows.Add();

                        decimal revient = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            revient = Convert.ToDecimal(rw["revient"]);
                            rowUN["REVIENT HT"] = revient;
                        }

                        decimal ht = 0;
                        if (rw["ht"].ToString().Trim().Length > 0)
                        {
                            ht = Convert.ToDecimal(rw["ht"]);
                        }
                        rowUN["VENTE HT"] = ht;

                        rowUN["MARGE"] = (ht - revient);

                        if (revient != 0)
                        {
                            decimal coeff = Math.Round(ht / revient, 2, MidpointRounding.AwayFromZero);
                            rowUN["COEFF"] = coeff;
                        }

                        rowUN["IDFAM"] = rw["famid"];
                        rowUN["FAMILLE"] = rw["fam_libelle"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the database, is only logged with the current company
                // name and Program.maj. Rows added before the failure stay in the grid.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //imprimer
        void Imprimer()
        {
            try
            {
                // Binds the print document to the grid again before every print, even though the
                // designer already does this.
                ultraGridPrintDocument1.Grid = ultraGrid;

                // Applied to all four margins; PageSettings margins are in hundredths of an inch,
                // so 40 is 0.4 inch.
                int MarSup = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MarSup;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MarSup;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MarSup;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MarSup;

                //document
                ultraGridPrintDocument1.DocumentName = this.Text;

                //entête document
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the left and right header text under the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                //afficher boite avant d'imprimer
                printDialog1.Document = ultraGridPrintDocument1;

                // Printing only happens when the dialog is confirmed; the printer chosen there
                // goes to the same document.
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //imprimer
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //exporter EXCEL
        void Excel()
        {
            try
            {
                // The suggested name comes from the current title, so it includes the type and
                // period last loaded, passed through NormaliserNomFichier before the dialog opens.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //formules
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Formula export is turned off just before, so cells are written as values.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        //afficher colonnes
        void Colonnes()
        {
            try
            {
                // Modal, so the user returns to this form only after closing the column chooser
                // for this grid.
                Form_affichage_colonnes frm = new Form_affichage_colonnes(this.ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //détail
        void AfficherDetail(Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            try
            {
                // The id comes from the hidden IDFAM cell text; Convert.ToInt32 throws on empty
                // text, and the catch below logs it. The detail form gets the displayed end date,
                // not the shifted bound used in Charger, and Show is modeless, so several detail
                // windows can stay open.
                FormMargeBonFacPeriode frm = new FormMargeBonFacPeriode(option, Convert.ToInt32(rw.Cells["IDFAM"].Text), rw.Cells["FAMILLE"].Text, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);
                frm.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }


        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach this handler even when a child control has
        /// focus, matching the two toolbar buttons.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.P:
                            Imprimer();
                            break;
                        case Keys.X:
                            Excel();
                            break;
                    }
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
        /// Both date editors share this handler: Enter sends Tab, which moves focus along the tab
        /// order from start date to end date and then to the OK button.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Also shared by both editors: selecting all the text makes typing replace the whole date.
        /// Any failure here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Charger runs only from this button, never on load.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Only resets the dates and focus; no data is loaded until OK is clicked.
        /// </summary>
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// The clicked row is passed as is; AfficherDetail reads its IDFAM and FAMILLE cells.
        /// </summary>
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            AfficherDetail(e.Row);

        }
    }
}

/*
 * Builds a day-by-day fuel register for one fuel and one date range. On load, Raz fills the fuel
 * list. Valider runs Charger, which reads seven queries into in-memory tables and then walks the
 * range one day at a time, adding opening, gauging, sale and daily-total rows to ultraDataSource1,
 * which the grid is bound to. Two hidden columns, couleur and coul_for, carry each row's
 * background and text colour, and these are copied onto the grid rows at the end. Print, Excel
 * export and price notes read what the grid shows. Deletion and date change find a registre_carb
 * row by matching the selected row's values and commit only when exactly one row is affected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class Form_registre_carb : Form
    {
        /// <summary>
        /// Text colour of the "TOTAL DES VENTES DU JOUR" rows. Opening and gauging rows use
        /// Color.Brown instead.
        /// </summary>
        Color coultotv = Color.DarkBlue;

        public Form_registre_carb()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form it receives already holds all its
            // controls.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                // Loads the fuel list that carbu_comboBox1 shows through
                // carbucontroleBindingSource. It shows art_libelle and its value is art_id, the id
                // that Charger passes as @carb.
                carbu_controleTableAdapter.Fill(dataSet_2.carbu_controle);

                // The Outils menu (delete line, complete register, change line date) is shown only
                // to users whose level is below 2, so only they reach Suppression, Completer and
                // ModifierDate.
                if (Class_user._niveau < 2)
                    outilstoolStripDropDownButton1.Visible = true;
                else
                {
                    outilstoolStripDropDownButton1.Visible = false;
                }

                ActiveControl = carbu_comboBox1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // Removes every row from the previous load. Delete(false) removes them without a
                // confirmation prompt. This runs before the fuel check, so the grid is left empty
                // even when no fuel is selected.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                if (carbu_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un carburant !");
                    carbu_comboBox1.Focus();
                    return;
                }

                // When the fuel's displayed name contains "BLEU" in any case, the reg_client
                // column is shown under the caption "N° NAVIRE". For every other fuel it stays
                // hidden.
                if (carbu_comboBox1.Text.ToUpper().Contains("BLEU"))
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["reg_client"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["reg_client"].Header.Caption = "N° NAVIRE";
                }
                else
                    ultraGrid.DisplayLayout.Bands[0].Columns["reg_client"].Hidden = true;

                // d2 is the day after the end date at midnight, so the end date is inclusive. For
                // example, 01/03 to 03/03 gives d1 = 01/03 00:00 and d2 = 04/03 00:00, and each
                // query keeps dates >= d1 and < d2.
                DateTime d1 = deb_ultraDateTimeEditor1.DateTime.Date, d2 = fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1);

                // One ClassBD object serves all seven selects. Its command keeps the parameters
                // added so far, and only CommandText and the adapter's SelectCommand change
                // between queries.
                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                int CA = Convert.ToInt32(carbu_comboBox1.SelectedValue);

                cBD.AjouterParam("@carb", CA);
                cBD.AjouterParam("@deb", d1);
                cBD.AjouterParam("@fin", d2);

                cBD.Cmd.CommandText = "select * from registre_carb where reg_carb=@carb and reg_date>=@deb and reg_date<@fin order by reg_date asc";

                DataTable dt = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dt);

                // Positions are fetched from one day before the start, because the first day's
                // opening stock is the sum of the previous day's ps_qte rows.
                DateTime d0 = deb_ultraDateTimeEditor1.DateTime.Date.AddDays(-1);
                cBD.AjouterParam("@deb1", d0);


                cBD.Cmd.CommandText = "select * from position_stock where ps_art=@carb and ps_date>=@deb1 and ps_date<@fin order by ps_date asc";

                DataTable dtstock = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtstock);

                // Only purchase invoices with fa_enregistrement above 1000 count. In the day loop,
                // a line whose fa_doc is "A" is subtracted and every other line is added.
                cBD.Cmd.CommandText = "select * from elem_achat join facture_achat on ea_fac=fa_id and  ea_art=@carb and fa_date_facture>=@deb and fa_date_facture<@fin and fa_enregistrement>1000 order by fa_date_facture asc ";

                DataTable dtea = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtea);

                // Only delivery notes with bl_saisi = 'O' are included. Their quantities are added
                // to the day's purchases q1.
                cBD.Cmd.CommandText = "select * from elem_bon join bon_livraison on eb_bon=bl_id and  eb_art=@carb and bl_date_bon>=@deb and bl_date_bon<@fin and bl_saisi='O' order by bl_date_bon asc";

                DataTable dteb = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dteb);


                cBD.Cmd.CommandText = "select * from modif_stock_article where msa_art=@carb and msa_date_appli>=@deb and msa_date_appli<@fin order by msa_date_appli asc";

                DataTable dtmsart = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtmsart);

                cBD.Cmd.CommandText = "select * from remise_en_cuve where rec_carb=@carb and rec_date>=@deb and rec_date<@fin ";

                DataTable dtrec = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtrec);

                cBD.Cmd.CommandText = "select * from jaugeage where jaug_carburant=@carb and jaug_date>=@deb and jaug_date<@fin ";

                DataTable dtjaug = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtjaug);

                // d1p is the day being built and d1s is the following day. Each in-memory filter
                // below keeps rows with d1p <= date < d1s.
                DateTime d1p = d1, d1s = d1.AddDays(+1);

                // ec is the closing stock expected after the previous day, computed at the end of
                // each pass. It stays 0 until the first pass ends, so the first day is never
                // checked against it.
                int ec = 0;
                bool erreur = false;
                // c is the running total of register quantities. It is set back to 0 only when a
                // daily total row is written, so sales from days without an opening line are added
                // to the next total shown.
                decimal c=0;
                decimal stock_ouverture = 0;

                // One pass per calendar day from d1 up to the end date. In the 01/03 to 03/03
                // example, d1p takes 01/03, 02/03 and 03/03, and the loop stops at 04/03.
                while (d1p < d2)
                {
                    // q1 holds the day's purchases and deliveries, q2 the returns to tank, and q3
                    // the stock corrections.
                    decimal q1 = 0;
                    decimal q2 = 0;
                    decimal q3 = 0;
                    erreur = false;
                    bool premjour = false;

                    // When the previous day has at least one position, the running opening stock
                    // is reset and rebuilt from those positions. When it has none, stock_ouverture keeps
                    // its earlier value and premjour stays false, so no opening line is written
                    // for that day.
                    if (dtstock.Select("ps_date>='" + d1p.AddDays(-1).ToShortDateString() + "' and ps_date<'" + d1p.ToShortDateString() + "'").Length!=0)
                        stock_ouverture = 0;

                    // Adds up the previous day's stock positions to get today's opening. Finding
                    // at least one such row is what allows the opening line to be written.
                    foreach (DataRow dr in dtstock.Select("ps_date>='" + d1p.AddDays(-1).ToShortDateString() + "' and ps_date<'" + d1p.ToShortDateString() + "'"))
                    {
                        stock_ouverture += Convert.ToDecimal(dr["ps_qte"]);
                        premjour = true;
                    }

                    // q2 (remise en cuve) appears only in the opening text. It is not part of the
                    // expected-stock sum ec.
                    foreach (DataRow dr in dtrec.Select("rec_date>='" + d1p.ToShortDateString() + "' and rec_date<'" + d1s.ToShortDateString() + "'"))
                    {
                        q2 += Convert.ToDecimal(dr["rec_qte"]);
                    }

                    foreach (DataRow dr in dtea.Select("fa_date_facture>='" + d1p.ToShortDateString() + "' and fa_date_facture<'" + d1s.ToShortDateString() + "'"))
                    {
                        if (dr["fa_doc"].ToString() == "A")
                            q1 -= Convert.ToDecimal(dr["ea_qte"]);
                        else q1 += Convert.ToDecimal(dr["ea_qte"]);
                    }

                    foreach (DataRow dr in dteb.Select("bl_date_bon>='" + d1p.ToShortDateString() + "' and bl_date_bon<'" + d1s.ToShortDateString() + "'"))
                    {
                        q1 += Convert.ToDecimal(dr["eb_qte"]);
                    }

                    foreach (DataRow dr in dtmsart.Select("msa_date_appli>='" + d1p.ToShortDateString() + "' and msa_date_appli<'" + d1s.ToShortDateString() + "'"))
                    {
                        q3 += Convert.ToDecimal(dr["msa_qte"]);
                    }

                    // Nothing from this block is written for a day that has no previous-day
                    // positions. Gauging and sale rows for that day still appear.
                    if (premjour)
                    {
                        // The opening text lists only the figures that are non-zero. Opening,
                        // purchases and corrections are formatted with "0" (no decimals), while q2
                        // uses its default format.
                        string ou = "Ouverture : " + stock_ouverture.ToString("0");

                        if (q1 != 0)
                            ou = ou + "   Achats : " + q1.ToString("0");

                        if (q3 != 0)
                            ou = ou + "   Rectifs : " + q3.ToString("0");

                        if (q2 != 0)
                            ou = ou + " Remise en cuve : " + q2.ToString();

                        // Compares the rounded opening with yesterday's expected closing, allowing
                        // a difference of 2. For example, ec = 1500 with an opening of 1497.6
                        // rounds to 1498, a difference of 2, so no error. An opening of 1496
                        // differs by 4, so the line gets " Pb : 1500" and a yellow background.
                        if (ec != 0 && Math.Abs(Math.Round(stock_ouverture, 0, MidpointRounding.AwayFromZero) - ec) > 2)
                        {
                            erreur = true;
                            ou = ou + " Pb : " + ec.ToString();
                        }

                        // The day before's total row is written here, just ahead of today's
                        // opening line and dated the day before, so it appears under that day's
                        // sales. It is skipped on the first day because no sales have been read
                        // yet.
                        if (d1p > d1)
                        {
                            UltraDataRow drl = ultraDataSource1.Rows.Add();

                            drl["reg_carb"] = CA;
                            drl["reg_date"] = d1p.AddDays(-1);
                            drl["reg_client"] = null;
                            drl["reg_conteneur"] = "";
                            drl["reg_qte"] = null;
                            drl["reg_montant"] = null;
                            drl["reg_nom"] = "TOTAL DES VENTES DU JOUR : " + c.ToString("0") + " L";
                            drl["reg_ad1"] = "";
                            drl["reg_ad2"] = "";
                            drl["reg_caisse"] = "";
                            drl["coul_for"] = coultotv;

                            // Only reset point for c inside the loop, which is why sales roll over
                            // until the next opening line.
                            c = 0;
                        }

                        // Opening line for the day, brown text. reg_qte and reg_montant are left
                        // null so it carries no quantity.
                        UltraDataRow du = ultraDataSource1.Rows.Add();

                        du["reg_carb"] = CA;
                        du["reg_date"] = d1p;
                        du["reg_client"] = null;
                        du["reg_conteneur"] = "";
                        du["reg_qte"] = null;
                        du["reg_montant"] = null;
                        du["reg_nom"] = ou;
                        du["reg_ad1"] = "";
                        du["reg_ad2"] = "";
                        du["reg_caisse"] = "";
                        du["coul_for"] = Color.Brown;

                        if (erreur) du["couleur"] = Color.Yellow;
                    }

                    int jaug = 0;
                    int thjaug_ = 0;

                    string fil = "jaug_date>='" + d1p.ToShortDateString() + "' and jaug_date<'" + d1s.ToShortDateString() + "'";

                    // Only the first gauging record of the day is used. The filter is evaluated
                    // again for each of the two reads.
                    if (dtjaug.Select(fil).Length > 0)
                    {
                        jaug = Convert.ToInt32(dtjaug.Select(fil)[0]["JAUG_stk_reel"]);
                        thjaug_ = Convert.ToInt32(dtjaug.Select(fil)[0]["JAUG_stk_th"]);
                    }

                    // A gauging row is written only when the measured stock is non-zero. The écart
                    // is measured minus theoretical, so 1200 measured against 1180 theoretical
                    // shows ECART : 20.
                    if (jaug!=0)
                    {
                        string txt="JAUGEAGE : " + jaug + " STOCK THEO : " + thjaug_ + " ECART : " + (jaug-thjaug_);

                        UltraDataRow drc = ultraDataSource1.Rows.Add();
                        drc["reg_carb"] = CA;
                        drc["reg_date"] = d1p;
                        drc["reg_client"] = null;
                        drc["reg_conteneur"] = "";
                        drc["reg_qte"] = null;
                        drc["reg_montant"] = null;
                        drc["reg_nom"] = txt;
                        drc["reg_ad1"] = "";
                        drc["reg_ad2"] = "";
                        drc["reg_caisse"] = "";
                        drc["couleur"] = Color.LightGray;
                        drc["coul_for"] = Color.Brown;
                    }

                    // Copies the day's register lines, in date order, into the grid source.
                    // couleur and coul_for are not set here, so these rows keep the grid's default
                    // colours.
                    foreach (DataRow dr in dt.Select("reg_date>='" + d1p.ToShortDateString() + "' and reg_date<'" + d1s.ToShortDateString() + "'"))
                    {
                        UltraDataRow du1 = ultraDataSource1.Rows.Add();

                        du1["reg_carb"] = CA;
                        du1["reg_date"] = dr["reg_date"];
                        du1["reg_client"] = dr["reg_client"];
                        du1["reg_conteneur"] = dr["reg_conteneur"];
                        du1["reg_qte"] = dr["reg_qte"];
                        du1["reg_montant"] = dr["reg_montant"];
                        du1["reg_nom"] = dr["reg_nom"];
                        du1["reg_ad1"] = dr["reg_ad1"];
                        du1["reg_ad2"] = dr["reg_ad2"];
                        du1["reg_caisse"] = dr["reg_caisse"];

                        // A register row with a null quantity is skipped, so it adds nothing to
                        // the day's sales.
                        if (dr["reg_qte"] != DBNull.Value)
                            c += Convert.ToDecimal(dr["reg_qte"]);
                    }

                    // Expected closing = opening + purchases + corrections − sales, each rounded
                    // half away from zero before the sum. For example, 1000 + 500 + 0 − 320 =
                    // 1180, which is checked against the next day's opening. When no positions
                    // were found, stock_ouverture still holds its earlier value, and c may include
                    // sales from earlier days.
                    ec = (int)Math.Round(stock_ouverture, 0, MidpointRounding.AwayFromZero) +(int)Math.Round(q1, 0, MidpointRounding.AwayFromZero) +(int)Math.Round(q3, 0, MidpointRounding.AwayFromZero) - (int)Math.Round(c, 0, MidpointRounding.AwayFromZero);

                    d1p = d1p.AddDays(1);
                    d1s = d1p.AddDays(1);
                }

                // Total row for the last day. It is written after the loop because no later
                // opening line triggers it. It is dated d1p − 1, which is the end date, and it is
                // added even when the range contained no data.
                UltraDataRow dus = ultraDataSource1.Rows.Add();

                dus["reg_carb"] = CA;
                dus["reg_date"] = d1p.AddDays(-1);
                dus["reg_client"] = null;
                dus["reg_conteneur"] = "";
                dus["reg_qte"] = null;
                dus["reg_montant"] = null;
                dus["reg_nom"] = "TOTAL DES VENTES DU JOUR : " + c.ToString("0") + " L";
                dus["reg_ad1"] = "";
                dus["reg_ad2"] = "";
                dus["reg_caisse"] = "";
                dus["coul_for"] = coultotv;

                // The grid is bound to ultraDataSource1, so the rows added above are already grid
                // rows. The colours kept in the hidden columns are copied onto each row's
                // appearance here.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (row.Cells["couleur"].Value != null && row.Cells["couleur"].Value != DBNull.Value)
                        {
                            row.Appearance.BackColor = (Color)row.Cells["couleur"].Value;
                        }

                        if (row.Cells["coul_for"].Value != null && row.Cells["coul_for"].Value != DBNull.Value)
                        {
                            row.Appearance.ForeColor = (Color)row.Cells["coul_for"].Value;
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
                // Nothing is printed when the grid is empty. The print goes straight to
                // ultraGridPrintDocument1 with no printer dialog, fitted to one page wide.
                if (ultraGrid.Rows.Count > 0)
                {
                    string nomdoc = "Registre " + carbu_comboBox1.Text + " du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();

                    ultraGridPrintDocument1.DocumentName = nomdoc;
                    // PrintDocument margins are in hundredths of an inch, so 30 gives 0.3 inch on
                    // every side.
                    int marge = 30;

                    ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant + "\n( " + Class_societe._raison_sociale + " " + Class_societe._forme_juridique + " )";
                    ultraGridPrintDocument1.Header.TextRight = "le " + DateTime.Today.ToShortDateString();
                    // The leading line breaks push the title below the two-line company name on
                    // the left.
                    ultraGridPrintDocument1.Header.TextCenter = "\n\n\n" + nomdoc + "\n ";

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;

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
                // The suggested file name comes from the form caption with "/" replaced by "_",
                // which gives "REGISTRE CARBURANT.xlsx" for the caption set in the designer.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cells are exported as values, not as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Suppression()
        {
            try
            {
                int cuv = 0;
                DateTime dpe = DateTime.Today;

                decimal qpe = 0, mpe = 0;

                string npe = "", cont = "";

                int ul = 0;

                // Walks every selected row but keeps only the values of the last one. ul counts
                // how many rows are selected.
                foreach (UltraGridRow row in ultraGrid.Selected.Rows)
                {
                    ul++;

                    cuv = Convert.ToInt32(row.Cells["reg_carb"].Value);
                    dpe = Convert.ToDateTime(row.Cells["reg_date"].Value);
                    qpe = Convert.ToDecimal(row.Cells["reg_qte"].Value);
                    mpe = Convert.ToDecimal(row.Cells["reg_montant"].Value);
                    npe = row.Cells["reg_nom"].Value.ToString();
                    cont = row.Cells["reg_conteneur"].Value.ToString();
                }

                // The warning does not end the method. Execution goes on with the last selected
                // row's values.
                if (ul > 1)
                {
                    MessageBox.Show("Vous ne devez sélectionner qu'une seule ligne !");
                }

                // cuv stays 0 when no row is selected, which leads to the "Aucune ligne
                // sélectionnée" branch.
                if (cuv > 0)
                {
                    // The user confirms against the values that the DELETE will match on.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la ligne suivante ?\n" +
                                        "Date=" + dpe.ToShortDateString() + " " + dpe.ToShortTimeString() +
                                        " nom=" + npe +
                                        " qte=" + qpe.ToString() +
                                        " montant=" + mpe.ToString() +
                                        " conteneur=" + cont
                                        , "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                        try
                        {
                            cmd.Cmd.Connection.Open();
                            // The delete runs inside a transaction so its affected-row count can
                            // be checked before anything is kept.
                            cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                            cmd.Cmd.Transaction = cmd.Trans;
                            // Called with the current user id on the same transaction before the
                            // delete.
                            ClassBD.ChargerUtilCour(cmd, Class_user._id);

                            // registre_carb rows are identified by value, not by a key: fuel,
                            // exact date and time, quantity, name, amount and container must all
                            // match.
                            cmd.Cmd.CommandText = "delete from registre_carb where reg_carb=@carb and reg_date=@date" +
                                                  "  and reg_qte=@reg_qte and reg_nom=@reg_nom and reg_montant=@reg_montant and reg_conteneur=@conteneur  ";

                            cmd.AjouterParam("@carb", cuv);
                            cmd.AjouterParam("@date", dpe);
                            cmd.AjouterParam("@reg_qte", qpe);
                            cmd.AjouterParam("@reg_nom", npe);
                            cmd.AjouterParam("@reg_montant", mpe);
                            cmd.AjouterParam("@conteneur", cont);

                            int qt = cmd.Cmd.ExecuteNonQuery();

                            // Only one match is accepted. Two or more roll back so that
                            // identical duplicates are not all removed.
                            if (qt > 1)
                            {
                                MessageBox.Show(qt + "  Plusieurs lignes risquent d'etre supprimées , annulation !");

                                cmd.Trans.Rollback();
                                cmd.Cmd.Connection.Close();
                                return;
                            }

                            if (qt == 0)
                            {
                                MessageBox.Show("aucune ligne supprimée , annulation !");

                                cmd.Trans.Rollback();
                                cmd.Cmd.Connection.Close();
                                return;
                            }

                            // Commits only when exactly one row was deleted. The grid is not
                            // reloaded, so the row stays on screen until Charger runs again.
                            cmd.Trans.Commit();
                            cmd.Cmd.Connection.Close();
                            MessageBox.Show(" Enregistrement effectué avec succès!");
                        }
                        catch (System.Data.Common.DbException exc)
                        {
                            // A database error rolls back the open transaction before it is
                            // reported.
                            if (cmd.Trans != null)
                                cmd.Trans.Rollback();
                            cmd.Cmd.Connection.Close();
                            ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            cmd.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Aucune ligne sélectionnée");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifierDate()
        {
            try
            {
                int cuv = 0;
                DateTime dpe = DateTime.Today;

                decimal qpe = 0, mpe = 0;

                string npe = "", cont = "";

                int ul = 0;

                // Takes the selected row the same way as Suppression: the last selected row's
                // values are used and ul counts the selection.
                foreach (UltraGridRow row in ultraGrid.Selected.Rows)
                {
                    ul++;

                    cuv = Convert.ToInt32(row.Cells["reg_carb"].Value);
                    dpe = Convert.ToDateTime(row.Cells["reg_date"].Value);
                    qpe = Convert.ToDecimal(row.Cells["reg_qte"].Value);
                    mpe = Convert.ToDecimal(row.Cells["reg_montant"].Value);
                    npe = row.Cells["reg_nom"].Value.ToString();
                    cont = row.Cells["reg_conteneur"].Value.ToString();
                }

                if (ul > 1)
                {
                    MessageBox.Show("Vous ne devez sélectionner qu'une seule ligne !");
                }

                if (cuv > 0)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la date de la ligne suivante ?\n" +
                                        "Date=" + dpe.ToShortDateString() + " " + dpe.ToShortTimeString() +
                                        " nom=" + npe +
                                        " qte=" + qpe.ToString() +
                                        " montant=" + mpe.ToString() +
                                        " conteneur=" + cont
                                        , "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Form_choix_date supplies the new date and time through _date. Cancelling
                        // it leaves the database unchanged.
                        var fm = new Form_choix_date(true);
                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            DateTime d = fm._date;

                            // A second confirmation names the new date. Answering No returns
                            // before any connection is opened.
                            if (MessageBox.Show("Modifier pour la date du " + d.ToShortDateString() +
                                " " + d.ToShortTimeString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                                return;

                            var cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                            try
                            {
                                cmd.Cmd.Connection.Open();
                                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                                cmd.Cmd.Transaction = cmd.Trans;
                                ClassBD.ChargerUtilCour(cmd, Class_user._id);

                                // Uses the same value-matching rule and the same limit of 1 row
                                // as deletion, so the same cases can match nothing or several
                                // rows.
                                cmd.Cmd.CommandText = "update registre_carb set reg_date=@new_date where reg_carb=@carb and reg_date=@date" +
                                                      "  and reg_qte=@reg_qte and reg_nom=@reg_nom and reg_montant=@reg_montant and reg_conteneur=@conteneur  ";

                                cmd.AjouterParam("@new_date", d);
                                cmd.AjouterParam("@carb", cuv);
                                cmd.AjouterParam("@date", dpe);
                                cmd.AjouterParam("@reg_qte", qpe);
                                cmd.AjouterParam("@reg_nom", npe);
                                cmd.AjouterParam("@reg_montant", mpe);
                                cmd.AjouterParam("@conteneur", cont);

                                int qt = cmd.Cmd.ExecuteNonQuery();

                                if (qt > 1)
                                {
                                    MessageBox.Show(qt + "  Plusieurs lignes risquent d'etre modifiées , annulation !");

                                    cmd.Trans.Rollback();
                                    cmd.Cmd.Connection.Close();
                                    return;
                                }

                                if (qt == 0)
                                {
                                    MessageBox.Show("aucune ligne modifiée , annulation !");

                                    cmd.Trans.Rollback();
                                    cmd.Cmd.Connection.Close();
                                    return;
                                }

                                // Commits only when exactly one row was updated. The grid keeps
                                // the old date until Charger runs again.
                                cmd.Trans.Commit();
                                cmd.Cmd.Connection.Close();
                                MessageBox.Show(" Enregistrement effectué avec succès!");
                            }
                            catch (System.Data.Common.DbException exc)
                            {
                                if (cmd.Trans != null)
                                    cmd.Trans.Rollback();
                                cmd.Cmd.Connection.Close();
                                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                cmd.Cmd.Connection.Close();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Aucune ligne sélectionnée");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Completer()
        {
            try
            {
                // Opens the add-to-register dialog for the selected fuel id and name. The grid is
                // reloaded only when that dialog returns OK, using the current fuel and dates.
                using (var fact = new FormAjoutRegistre(Convert.ToInt32(carbu_comboBox1.SelectedValue),carbu_comboBox1.Text))
                {
                    if (fact.ShowDialog() == DialogResult.OK) Charger();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ImprimerNotesDePrix()
        {
            try
            {
                // One command is reused for every selected row. Its parameters are set again from
                // each row before each fill.
                ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                cmd.Cmd.CommandText = "select * from vente where v_art=@art and v_date>=@datd and v_date<@datf and v_qte=@qte";

                foreach (UltraGridRow row in ultraGrid.Selected.Rows)
                {
                    // Only rows with a reg_caisse value are handled. The opening, gauging and
                    // total rows built by Charger have an empty reg_caisse, so they are skipped.
                    if (row.Cells["reg_caisse"].Text.Trim().Length > 0)
                    {
                        cmd.AjouterParam("@art", row.Cells["reg_carb"].Value);
                        cmd.AjouterParam("@qte", row.Cells["reg_qte"].Value);

                        DateTime d1 = Convert.ToDateTime(row.Cells["reg_date"].Value);

                        // Looks for sales of the same article and quantity within one minute
                        // either side of the register time. For example, 10:15 searches from 10:14
                        // up to, but not including, 10:16.
                        DateTime d2 = d1.AddMinutes(-1);
                        cmd.AjouterParam("@datd", d2);

                        DateTime d1s = d1.AddMinutes(+1);
                        cmd.AjouterParam("@datf", d1s);
                        cmd.DataAdapter.SelectCommand = cmd.Cmd;

                        DataTable ds = new DataTable();
                        cmd.DataAdapter.Fill(ds);

                        // The "1=1" filter turns every returned sale row into an array for the
                        // document form.
                        DataRow[] dr = ds.Select("1=1");

                        // The recipient block is the name followed by the two address lines, one
                        // per line.
                        string rs = row.Cells["reg_nom"].Text + "\n" + row.Cells["reg_ad1"].Text + "\n" + row.Cells["reg_ad2"].Text;

                        Form_edit_doc fed = new Form_edit_doc(dr, "Note de prix", d1, rs, "", d1, 0);
                        // Shown without waiting, so each selected row that qualifies opens its own
                        // price-note window.
                        fed.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_registre_carb_Load(object sender, EventArgs e)
        {
            // The fuel list is loaded once, when the form loads. Charger runs only when Valider is
            // clicked.
            Raz();
        }
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Form_registre_carb_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+P and Ctrl+X reach this handler from whichever control has
            // focus.
            if (e.KeyCode == Keys.P && e.Control) Imprimer();
            if (e.KeyCode == Keys.X && e.Control) Excel();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus along the entry order: fuel, then start date, then end date, then
            // Valider.
            if (e.KeyCode == Keys.Return)
            {
                fin_ultraDateTimeEditor2.Focus();
            }
        }

        private void Fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value on entry lets a typed date replace it rather than insert
            // into it.
            deb_ultraDateTimeEditor1.SelectAll();
        }

        private void Fin_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            fin_ultraDateTimeEditor2.SelectAll();
        }

        private void Carbu_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                deb_ultraDateTimeEditor1.Focus();
            }
        }

        private void SupprtoolStripButton1_Click(object sender, EventArgs e)
        {
            Suppression();
        }

        private void CompléterLeRegistreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Completer();
        }

        private void ModifierDateLigneSélectionéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifierDate();
        }

        private void Impr_note_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerNotesDePrix();
        }
    }
}

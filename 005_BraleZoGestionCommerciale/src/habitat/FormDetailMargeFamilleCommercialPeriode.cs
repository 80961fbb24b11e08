/*
 * Shows, per salesperson, the cost, net sale, discount, margin and sale-to-cost ratio of each
 * product family on every order form or invoice dated in a chosen period. On load the period and
 * document type get defaults. The OK button runs Charger, which queries the database and fills
 * ultraDataSource1, the source bound to the grid. The toolbar buttons or Ctrl+P and Ctrl+X print
 * the grid or export it to an Excel file. dtfam is filled by Charger and read by Composition, so
 * family labels exist only after a first load.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

#endregion

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormDetailMargeFamilleCommercialPeriode : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox5;
        private System.Windows.Forms.ComboBox type_comboBox1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        /// <summary>
        /// Family id and label table. Charger replaces it on each load, and Composition looks up
        /// child-row labels in it.
        /// </summary>
        DataTable dtfam = new DataTable();

        public FormDetailMargeFamilleCommercialPeriode()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the controls it receives already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Resets the filters: the period runs from 1 January of the current year to today, the
        /// type is the first entry ("Bons de commande"), and focus goes to the start date.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Day and month are both 01, so the parse gives the same date whichever day/month
                // order the current culture uses.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year);
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                type_comboBox1.SelectedIndex = 0;
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the grid rows for the chosen period and type. It loads the families and
        /// salespeople first, then queries each salesperson's documents and, for each document,
        /// per-family totals. Each family total becomes one top-level row. Any exception is
        /// reported through ClassErreur, and rows added before it stay in the grid.
        /// </summary>
        private void Charger()
        {
            // One connection object serves every query below. Parameters are added to it as the
            // loops go, and each query names only the parameters it uses.
            var cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                string dv = "B";
                // Only index 1 ("Factures") selects invoices. Index 0, or no selection (-1), falls
                // back to order forms.
                if (type_comboBox1.SelectedIndex == 1) dv = "F";
                DateTime deb = deb_ultraDateTimeEditor2.DateTime.Date;
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                ultraLabel1.Text = "Détail marge familles " + type_comboBox1.SelectedItem + " du " + deb.ToShortDateString() + " au " +
                                   fin.ToShortDateString();
                cl.AjouterParam("@debut", deb);
                // The queries test date < @fin, so adding one day keeps all of the last day. For
                // example, an end date of 31/03 gives @fin = 01/04, and a document at 31/03 18:00
                // is still included.
                DateTime ffin = fin.AddDays(1);
                cl.AjouterParam("@fin", ffin);
                dtfam = new DataTable();
                cl.Cmd.CommandText = " select fam_id,fam_libelle from famille";
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dtfam);
                var dtbc = new DataTable();
                // Clears the previous results first, so running again never duplicates rows.
                ultraDataSource1.Rows.Clear();
                // Every salesperson row, joined with vendeur for vend_libelle, which labels the
                // Commercial column.
                cl.Cmd.CommandText = "select * from commercial join vendeur on cm_vendeur=vend_id ";
                var arc = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(arc);

                if (dv == "B")
                {
                    foreach (DataRow row in arc.Rows)
                    {
                        cl.AjouterParam("@comm", row["cm_id"]);
                        // Order forms whose complementary info names this salesperson and whose
                        // date falls in [@debut, @fin), oldest first, with the client's full name
                        // and the icbc_btob flag.
                        cl.Cmd.CommandText = "select bc_id as id ,bc_date as date  , pers_nom+' '+pers_prenom as Client , icbc_btob  from bon_commande join info_compl_bon_commande_habitat on bc_id=icbc_bon and icbc_commercial=@comm and bc_date>=@debut and bc_date<@fin  join client_credit on cc_id=bc_cli join personne on pers_id=cc_pers  order by bc_date asc  ";
                        var dtcli = new DataTable();
                        cl.DataAdapter.SelectCommand = cl.Cmd;
                        cl.DataAdapter.Fill(dtcli);
                        if (dtcli.Rows.Count > 0)
                        {
                            foreach (DataRow rw in dtcli.Rows)
                            {
                                cl.AjouterParam("@id", rw["id"]);
                                // Per-family totals for one order form: cost is the sum of
                                // quantity times unit cost, plus the sums of net amount, VAT and
                                // discount.
                                cl.Cmd.CommandText = " select fam_id,fam_libelle  ,sum(ebc_qte*ebc_pruht) as revient_ht ,sum(ebc_ht) as ht ,sum(ebc_tva) as tva  ,sum(ebc_remise) as remise  from elem_bon_commande join famille on fam_id=ebc_famille  where ebc_bc = @id  group by fam_id,fam_libelle  order by  fam_libelle ";
                                // Fill appends to a table, so clearing it keeps one order's
                                // families from carrying over to the next.
                                dtbc.Clear();
                                cl.DataAdapter.SelectCommand = cl.Cmd;
                                cl.DataAdapter.Fill(dtbc);
                                foreach (DataRow r1 in dtbc.Rows)
                                {

                                    UltraDataRow ro = ultraDataSource1.Rows.Add();
                                    ro["Commercial"] = row["vend_libelle"];
                                    // Both columns get the document date. The grid shows Mois as
                                    // MM/yy, so rows can be grouped by month.
                                    ro["Mois"] = ro["Date"] = rw["Date"];
                                    ro["Client"] = rw["Client"];
                                    ro["BC"] = rw["id"];
                                    ro["fam_id"] = r1["fam_id"];
                                    ro["fam_libelle"] = r1["fam_libelle"];
                                    ro["BtoB"] = rw["icbc_btob"];
                                    // A NULL sum would make Convert.ToDecimal throw, which ends
                                    // the load through the catch.
                                    decimal ht = Convert.ToDecimal(r1["ht"]);
                                    decimal revht = Math.Round(Convert.ToDecimal(r1["revient_ht"]), 2,
                                        MidpointRounding.AwayFromZero);
                                    decimal tva = Convert.ToDecimal(r1["tva"]);
                                    decimal remise = Convert.ToDecimal(r1["remise"]);
                                    // Worked example: ht 150, revient 100.004 gives revht 100.00,
                                    // marge 50.00 and, below, coeff 1.50. Midpoints round away
                                    // from zero, so 0.125 becomes 0.13.
                                    decimal marge = Math.Round(ht - revht, 2, MidpointRounding.AwayFromZero);
                                    ro["revient_ht"] = revht;
                                    ro["vente_ht"] = ht;
                                    ro["remise_mt"] = remise;
                                    ro["Marge"] = marge;
                                    // With a zero cost the Coeff cell is left empty, which avoids
                                    // a division by zero.
                                    if (revht != 0)
                                    {
                                        decimal coeff = Math.Round(ht / revht, 2, MidpointRounding.AwayFromZero);
                                        ro["Coeff"] = coeff;
                                    }

                                    decimal remtx = 0;
                                    // The discount is expressed as a percentage of net + VAT +
                                    // discount. For example, remise 20, ht 150 and tva 30 give 20
                                    // × 100 / 200 = 10.00. A zero base gives 0.
                                    if (ht + tva + remise != 0)
                                        remtx = Math.Round(remise * 100 / (ht + tva + remise), 2,
                                            MidpointRounding.AwayFromZero);
                                    ro["remise_pourc"] = remtx;
                                }
                            }
                        }
                    }
                }
                else if (dv == "F")
                {
                    // In this mode the BC column holds invoice numbers, so its header is changed.
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "FACTURE";
                    foreach (DataRow row in arc.Rows)
                    {
                        cl.AjouterParam("@comm", row["cm_id"]);
                        // Invoices whose complementary info names this salesperson. The id
                        // returned is the invoice number, not the internal id.
                        cl.Cmd.CommandText = "select fv_fac_num as id ,fv_date as date  , pers_nom+' '+pers_prenom as Client, icbc_btob  from facture_vente  join info_compl_facture on icf_fac=fv_id and icf_commercial=@comm";
                        // Users with a level above 2 do not see invoices of type 'A'. Invoices
                        // with a NULL type are still shown.
                        if (Class_user._niveau > 2)
                            cl.Cmd.CommandText += " and (fv_type is null or fv_type<>'A')";
                        // The left join to the order info supplies icbc_btob when the invoice is
                        // linked to an order form. Invoices with no link still appear, with an
                        // empty BtoB.
                        cl.Cmd.CommandText += " and fv_date>=@debut and fv_date<@fin  join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers  left join  info_compl_bon_commande_habitat on ( icf_bon=icbc_bon ) order by fv_fac_num  ";
                        var dtcli = new DataTable();
                        cl.DataAdapter.SelectCommand = cl.Cmd;
                        cl.DataAdapter.Fill(dtcli);
                        foreach (DataRow rw in dtcli.Rows)
                        {
                            cl.AjouterParam("@id", rw["id"]);
                            // Here cost is the plain sum of v_pruht, whereas the order-form query
                            // multiplies quantity by unit cost. The remaining arithmetic matches
                            // the order-form branch.
                            cl.Cmd.CommandText = " select fam_id,fam_libelle  ,sum(v_pruht) as revient_ht ,sum(v_ht) as ht ,sum(v_tva) as tva  ,sum(v_remise) as remise  from vente join famille on fam_id=v_famille  where v_fac = @id  group by fam_id,fam_libelle  order by  fam_libelle ";
                            dtbc.Clear();
                            cl.DataAdapter.SelectCommand = cl.Cmd;
                            cl.DataAdapter.Fill(dtbc);
                            foreach (DataRow r1 in dtbc.Rows)
                            {
                                UltraDataRow ro = ultraDataSource1.Rows.Add();
                                ro["Commercial"] = row["vend_libelle"];
                                ro["Mois"] = ro["Date"] = rw["Date"];
                                ro["Client"] = rw["Client"];
                                ro["BC"] = rw["id"];
                                ro["fam_id"] = r1["fam_id"];
                                ro["fam_libelle"] = r1["fam_libelle"];
                                ro["BtoB"] = rw["icbc_btob"];
                                decimal ht = Convert.ToDecimal(r1["ht"]);
                                decimal revht = Math.Round(Convert.ToDecimal(r1["revient_ht"]), 2,
                                    MidpointRounding.AwayFromZero);
                                decimal tva = Convert.ToDecimal(r1["tva"]);
                                decimal remise = Convert.ToDecimal(r1["remise"]);
                                decimal marge = Math.Round(ht - revht, 2, MidpointRounding.AwayFromZero);
                                ro["revient_ht"] = revht;
                                ro["vente_ht"] = ht;
                                ro["remise_mt"] = remise;
                                ro["Marge"] = marge;
                                if (revht != 0)
                                {
                                    decimal coeff = Math.Round(ht / revht, 2, MidpointRounding.AwayFromZero);
                                    ro["Coeff"] = coeff;
                                }

                                decimal remtx = 0;
                                if (ht + tva + remise != 0)
                                    remtx = Math.Round(remise * 100 / (ht + tva + remise), 2,
                                        MidpointRounding.AwayFromZero);
                                ro["remise_pourc"] = remtx;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds child rows under rw that break a family's cost down by component family. For each
        /// row of dt in the given family, ChercherComposantUnitaire adds that article's unit
        /// components, scaled by qte, into comp. Each component quantity is then multiplied by the
        /// component's unit cost and summed per component family.
        /// </summary>
        private void Composition(DataTable dt, int famille, UltraDataRow rw)
        {
            try
            {
                var cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
                var comp = new Hashtable();
                // The id is concatenated into the filter text. It is an int, so no quoting is
                // needed.
                DataRow[] rws = dt.Select("fam_id=" + famille);
                foreach (DataRow r in rws)
                {
                    var idart = Convert.ToInt32(r["art"]);
                    var qte = Convert.ToDecimal(r["qte"]);
                    FormStockArticleHabitat.ChercherComposantUnitaire(idart, comp, cl, qte);
                }

                var dtcomp = new Hashtable();
                foreach (int k in comp.Keys)
                {
                    var art = new ClassArticle(k, false, cl);
                    decimal tot = Convert.ToDecimal(comp[k]) * art.art_pruht;
                    int fami = art.art_famille;
                    // The first component of a family creates its entry, and later ones add to it.
                    // For example, 2 units at 10.00 and 1 unit at 5.50 in one family give 25.50.
                    if (!dtcomp.ContainsKey(fami)) dtcomp.Add(fami, tot);
                    else dtcomp[fami] = Convert.ToDecimal(dtcomp[fami]) + tot;
                }

                foreach (int k in dtcomp.Keys)
                {
                    // Select(...)[0] throws if the family is missing from dtfam. The catch below
                    // then reports the error, and child rows already added remain.
                    string libfam = dtfam.Select("fam_id=" + k)[0]["fam_libelle"].ToString();
                    decimal pru = Convert.ToDecimal(dtcomp[k]);
                    // GetChildRows(0) is the first child band, "Band 1", which has the fam_id,
                    // fam_libelle and revient_ht columns.
                    UltraDataRow r2 = rw.GetChildRows(0).Add();
                    r2["fam_id"] = k;
                    r2["fam_libelle"] = libfam;
                    r2["revient_ht"] = Math.Round(pru, 2, MidpointRounding.AwayFromZero);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid with 40-unit margins on every side. The form title and the period label
        /// form the centred header, and the company name and print date sit at left and right.
        /// Printing starts only if the print dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                const int all = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = all;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = all;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = all;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = all;
                ultraGridPrintDocument1.DocumentName = Text + "\n" + ultraLabel1.Text;
                // DocumentName has a newline, so the centred header runs over two lines. The left
                // and right texts start with two newlines to sit below it.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK) ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file. The default file name is built from the form title
        /// and the period label, then passed through NormaliserNomFichier.
        /// </summary>
        private void Excel()
        {
            try
            {
                var svfdlg = new SaveFileDialog();
                svfdlg.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + " " + ultraLabel1.Text + ".xlsx");
                if (svfdlg.ShowDialog() == DialogResult.OK)
                {
                    // This local exporter hides the designer field of the same name.
                    // ExportFormulas is false, so cells hold values rather than formulas.
                    var ultraGridExcelExporter1 = new UltraGridExcelExporter();
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, svfdlg.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys even when a child
        /// control has focus. Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) Imprimer();
                    else if (e.KeyCode == Keys.X) Excel();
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

        private void FormDetailMargeFamilleDocs_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Shared by both date editors and the type combo. Enter is turned into Tab, so the user
        /// moves start date → end date → type → OK with the Return key.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared by both date editors. The whole date is selected on focus, so typing replaces it.
        /// Any exception here is ignored.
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

        /// <summary>
        /// Every click reloads with the current period and type.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The data source has a top band with fourteen typed columns and a child
        /// band, "Band 1", with fam_id, fam_libelle and revient_ht. Grid band 0 hides fam_id and
        /// remise_mt and formats amounts as 0.00. The date editors and the type combo are wired to
        /// the shared Enter and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDetailMargeFamilleCommercialPeriode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_mt");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_pourc");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BtoB");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commercial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mois");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("revient_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("revient_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vente_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("remise_mt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("remise_pourc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Marge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Coeff");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BtoB");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Commercial");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mois");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 349);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(984, 27);
            this.ultraLabel1.TabIndex = 50;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Famille";
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Width = 336;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Format = "0.00";
            ultraGridColumn3.Header.Caption = "Revient HT";
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Width = 126;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance5;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "Vente HT remisé";
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn4.Width = 110;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn5.Hidden = true;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance7;
            ultraGridColumn6.Header.Caption = "% Remise / TTC";
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.Width = 119;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance8;
            ultraGridColumn7.Format = "0.00";
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Width = 111;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance9;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Width = 75;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 267;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 142;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 74;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 185;
            ultraGridColumn13.Format = "MM/yy";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 69;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 99;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "Famille composant";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 200;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance11;
            ultraGridColumn18.Header.Caption = "Revient HT";
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Width = 79;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.Orange;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 40);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 301);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(System.DateTime);
            ultraDataColumn17.DataType = typeof(System.DateTime);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // periode_ultraGroupBox5
            // 
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance17;
            this.periode_ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.periode_ultraGroupBox5.Controls.Add(this.type_comboBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.periode_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            appearance18.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance18;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.periode_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new System.Drawing.Size(1008, 88);
            this.periode_ultraGroupBox5.TabIndex = 63;
            this.periode_ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // type_comboBox1
            // 
            this.type_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox1.FormattingEnabled = true;
            this.type_comboBox1.Items.AddRange(new object[] {
            "Bons de commande",
            "Factures"});
            this.type_comboBox1.Location = new System.Drawing.Point(547, 44);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new System.Drawing.Size(216, 28);
            this.type_comboBox1.TabIndex = 5;
            this.type_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(791, 41);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 6;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(478, 47);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "type :";
            // 
            // FormDetailMargeFamilleCommercialPeriode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.periode_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormDetailMargeFamilleCommercialPeriode";
            this.Text = "Detail Marge Famille";
            this.Load += new System.EventHandler(this.FormDetailMargeFamilleDocs_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows, for one salesperson and a date range, the margin per product family on each of that
 * salesperson's order forms or invoices, and lets the user print the grid or export it to Excel.
 * The constructor only stores the criteria, and the Load event runs Charger, which fills the root
 * band of ultraDataSource1 with one row per document and family. Charger also loads every family
 * label into dtfam, which Composition reads when it adds component-family child rows under a grid
 * row. Imprimer and Excel work on whatever the grid holds at that moment and are reached from the
 * toolbar or from Ctrl+P and Ctrl+X.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// detail des marges par  type des docs
    /// </summary>
    public partial class FormDetailMargeFamilleCommercial : Form
    {
        private int comerc_id;
        /// <summary>
        /// Document kind chosen by the caller: "B" for order forms, "F" for invoices, "D" for
        /// quotes; any other value loads nothing.
        /// </summary>
        private string typeDoc = "";
        /// <summary>
        /// All families (fam_id, fam_libelle), loaded by Charger; Composition looks labels up here,
        /// so it needs Charger to have run first.
        /// </summary>
        private System.Data.DataTable dtfam = new System.Data.DataTable();
        /// <summary>
        /// Start of the period, inclusive.
        /// </summary>
        private DateTime debut;
        /// <summary>
        /// End of the period as a date; Charger adds one day to it so that the whole last day is
        /// included.
        /// </summary>
        private DateTime fin;

        /// <summary>
        /// Only stores the criteria and applies the shared colours; no query runs until the form
        /// loads.
        /// </summary>
        public FormDetailMargeFamilleCommercial(int com_id, string type, DateTime debut, DateTime fin)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            comerc_id = com_id;
            typeDoc = type;
            this.debut = debut;
            this.fin = fin;
        }

        /// <summary>
        /// Runs the queries on one ClassBD command, reusing its parameters, and adds one grid row
        /// per pair of document and family. Any exception is sent to ClassErreur and leaves the
        /// grid with the rows added before the failure.
        /// </summary>
        private void Charger()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
            Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@comm", comerc_id);
                // Salesperson label for the title, reached through the commercial's cm_vendeur.
                bd.Cmd.CommandText = "select vend_libelle from vendeur where vend_id=(select cm_vendeur " +
                    "from commercial where cm_id=@comm) ";
                System.Data.DataTable dv = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dv);
                // The first row is read without a check, so an unknown commercial id throws here
                // and the catch reports it.
                string lib = dv.Rows[0]["vend_libelle"].ToString();
                ultraLabel1.Text = "Détail marge familles "+lib+" du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                bd.AjouterParam("@debut", debut);
                // The date tests use "< @fin", so passing fin + 1 day keeps every time on the last
                // day: fin 31/03 gives @fin 01/04, and an order at 31/03 17:00 is included.
                DateTime dtFin = fin.AddDays(1);
                bd.AjouterParam("@fin", dtFin);
                bd.AjouterParam("@comm", comerc_id);
                dtfam = new System.Data.DataTable();
                bd.Cmd.CommandText = " select fam_id,fam_libelle" +
                                      " from famille";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtfam);
                System.Data.DataTable dtDetail = new System.Data.DataTable();

                // Clears earlier rows before the type check, so a quote request also leaves the
                // grid empty.
                ultraDataSource1.Rows.Clear();

                if (typeDoc == "D")
                {
                    MessageBox.Show("Menu non encore implémenté pour devis");
                    return;
                }

                if (typeDoc == "B")
                {
                    // Order forms of the commercial in the period. The inner joins drop any form
                    // that has no habitat info row or no client person.
                    bd.Cmd.CommandText = "select bc_id as id ,bc_date as date "+
                        " , pers_nom+' '+pers_prenom as Client "+
                        " , icbc_btob "+
                        " " +
                        " from bon_commande " +
                        " join info_compl_bon_commande_habitat on bc_id=icbc_bon and icbc_commercial=@comm " +
                        " and bc_date>=@debut and bc_date<@fin " +
                        " join client_credit on cc_id=bc_cli " +
                        " join personne on pers_id=cc_pers " +
                        " order by bc_id  ";
                    System.Data.DataTable dtdocs = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtdocs);
                    foreach (System.Data.DataRow dr in dtdocs.Rows)
                    {
                        // @id is set once per document before the per-family query is run again
                        // for that document.
                        bd.AjouterParam("@id", dr["id"]);
                        // Per-family totals for one order form; cost is quantity times unit cost
                        // price, summed.
                        bd.Cmd.CommandText = " select fam_id,fam_libelle" +
                                              "  ,sum(ebc_qte*ebc_pruht) as revient_ht" +
                                              " ,sum(ebc_ht) as ht" +
                                              " ,sum(ebc_tva) as tva" +
                                              "  ,sum(ebc_remise) as remise" +
                                              " from elem_bon_commande" +
                                              " join famille on fam_id=ebc_famille" +
                                              " where ebc_bc = @id" +
                                              " group by fam_id,fam_libelle" +
                                              " order by  fam_libelle ";
                        // DataAdapter.Fill appends to a table that already holds rows, so clearing
                        // keeps only the current document's families.
                        dtDetail.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtDetail);
                        foreach (System.Data.DataRow r in dtDetail.Rows)
                        {
                            UltraDataRow dr1 = ultraDataSource1.Rows.Add();
                            dr1["Client"] = dr["Client"];
                            dr1["BC"] = dr["id"];
                            dr1["fam_id"] = r["fam_id"];
                            dr1["fam_libelle"] = r["fam_libelle"];
                            dr1["BtoB"] = dr["icbc_btob"];
                            // Values are worked out per row. With ht 800, revient 500, tva 160 and
                            // remise 40: Marge = 300.00, Coeff = 800/500 = 1.60, and % remise =
                            // 40*100/(800+160+40) = 4.00. The discount percentage is taken against
                            // the pre-discount total including tax.
                            decimal ht = System.Convert.ToDecimal(r["ht"]);
                            decimal rev = Math.Round(System.Convert.ToDecimal(r["revient_ht"]), 2,
                                MidpointRounding.AwayFromZero);
                            decimal tva = System.Convert.ToDecimal(r["tva"]);
                            decimal remise = System.Convert.ToDecimal(r["remise"]);
                            decimal marge = Math.Round(ht - rev, 2, MidpointRounding.AwayFromZero);
                            dr1["revient_ht"] = rev;
                            dr1["vente_ht"] = ht;
                            dr1["remise_mt"] = remise;
                            dr1["Marge"] = marge;
                            // With a zero cost the Coeff cell is left unset instead of dividing by
                            // zero.
                            if (rev != 0)
                            {
                                decimal coeff = Math.Round(ht / rev, 2, MidpointRounding.AwayFromZero);
                                dr1["Coeff"] = coeff;
                            }
                            decimal pourc = 0;
                            // A zero base keeps the percentage at 0 and avoids a division by zero.
                            if ((ht + tva + remise) != 0)
                            {
                                pourc = Math.Round(remise * 100 / (ht + tva + remise), 2,
                                    MidpointRounding.AwayFromZero);
                            }
                            dr1["remise_pourc"] = pourc;
                        }
                    }
                }

                if (typeDoc == "F")
                {
                    // changer l'entete
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "FACTURE";
                    // Invoices of the commercial. The string is built in pieces that all extend
                    // the ON clause of info_compl_facture, so the optional type filter must be
                    // appended before the date conditions.
                    bd.Cmd.CommandText = "select fv_fac_num as id ,fv_date as date "+
                        " , pers_nom+' '+pers_prenom as Client, icbc_btob " +
                        " from facture_vente "+
                        " join info_compl_facture " +
                        " on icf_fac=fv_id and icf_commercial=@comm";
                    // Users above level 2 do not see invoices of type 'A'; a null type still
                    // counts as not 'A'.
                    if (Class_user._niveau > 2)
                    {
                        bd.Cmd.CommandText += " and (fv_type is null or fv_type<>'A')";
                    }
                    // The left join keeps invoices that have no linked habitat order form; their
                    // BtoB cell is then null.
                    bd.Cmd.CommandText += " and fv_date>=@debut and fv_date<@fin " +
                        " join client_credit on cc_id=fv_cli " +
                        " join personne on pers_id=cc_pers " +
                        " left join "+
                        " info_compl_bon_commande_habitat on ( icf_bon=icbc_bon "+
                        " ) "
                        +
                        " order by fv_fac_num  ";
                    System.Data.DataTable dtdocs = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtdocs);
                    foreach (System.Data.DataRow dr in dtdocs.Rows)
                    {
                        bd.AjouterParam("@id", dr["id"]);
                        // Per-family totals for one invoice, keyed by invoice number through
                        // v_fac. Here cost is the plain sum of v_pruht, with no quantity factor.
                        bd.Cmd.CommandText = " select fam_id,fam_libelle" +
                                              "  ,sum(v_pruht) as revient_ht" +
                                              " ,sum(v_ht) as ht" +
                                              " ,sum(v_tva) as tva" +
                                              "  ,sum(v_remise) as remise" +
                                              " from vente" +
                                              " join famille on fam_id=v_famille" +
                                              " where v_fac = @id" +
                                              " group by fam_id,fam_libelle" +
                                              " order by  fam_libelle ";
                        dtDetail.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtDetail);
                        foreach (System.Data.DataRow r in dtDetail.Rows)
                        {
                            UltraDataRow dr1 = ultraDataSource1.Rows.Add();
                            dr1["Client"] = dr["Client"];
                            dr1["BC"] = dr["id"];
                            dr1["fam_id"] = r["fam_id"];
                            dr1["fam_libelle"] = r["fam_libelle"];
                            dr1["BtoB"] = dr["icbc_btob"];
                            decimal ht = System.Convert.ToDecimal(r["ht"]);
                            decimal rev = Math.Round(System.Convert.ToDecimal(r["revient_ht"]), 2,
                                MidpointRounding.AwayFromZero);
                            decimal tva = System.Convert.ToDecimal(r["tva"]);
                            decimal remise = System.Convert.ToDecimal(r["remise"]);
                            decimal marge = Math.Round(ht - rev, 2, MidpointRounding.AwayFromZero);
                            dr1["revient_ht"] = rev;
                            dr1["vente_ht"] = ht;
                            dr1["remise_mt"] = remise;
                            dr1["Marge"] = marge;
                            if (rev != 0)
                            {
                                decimal coeff = Math.Round(ht / rev, 2, MidpointRounding.AwayFromZero);
                                dr1["Coeff"] = coeff;
                            }
                            decimal pourc = 0;
                            if ((ht + tva + remise) != 0)
                            {
                                pourc = Math.Round(remise * 100 / (ht + tva + remise), 2,
                                    MidpointRounding.AwayFromZero);
                            }
                            dr1["remise_pourc"] = pourc;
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
        /// Builds component-family child rows under rw. For each row of dt with the given family,
        /// it reads columns art and qte and lets FormStockArticleHabitat.ChercherComposantUnitaire
        /// fill ht. Each ht entry is then valued as its amount times the article's art_pruht,
        /// summed per article family, rounded to 2 decimals and added to child band 0 (fam_id,
        /// fam_libelle, revient_ht).
        /// </summary>
        private void Composition(System.Data.DataTable dt, int famille
            , Infragistics.Win.UltraWinDataSource.UltraDataRow rw)
        {
            try
            {

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
    Class_var.Get_serveur(), Class_var.Get_instance());

                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                // The filter string is built from an int, so it is always a plain numeric
                // comparison.
                System.Data.DataRow[] rows = dt.Select("fam_id=" + famille.ToString());
                foreach (System.Data.DataRow row in rows)
                {
                    int id = System.Convert.ToInt32(row["art"]);
                    decimal qte = System.Convert.ToDecimal(row["qte"]);
                    FormStockArticleHabitat.ChercherComposantUnitaire(id, ht, bd, qte);
                }
                //parcours des réferences
                System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
                // Keys are cast to int, so the hashtable must hold int keys; each key is loaded as
                // a ClassArticle to get its cost price and family.
                foreach (int id in ht.Keys)
                {
                    ClassArticle ar = new ClassArticle(id, false, bd);
                    decimal valeur = System.Convert.ToDecimal(ht[id]) * ar.art_pruht;
                    // cumuler par famille article
                    int idfam = ar.art_famille;
                    // First value for a family starts its total, and later ones add to it; for
                    // example 2 × 10.50 and 1 × 4.00 in one family give 25.00.
                    if (ht1.ContainsKey(idfam) == false)
                    {
                        ht1.Add(idfam, valeur);
                    }
                    else
                    {
                        ht1[idfam] = System.Convert.ToDecimal(ht1[idfam]) + valeur;
                    }
                }


                //Afficher par fam
                foreach (int idfam in ht1.Keys)
                {
                    // The family must be in dtfam, or indexing [0] on an empty Select result
                    // throws and the catch reports it.
                    string lib = dtfam.Select("fam_id=" + idfam.ToString())[0]["fam_libelle"].ToString();
                    decimal valeur = System.Convert.ToDecimal(ht1[idfam]);
                    UltraDataRow dr1 = rw.GetChildRows(0).Add();
                    dr1["fam_id"] = idfam;
                    dr1["fam_libelle"] = lib;
                    dr1["revient_ht"] = Math.Round(valeur, 2, MidpointRounding.AwayFromZero);
                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Sets the print layout and prints only if the user confirms the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                //settings
                int marg = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                // Title and period label are printed as the centred header; the leading line
                // breaks in the side headers bring them down level with its second line.
                ultraGridPrintDocument1.DocumentName = Text+"\n" + ultraLabel1.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant +
                    " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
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

        /// <summary>
        /// Exports the grid's displayed rows to an .xlsx file the user picks; cancelling writes
        /// nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                SaveFileDialog s = new SaveFileDialog();
                // The name is built from the title and period label and passed through
                // NormaliserNomFichier before the dialog proposes it.
                s.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text+" " + ultraLabel1.Text + ".xlsx");
                if (s.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter excelEx = new UltraGridExcelExporter();
                    // Writes the computed values into the cells instead of formulas from the
                    // grid's calc manager.
                    excelEx.ExportFormulas = false;
                    excelEx.Export(ultraGrid, s.FileName);
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach it even when the grid has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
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
        /// Loading is deferred to Load so that the grid and data source are fully built before rows
        /// are added.
        /// </summary>
        private void FormDetailMargeFamilleDocs_Load(object sender, EventArgs e)
        {
            Charger();
        }
    }
}

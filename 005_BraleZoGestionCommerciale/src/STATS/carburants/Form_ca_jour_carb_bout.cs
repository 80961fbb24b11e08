/*
 * A Windows Forms report window lists each cash-register closing in a chosen date range. For each
 * closing it shows pre-tax shop sales, lubricant and gas sales, fuel litres by type and the count
 * of distinct sale dates, then adds a cumulative row and an average row. Pressing Enter moves
 * focus from the start date to the end date and then to the Valider button, whose click runs
 * charger to clear and refill the grid. charger also builds the title in _st, which printing and
 * the Excel export both reuse, so those should follow a load. Errors in loading, printing and
 * export go to ClassErreur.Erreur instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.STATS.carburants
{
    public class Form_ca_jour_carb_bout : Form
    {
        private IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Report title set by charger. ImprimerGrille uses it as the document name and header, and
        /// Excel uses it for the file name. It stays empty until the first load.
        /// </summary>
        string _st = "";

        /// <summary>
        /// InitializeComponent must run first because the colour scheme, date value and focus below
        /// all use controls it creates.
        /// </summary>
        public Form_ca_jour_carb_bout()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Builds the first day of the current month as "01/month/year" and parses it with the
            // current culture, so this relies on a day-first date format. The end-date editor is
            // not set here.
            deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString());

            this.ActiveControl = deb_ultraDateTimeEditor1;
            // Selecting the text lets typing replace the preset start date at once.
            deb_ultraDateTimeEditor1.SelectAll();
        }
        /// <summary>
        /// Rebuilds the grid for the chosen range: it clears the rows, runs one query with one row
        /// per closing, appends a row per closing while summing, then adds labelled total and
        /// average rows.
        /// </summary>
        private void charger()
        {
            // The connection is built from the Class_var settings.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 10000);

            try
            {
                //nettoyage
                while (ultraGrid.Rows.Count > 0)
                {
                    // Always deletes row 0 until none remain. Passing false skips the grid's
                    // delete-confirmation prompt.
                    ultraGrid.Rows[0].Delete(false);
                }

                //titre
                _st = "REPARTITION DES VENTES HORS TAXE du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                //Création des paramètres
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // The upper bound is the end date plus one day, used with cais_fin < @fin, so the
                // whole end day counts. An end date of day 10 gives a bound of day 11 at midnight,
                // so a closing at 18:00 on day 10 is included.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                //liste dates
                string sql = " select cais_fin " +

                " ,(select case when sum(v_ht) is null then 0 else sum(v_ht) end from vente join article on v_art=art_id where v_caisse=cais_id and art_type<>'C' and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as boutique " +

                " ,(select case when sum(v_ht) is null then 0 else sum(v_ht)  end   from vente join famille on v_famille=fam_id and fam_libelle like 'LUBRIFIANT%'  where v_caisse=cais_id   and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as LUBS " +

                " ,(select case when sum(v_ht) is null then 0 else sum(v_ht)  end   from vente join famille on v_famille=fam_id and fam_libelle ='GAZ'  where v_caisse=cais_id  and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as GAZ " +

                " ,(select case when sum(v_qte) is null then 0 else sum(v_qte)  end   from vente join article on v_art=art_id where v_caisse=cais_id and art_type='C' and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as CARB " +

                " ,(select case when sum(v_qte) is null then 0 else sum(v_qte) end   from vente join article on v_art=art_id where v_caisse=cais_id and art_type='C' and art_libelle='GAZOLE'  and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as GAZOLE " +

                " ,(select  case when sum(v_qte) is null then 0 else sum(v_qte)  end  from vente join article on v_art=art_id where v_caisse=cais_id and art_type='C' and art_libelle='SANS PLOMB'  and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as SP " +

                " ,(select case when sum(v_qte) is null then 0 else sum(v_qte)  end  from vente join article on v_art=art_id where v_caisse=cais_id and art_type='C' and (art_libelle='FUEL' or art_libelle='FOD' or art_libelle='GNR' or art_libelle='GAZOLE NON ROUTIER') and v_famille not in (select fam_id from famille where fam_compte_societe='O'  ) and (v_modp is not null or v_bl is not null or v_fac is not null) ) as FUEL " +

                " ,(select count(distinct v_date) from vente where v_caisse=cais_id  and v_famille not in (select fam_id from famille where fam_compte_societe='O'  )  and (v_modp is not null or v_bl is not null or v_fac is not null) ) as NB " +

                " from caisse " +//commande
                " where cais_fin>=@deb and cais_fin<@fin " + //filtre
                " order by cais_fin asc"; //ordre

                // Each subquery is tied to the current closing through cais_id. It skips families
                // flagged fam_compte_societe='O' and keeps only sales with a payment mode,
                // delivery note or invoice. The CASE turns an empty SUM into 0, so
                // Convert.ToDecimal below never sees DBNull for those columns. Shop totals exclude
                // type 'C' articles, and the fuel columns sum v_qte of type 'C' articles.
                bd.Cmd.CommandText = sql;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                // Counts closings and later serves as the divisor for the averages.
                int _nb = 0;
                decimal _cumulBoutique = 0, _cumulLubs = 0, _cumulGaz = 0, _cumulCarb = 0, _cumulGo = 0, _cumulSp = 0, _cumulFuel = 0, _cumulNb = 0;
                foreach (DataRow row in dt.Rows)
                {
                    _nb++;
                    //Remplissage des lignes
                    UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The closing timestamp is reduced to a short date, so the time of day is
                    // dropped.
                    ugr.Cells["JOUR"].Value = Convert.ToDateTime(row["cais_fin"].ToString()).ToShortDateString();

                    // Unlike the other totals, the shop total adds each value already rounded to a
                    // whole number, so it matches the displayed cells. With 10.6 and 20.6, the
                    // cells show 11 and 21 and the total is 32, where the raw sum 31.2 would show
                    // 31.
                    _cumulBoutique = _cumulBoutique + Math.Round(Convert.ToDecimal(row["boutique"]), 0);
                    ugr.Cells["CA BOUTIQUE"].Value = Convert.ToDecimal(row["boutique"]).ToString("0");

                    _cumulLubs = _cumulLubs + Convert.ToDecimal(row["LUBS"]);
                    // "N" uses the current culture's group separator and default decimal count.
                    ugr.Cells["LUBS"].Value = Convert.ToDecimal(row["LUBS"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    _cumulGaz = _cumulGaz + Convert.ToDecimal(row["GAZ"]);
                    ugr.Cells["GAZ"].Value = Convert.ToDecimal(row["GAZ"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    _cumulCarb = _cumulCarb + Convert.ToDecimal(row["CARB"]);
                    // Fuel quantities are shown as whole litres with an " L" suffix.
                    ugr.Cells["CUMUL CARBURANTS"].Value = Convert.ToDecimal(row["CARB"]).ToString("0") + " L";

                    _cumulGo = _cumulGo + Convert.ToDecimal(row["GAZOLE"]);
                    ugr.Cells["GAZOLE"].Value = Convert.ToDecimal(row["GAZOLE"]).ToString("0") + " L";

                    _cumulSp = _cumulSp + Convert.ToDecimal(row["SP"]);
                    ugr.Cells["SANS PLOMB"].Value = Convert.ToDecimal(row["SP"]).ToString("0") + " L";

                    _cumulFuel = _cumulFuel + Convert.ToDecimal(row["FUEL"]);
                    // The FUEL figure, which groups FUEL, FOD, GNR and GAZOLE NON ROUTIER, goes
                    // into the column keyed FOD, whose header caption is GNR.
                    ugr.Cells["FOD"].Value = Convert.ToDecimal(row["FUEL"]).ToString("0") + " L";

                    _cumulNb = _cumulNb + Convert.ToDecimal(row["NB"]);
                    ugr.Cells["NB"].Value = Convert.ToDecimal(row["NB"]).ToString("0");
                }

                //ligne vierge
                UltraGridRow ugrBlanc = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // Grey separator row carrying the CUMUL label in the shop column. Its JOUR cell
                // stays empty.
                ugrBlanc.Cells["CA BOUTIQUE"].Value = "CUMUL";
                ugrBlanc.Appearance.BackColor = Color.LightGray;

                //ligne
                UltraGridRow ugrTotaux = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The totals row is added even when the query returned nothing, in which case
                // every total is zero.
                ugrTotaux.Cells["CA BOUTIQUE"].Value = _cumulBoutique.ToString("0");
                ugrTotaux.Cells["LUBS"].Value = _cumulLubs.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                ugrTotaux.Cells["GAZ"].Value = _cumulGaz.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                ugrTotaux.Cells["CUMUL CARBURANTS"].Value = _cumulCarb.ToString("0") + " L";
                ugrTotaux.Cells["GAZOLE"].Value = _cumulGo.ToString("0") + " L";
                ugrTotaux.Cells["SANS PLOMB"].Value = _cumulSp.ToString("0") + " L";
                ugrTotaux.Cells["FOD"].Value = _cumulFuel.ToString("0") + " L";
                ugrTotaux.Cells["NB"].Value = _cumulNb.ToString();

                // Averages are added only when at least one closing was read, which avoids
                // dividing by zero.
                if (_nb > 0)
                {
                    //ligne vierge
                    UltraGridRow ugrBlanc2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ugrBlanc2.Cells["CA BOUTIQUE"].Value = "MOYENNE";
                    ugrBlanc2.Appearance.BackColor = Color.LightGray;

                    //ligne
                    UltraGridRow ugrMoyennes = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The value is rounded to two decimals and then displayed whole. A total of
                    // 100 over 3 closings gives 33.33, shown as "33".
                    ugrMoyennes.Cells["CA BOUTIQUE"].Value = Math.Round(_cumulBoutique / _nb, 2, MidpointRounding.AwayFromZero).ToString("0");
                    ugrMoyennes.Cells["LUBS"].Value = Math.Round(_cumulLubs / _nb, 2, MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    ugrMoyennes.Cells["GAZ"].Value = Math.Round(_cumulGaz / _nb, 2, MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    ugrMoyennes.Cells["CUMUL CARBURANTS"].Value = Math.Round(_cumulCarb / _nb, 2, MidpointRounding.AwayFromZero).ToString("0") + " L";
                    ugrMoyennes.Cells["GAZOLE"].Value = Math.Round(_cumulGo / _nb, 2, MidpointRounding.AwayFromZero).ToString("0") + " L";
                    ugrMoyennes.Cells["SANS PLOMB"].Value = Math.Round(_cumulSp / _nb, 2, MidpointRounding.AwayFromZero).ToString("0") + " L";
                    ugrMoyennes.Cells["FOD"].Value = Math.Round(_cumulFuel / _nb, 2, MidpointRounding.AwayFromZero).ToString("0") + " L";
                    // Math.Round without a mode rounds halves to even, so 5 days over 2 closings
                    // gives 2.5, shown as "2".
                    ugrMoyennes.Cells["NB"].Value = Math.Round(_cumulNb / _nb).ToString();
                }
            }
            catch (Exception e)
            {
                // The error is reported with the current company name and Program.maj. Rows added
                // before the failure stay in the grid.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid only when it has rows. After a load it always does, because the totals
        /// rows are always added.
        /// </summary>
        private void ImprimerGrille()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    // The same margin applies to all four page sides, in PrintDocument margin
                    // units (hundredths of an inch).
                    int MARGE_IMPRESSION = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MARGE_IMPRESSION;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MARGE_IMPRESSION;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MARGE_IMPRESSION;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MARGE_IMPRESSION;

                    ultraGridPrintDocument1.DocumentName = _st;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks lower the left and right header text below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Exports the grid as displayed, including the CUMUL and MOYENNE rows, to an .xlsx file
        /// the user chooses.
        /// </summary>
        private void Excel()
        {
            try
            {
                // Slashes and colons are not allowed in Windows file names, and the short dates in
                // the title contain slashes. Before any load, the suggested name is just ".xlsx".
                saveFileDialog1.FileName = _st.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only values are written, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerGrille();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Pressing Enter in the start date moves focus to the end date.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fin_ultraDateTimeEditor1.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter in the end date moves focus to Valider, so a further Enter can trigger
        /// the load.
        /// </summary>
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

        /// <summary>
        /// This is the only path that loads data.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// The form receives keys before the focused control because InitializeComponent sets
        /// KeyPreview to true.
        /// </summary>
        private void Form_ca_jour_carb_bout_KeyDown(object sender, KeyEventArgs e)
        {
            // si ctrl+p (imprimer)
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                // Suppressing the key press stops the focused editor from also handling Ctrl+P.
                e.SuppressKeyPress = true;
                ImprimerGrille();
            }

            // si ctrl+x (Excel)
            if (e.KeyCode == Keys.X && e.Control == true)
            {
                // Suppressing the key press stops Ctrl+X from also cutting text in the focused
                // editor.
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the data source, print document and Excel
        /// exporter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar, the date group docked at the top and the grid filling
        /// the rest. The grid is bound to ultraDataSource1, with nine columns whose keys must match
        /// the Cells names used by charger. JOUR is captioned DATE and FOD is captioned GNR. The
        /// print document is tied to the grid and fits its width on one page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ca_jour_carb_bout));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("JOUR");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("CA BOUTIQUE");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("LUBS");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("GAZ");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("CUMUL CARBURANTS");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("GAZOLE");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("SANS PLOMB");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("FOD");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("NB");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JOUR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CA BOUTIQUE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LUBS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GAZ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUMUL CARBURANTS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GAZOLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SANS PLOMB");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FOD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NB");
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance8;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 69);
            this.ultraGroupBox4.TabIndex = 56;
            this.ultraGroupBox4.Text = "Sélection de la période de référence";
            // 
            // valid_ultraButton1
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(358, 35);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 53;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(207, 35);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 52;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(47, 35);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(174, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance56;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 57;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 96);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 568);
            this.ultraGroupBox2.TabIndex = 58;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColor2 = System.Drawing.Color.Transparent;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance46.BorderColor = System.Drawing.Color.White;
            appearance46.BorderColor2 = System.Drawing.Color.White;
            appearance46.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance46;
            ultraGridColumn10.Header.Caption = "DATE";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 102;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance6;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.Width = 114;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance7;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 79;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance11;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 71;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn43.CellAppearance = appearance12;
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn43.Width = 172;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance14;
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn44.Width = 123;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn47.CellAppearance = appearance15;
            ultraGridColumn47.Header.VisiblePosition = 6;
            ultraGridColumn47.Width = 132;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn48.CellAppearance = appearance13;
            ultraGridColumn48.Header.Caption = "GNR";
            ultraGridColumn48.Header.VisiblePosition = 7;
            ultraGridColumn48.Width = 88;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance10;
            ultraGridColumn46.Header.VisiblePosition = 8;
            ultraGridColumn46.Width = 62;
            ultraGridBand2.Columns.AddRange(new UltraGridColumn[] {
            ultraGridColumn10,
            ultraGridColumn45,
            ultraGridColumn9,
            ultraGridColumn11,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn46});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
            appearance58.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance58;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance59;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 552);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataColumn[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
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
            // Form_ca_jour_carb_bout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_ca_jour_carb_bout";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "CA / JOUR CARB & BOUTIQUE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_ca_jour_carb_bout_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

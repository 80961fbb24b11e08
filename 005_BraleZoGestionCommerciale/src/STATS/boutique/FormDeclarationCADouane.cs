/*
 * Builds a customs declaration grid that shows, for each customs nomenclature code, the revenue
 * for a chosen period and the two sea-duty amounts derived from it. On load, Raz presets the
 * period to the previous calendar quarter and checks that family-to-code associations exist. The
 * OK button runs Charger, which reads tax rates, codes and grouped sales, then fills the grid row
 * by row. Print and Excel export run from the toolbar or from Ctrl+P and Ctrl+X, and both use the
 * window title that Charger sets. Most handlers catch exceptions and send them to the error
 * reporter, tagged with the company name and Revision.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class FormDeclarationCADouane : Form
    {
        /// <summary>
        /// Added to the company name in each error report, so a report shows which revision of this
        /// form raised it.
        /// </summary>
        private const int Revision = 603;

        public FormDeclarationCADouane()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-created controls already exist when
            // it is applied.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        void Raz()
        {
            try
            {
                // Both editors start at today. Each branch below overwrites both, so today remains
                // only if a parse throws.
                fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                // Picks the previous calendar quarter. For example, a day in May gives 01/01 to
                // 31/03 of the same year, and a day in February gives 01/10 to 31/12 of the year
                // before. The strings are day-first, so parsing relies on a current culture that
                // reads dates as day/month/year.
                if (DateTime.Today.Month < 4)
                {
                    deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/10/" + (DateTime.Today.Year - 1).ToString());
                    fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("31/12/" + (DateTime.Today.Year - 1).ToString());
                }
                else
                {
                    if (DateTime.Today.Month < 7)
                    {
                        deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());
                        fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("31/03/" + DateTime.Today.Year.ToString());
                    }
                    else
                    {
                        if (DateTime.Today.Month < 10)
                        {
                            deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/04/" + DateTime.Today.Year.ToString());
                            fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("30/06/" + DateTime.Today.Year.ToString());
                        }
                        else
                        {
                            deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/07/" + DateTime.Today.Year.ToString());
                            fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("30/09/" + DateTime.Today.Year.ToString());
                        }
                    }
                }
                deb_ultraDateTimeEditor2.Focus();
                BD.ClassBD cnn = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnn.Cmd.CommandText = "select * from nomenclature_douaniere_famille";
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtb = new DataTable();
                cnn.DataAdapter.Fill(dtb);
                // An empty association table means Charger would find no sales for any code. The
                // dialog opens modally, and the grid is not loaded afterwards.
                if (dtb.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez commencer par associer les codes douaniers aux familles !");
                    FamilleCodes();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        void Charger()
        {
            try 
	        {
                // The title becomes the print document name and the base of the Excel file name,
                // so it must be set before either is used.
                this.Text = "DECLARATION DOUANE PERIODE  DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // Clearing first stops repeated clicks on OK from adding duplicate rows.
                ultraDataSource1.Rows.Clear();
                BD.ClassBD cnn = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnn.Cmd.CommandText = "select * from tva";
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dTva = new DataTable();
                cnn.DataAdapter.Fill(dTva);
                cnn.Cmd.CommandText = "select nd_id,nd_code_retour_snl,nd_articles,nd_descriptif,nd_pourc_OM,nd_pourc_OMR,nd_liste,nd_date_appli from nomenclature_douaniere";
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtaND = new DataTable();
                cnn.DataAdapter.Fill(dtaND);
                // The range is half-open, [deb, fin+1 day), so the whole end day is included. For
                // example, 01/01 to 31/03 selects dates at or after 01/01 00:00 and before 01/04
                // 00:00.
                cnn.AjouterParam("@deb",deb_ultraDateTimeEditor2.DateTime.Date);
                cnn.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Groups by VAT rate id as well as by code, so each group's TTC can be converted
                // back with its own rate further down.
                cnn.Cmd.CommandText = " select ndf_nomenclature, sum(v_ht) as ht , sum(v_tva) as tva, sum(v_ht+v_tva) as ttc,v_ctva " +
                                    " from vente " +
                                    " join " +
                                    " article on art_id=v_art " +
                                    " join " +
                                    " nomenclature_douaniere_famille on v_famille=ndf_famille " +
                                    " where ";
                // When this flag is set, sales are chosen by the closing date of their cash
                // session instead of their own sale date.
                if (Class_params.caisse)
                {
                    cnn.Cmd.CommandText += "  v_caisse in (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin) ";
                }
                else
                {
                    cnn.Cmd.CommandText += "  v_date>=@deb and v_date<@fin  ";
                }
                cnn.Cmd.CommandText += " group by v_ctva, ndf_nomenclature order by ndf_nomenclature";
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtv = new DataTable();
                cnn.DataAdapter.Fill(dtv);
                // Each code gets a row even when it has no sales, and its totals are then 0.
                foreach(DataRow drnd in dtaND.Rows) //pour chaque code nomenclature
                {
                    UltraDataRow r = ultraDataSource1.Rows.Add();
                    r["Articles"] = drnd["nd_articles"];
                    r["RETOUR SNL"] = drnd["nd_code_retour_snl"];
                    r["Descriptif"] = drnd["nd_descriptif"];
                    r["OM"] = drnd["nd_pourc_OM"];
                    r["OMR"] = drnd["nd_pourc_OMR"];
                    r["Liste"] = drnd["nd_liste"];
                    r["Date applicabilité des Taux"] = drnd["nd_date_appli"];
                    int idND = Convert.ToInt32(drnd["nd_id"]);
                    decimal total = 0;
                    decimal pourcOM = Convert.ToDecimal(drnd["nd_pourc_OM"]);
                    decimal pourcOMR = Convert.ToDecimal(drnd["nd_pourc_OMR"]);
                    foreach(DataRow drv in dtv.Select("ndf_nomenclature="+idND.ToString()))//pour chaque enregistrement ( HT-TVA) ds vente
                    {
                        // The rate is looked up by tva_id. If no tax row matches, indexing [0]
                        // throws, and the catch ends the load, keeping only the rows added so far.
                        Decimal tauxTva = Convert.ToDecimal(dTva.Select("tva_id=" + drv["v_ctva"])[0]["tva_taux"]);
                        // The HT is derived from the grouped TTC instead of the summed HT column,
                        // rounding each group to 2 decimals away from zero. For example, TTC 10 at
                        // a rate of 8.5 gives 10 / 1.085 = 9.2166, which rounds to 9.22.
                        Decimal ht = Math.Round((Convert.ToDecimal(drv["ttc"])) / (1+(tauxTva/100)),2,MidpointRounding.AwayFromZero);//on arrondi
                        total += ht;
                    }
                    // The percentages apply to the rounded CA total. For example, a total of 1000
                    // with OM 2.5 and OMR 1.5 gives 25 and 15, so the duty amount is 40.
                    decimal totOM = total * pourcOM / 100;
                    decimal totOMR = total * pourcOMR / 100;
                    r["Total CA"] = total;
                    r["Total OM"] = totOM;
                    r["Total OMR"] = totOMR;
                    r["Montant Octroi de Mer"] = totOM + totOMR;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        /// <summary>
        /// Opens the customs code editor modally. The grid is not reloaded afterwards, so changes
        /// appear only after the next OK.
        /// </summary>
        void Codes()
        {
            try
            {
                douane.FormCodesDouane code = new BraleZo.GestionCommerciale.douane.FormCodesDouane();
                code.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }
        /// <summary>
        /// Shared by the toolbar button and by Raz's check for missing associations.
        /// </summary>
        void FamilleCodes()
        {
            try
            {
                FormCodeDouaneFamille famille = new FormCodeDouaneFamille();
                famille.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        void Imprimer()
        {
            try
            {
                // Re-binds the grid before printing. The designer already set this same binding.
                ultraGridPrintDocument1.Grid = ultraGrid;

                // Margins in PageSettings are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = (this).Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company text below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                //impression
                printDialog1.Document = ultraGridPrintDocument1;
                // The grid is printed only if the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog fichier = new SaveFileDialog();
                // The title becomes the suggested file name after passing through
                // NormaliserNomFichier, since the title contains dates with separators.
                fichier.FileName = ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (fichier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter uge = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    uge.ExportFormulas = false;// pour garder l'affichage sinon on a que le calcul
                    // Exports the grid as displayed, including its visible columns and formats.
                    uge.Export(ultraGrid, fichier.FileName);
                }
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        void Colonnes()
        {
            try
            {
                // Hands the grid itself to the dialog, so choices made in the dialog act directly
                // on this grid's columns.
                Form_affichage_colonnes form = new Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        private void FormDeclarationCADouane_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form even while a child
        /// control has focus.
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
                    else 
                    {
                        if (e.KeyCode == Keys.X)
                        {
                            Excel();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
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
        /// Shared by both date editors. Return moves focus to the next control in tab order, from
        /// the start date to the end date and then to the next control.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Revision.ToString());
            }
        }

        /// <summary>
        /// Shared by both date editors, so typing replaces the whole date. Exceptions here are
        /// ignored without being reported.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)(sender)).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each click reloads the grid for the dates currently in the editors.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Code_douane_toolStripButton1_Click(object sender, EventArgs e)
        {
            Codes();
        }

        private void Famille_code_toolStripButton1_Click(object sender, EventArgs e)
        {
            FamilleCodes();
        }
    }
}

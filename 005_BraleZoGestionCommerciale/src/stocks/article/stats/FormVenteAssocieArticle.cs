/*
 * Lists the other articles sold in the same transactions as one article over a chosen period of
 * cash sessions, with the article's own quantity sold and transaction count. On load, Raz sets
 * default dates and shows the article, or puts focus on the search box when no id was given;
 * searching with Enter sets art_id through ChercherArt. The OK button runs Charger, which stores
 * qte and nb_transac and then binds the grid. ultraGrid_InitializeRow reads those two fields for
 * each bound row's percentages, and Imprimer prints them in the page header, so Charger must set
 * them before the grid is bound.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article.stats
{
    public partial class FormVenteAssocieArticle : Form
    {
        /// <summary>
        /// Id of the article being analysed; 0 or less means none was given yet and the user must
        /// search for one.
        /// </summary>
        int art_id;
        /// <summary>
        /// Totals from the last Charger run, used as divisors in the grid ratios and shown in the
        /// print header.
        /// </summary>
        decimal nb_transac, qte;
        public FormVenteAssocieArticle(int art_id)
        {
            InitializeComponent();
            this.art_id = art_id;


        }

        /// <summary>
        /// One search form kept for the whole life of this form and reused by every ChercherArt
        /// call.
        /// </summary>
        Form_rech_art_vente_lib rech = new Form_rech_art_vente_lib(false);
        #region Chargement de l'article et des ventes associées
        private void Raz()
        {
            try
            {
                fin_ultraDateTimeEditor1.DateTime = DateTime.Now;
                // Default period runs from two months before today up to now.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddMonths(-2);
                if (art_id > 0)
                {
                    Article();
                    ActiveControl = deb_ultraDateTimeEditor2;
                }
                else
                    ActiveControl = rech_textBox1;
            }

            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }



        }

        private void ChercherArt()
        {
            try
            {
                // A direct match on the typed text sets art_id; otherwise the search dialog opens,
                // and if it is cancelled art_id keeps its previous value.
                if (rech.RechercherArticle(rech_textBox1.Text))
                {
                    art_id = rech.art_id;
                    deb_ultraDateTimeEditor2.Focus();

                }
                else
                {
                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        art_id = rech.art_id;
                        deb_ultraDateTimeEditor2.Focus();


                    }

                }
                // Runs whether or not a new article was chosen, so the title always reflects the
                // current art_id.
                Article();
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }

        }
        /// <summary>
        /// Only refreshes the window title and group box caption; no sales are loaded until Charger
        /// runs.
        /// </summary>
        private void Article()
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id, false, null);

                string titre_g = "Ventes associées au produit " + art.libelle_complet;
                Text = titre_g;
                ultraGroupBox5.Text = art.libelle_complet;
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }


        }

        /// <summary>
        /// Runs three queries on one connection object and parameter set: total quantity, distinct
        /// transaction count, then the associated articles.
        /// </summary>
        private void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ClassArticle art = new ClassArticle(art_id, false, bd);


                string titre_g = "Ventes associées au produit " + art.libelle_complet + " du " + deb_ultraDateTimeEditor2.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                Text = titre_g;
                ultraGroupBox5.Text = titre_g;

                bd.AjouterParam("@art_id", art_id);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date and the queries use a strict
                // less-than, so sessions closing at any time on the end date count; an end date of
                // 10/04 gives cais_fin < 11/04 00:00.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                //QUANTITE VENDUE
                bd.Cmd.CommandText = @" select  case when sum(v_qte)  is null then 0 else sum(v_qte) end as qte from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin  and v_art=@art_id ";

                // The CASE turns a null SUM into 0, so this single-row result always has a value
                // to convert when nothing was sold.
                DataTable table2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table2);
                qte = Convert.ToDecimal(table2.Rows[0]["qte"]);
                qte_ultraLabel5.Text = qte.ToString("0");

                //NOMBRE DE TRANSACTIONS
                bd.Cmd.CommandText = @" select count(  distinct v_date) as nb from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin  and v_art=@art_id ";

                // A transaction is counted as one distinct v_date among the article's sales in the
                // period.
                DataTable table3 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table3);
                nb_transac = Convert.ToInt32(table3.Rows[0]["nb"]);
                nb_trans_ultraLabel5.Text = nb_transac.ToString();


                // Keeps every sale line whose v_date matches one of the article's transactions,
                // drops the article itself, and totals quantity per other article, largest first;
                // REFERENCE is the reference row with the smallest ra_id for that article.
                bd.Cmd.CommandText = @"select v_art as art_id  
,(select ra_ref from ref_article where ra_art=v_art and ra_id  in (select min(ra_id) from ref_article where ra_art=v_art )) as REFERENCE
 ,art_libelle as ARTICLE
 ,sum(v_qte) as QTE
 from vente join article on art_id=v_art
 where v_art<> @art_id and v_date in 
(
select  distinct v_date from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin  and v_art=@art_id)
 group by v_art,art_libelle
 order by QTE desc ";

                DataTable table = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);




                // Binding raises InitializeRow for each row, which needs qte and nb_transac
                // already set above.
                ultraGrid.DataSource = table;
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }
        }



        #endregion Chargement de l'article et des ventes associées



        #region Fonctions Imprimer / Excel

        private void Imprimer()
        {
            try
            {

                // Nothing is printed while the grid is empty.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int ecart = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = ecart;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = ecart;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = ecart;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = ecart;

                    // Text holds the title set by Charger, including the period, so the printed
                    // header names the article and dates.
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextCenter += "\nNb Transactions : " + nb_transac.ToString("0") + "      Qté Vendue : " + qte.ToString("0");

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }

        }

        private void Excel()
        {
            try
            {
                // Short dates contain slashes, which are not allowed in file names; "du
                // 01/02/2017" becomes "du 01_02_2017".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (DialogResult.OK == saveFileDialog1.ShowDialog())
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);



                }
            }

            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }
        }

        /// <summary>
        /// Opens a dialog that works on this grid's columns.
        /// </summary>
        private void Colonnes()
        {
            try
            {

                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version);
            }


        }
        #endregion Fonctions Imprimer / Excel

        #region Actions sur les contrôles

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus.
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
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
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
        /// Shared by both date editors: Enter moves focus to the next control in tab order, from
        /// the start date to the end date and then to OK.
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
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }

        }
        /// <summary>
        /// Selecting the whole value on entry lets typing replace the date; any failure here is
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

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormVenteAssocieArticle_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // ratio_transac is the row's quantity per 100 transactions of the article; QTE 15
                // with nb_transac 40 gives 1500 / 40 = 37.50.
                e.Row.Cells["ratio_transac"].Value = Math.Round((Convert.ToDecimal(e.Row.Cells["QTE"].Value) * 100) / nb_transac, 2, MidpointRounding.AwayFromZero);
                // ratio_qte compares the row's quantity with the article's own quantity sold; QTE
                // 15 with qte 120 gives 1500 / 120 = 12.50.
                e.Row.Cells["ratio_qte"].Value = Math.Round((Convert.ToDecimal(e.Row.Cells["QTE"].Value) * 100) / qte, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + cst_appli.No_version.ToString());
            }
        }

        /// <summary>
        /// Only Enter starts the search, so typing in the box does nothing until then.
        /// </summary>
        private void rech_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChercherArt();
            }
        }
        #endregion Actions sur les contrôles

    }
}

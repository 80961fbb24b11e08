/*
 * Shows articles whose stock is below zero on a chosen date. The Valider button runs Charger_date,
 * which fills the grid in one of two ways. For today's date it runs a live SQL query. For any
 * other date it moves the date to the end of its month and fills the stock_negatif table through
 * the table adapter. The grid can then be printed or exported to Excel from the toolbar or with
 * Ctrl+P and Ctrl+X, which work because KeyPreview lets the form see keys first.
 */
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_liste_stock_negatif : Form
    {
        public Form_liste_stock_negatif()
        {
            // The controls must exist before Appliquer_couleur walks the form to recolour them.
            this.InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Fills the grid for the date in the editor. Errors are passed to ClassErreur, so a failed
        /// query leaves the grid as it was.
        /// </summary>
        void Charger_date()
        {
            try
            {
                // Only today's date takes the live path. Past and future dates both take the
                // month-end path.
                if (DateTime.Today == ultraDateTimeEditor1.DateTime.Date)
                {
                    this.ultraGrid.Text = "Stock négatif au : " + ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Sums the quantities sold for this article and reference in cash registers
                    // that are not yet closed. A sale counts for this stock only when its
                    // sub-register lies in the agency's block: for agency id 3 that is 300 to 399
                    // (ag_id*100 up to but not including (ag_id+1)*100). The agency is the one
                    // whose ag_stock_vente is this stock.
                    string champ_vq_dernier = "(select coalesce(sum(v_qte),0) from vente where v_art=sa_art and v_ref=sa_ref and v_caisse in (select cais_id from caisse where cais_date_cloture is null)   and v_sous_caisse >= (select ag_id from agence where ag_stock_vente=sa_stock)*100 and v_sous_caisse<  ((select ag_id from agence where ag_stock_vente=sa_stock)+1)*100) ";
                    // Same sum, but matched on the article alone, so sales of every reference of
                    // the article count together.
                    string champ_vq_dernier_sans_ref = "(select coalesce(sum(v_qte),0) from vente where v_art=sa_art  and v_caisse in (select cais_id from caisse where cais_date_cloture is null)   and v_sous_caisse >=  (select ag_id from agence where ag_stock_vente=sa_stock)*100 and v_sous_caisse<  ((select ag_id from agence where ag_stock_vente=sa_stock)+1)*100)  ";
                    // The first half of the union takes articles of type 'V' and adds their colour
                    // and size through prop_vetement for each reference. The second half takes all
                    // other articles, with null colour and size. Both halves keep a row only when
                    // stock minus open sales is below zero.
                    string sql = " select art_id, art_libelle,sa_ref as ps_ref,  (sa_qte -" + champ_vq_dernier + " ) as ps_qte  ,sa_stock as ps_stock,coul_libelle,taille_libelle,fam_libelle,stk_libelle "
                         + " from article  "
                         + "  join stock_article on sa_art=art_id  and art_type='V'  "
                         + "  join famille on art_famille=fam_id  "
                         + "  join prop_vetement on pv_art=art_id and sa_ref=pv_ref   "
                         + "   join couleur on coul_id=pv_couleur   "
                         + "   join taille on pv_taille=taille_id  "
                         + "   join stock on stk_id=sa_stock "
                         + "   where (sa_qte-" + champ_vq_dernier + " )<0 "
                         + " union  select art_id, art_libelle,sa_ref as  ps_ref, (sa_qte -" + champ_vq_dernier_sans_ref + " ) as ps_qte, "
                         + " sa_stock as ps_stock,null as coul_libelle,null as taille_libelle,fam_libelle,stk_libelle  from article "
                         + " join famille on art_famille=fam_id  "
                         + " join stock_article on sa_art=art_id  and art_type<>'V'  "
                         + " join stock on stk_id=sa_stock "
                         + "  where (sa_qte-" + champ_vq_dernier_sans_ref + " )<0 ";
                    bd.Cmd.CommandText = "select * from agence";
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.Cmd.CommandText = sql;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    // Binds the grid to a new DataTable rather than to dataSet_stock, so the
                    // binding source is bypassed on this path.
                    this.ultraGrid.DataSource = dt;
                }
                else
                {
                    // True unless the date is already the last day of its month, because adding
                    // one day to the last day changes the month.
                    if (ultraDateTimeEditor1.DateTime.Date.Month == ultraDateTimeEditor1.DateTime.Date.AddDays(1).Month)
                    {
                        // Rebuilds the first of the month as a day-first string, adds a month and
                        // subtracts a day: the 14th of March gives the 1st of March, then the 1st
                        // of April, then the 31st of March. Parsing relies on the current culture
                        // reading the day first.
                        this.ultraDateTimeEditor1.DateTime =
                             Convert.ToDateTime("01/" + ultraDateTimeEditor1.DateTime.Month + "/" + this.ultraDateTimeEditor1.DateTime.Year.ToString()).AddMonths(1).AddDays(-1);
                    }


                    this.ultraGrid.Text = "Stock négatif au : " + ultraDateTimeEditor1.DateTime.Date.ToShortDateString();

                    // Fills the table for the adjusted date. The adapter clears the table before
                    // filling, so earlier rows do not build up.
                    this.stock_negatifTableAdapter.Fillby_date(this.dataSet_stock.stock_negatif, ultraDateTimeEditor1.DateTime.Date);
                    this.ultraGrid.DataSource = this.dataSet_stock.stock_negatif;
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Only shows a yes/no confirmation that warns the user to enter all invoices and delivery
        /// notes first.
        /// </summary>
        void RemiseAZERO()
        {
            try
            {
                MessageBox.Show("Êtes vous sur de vouloir mettre les stock à 0 par rectifications de stock ?\nVous devirez d'abord vérifier que toutes vos factures et Bls sont bien saisis...", "CONFIRMATION", MessageBoxButtons.YesNo);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The grid caption, which includes the loaded date, becomes both the document
                    // name and the centred header. The company name goes on the left and the print
                    // date on the right.
                    this.ultraGridPrintDocument1.DocumentName = this.ultraGrid.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }

                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // Slashes and colons are not allowed in file names, so a caption ending "au :
                // dd/MM/yyyy" is proposed as "au _ dd_MM_yyyy.xlsx".
                this.saveFileDialog1.FileName = this.ultraGrid.Text.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region EVENEMENTS
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_liste_stock_negatif_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl combinations are handled. Ctrl+P prints and Ctrl+X exports, matching
                // the toolbar captions.
                if (e.Control == true)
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
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger_date();
        }
        #endregion

        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.RemiseAZERO();
        }
    }
}

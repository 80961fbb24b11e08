/*
 * Lists, for one article, the customer order lines whose delivery or fitting date falls in a
 * chosen period. It also lists the lines of every article that contains it through lots or
 * recipes, with their quantities scaled. On load, Raz may move the period forward and then calls
 * Charger. Charger asks ChargerElements to walk the lot and recipe links from the article, then
 * runs a single SQL query: one branch for the article itself plus one union branch per linked
 * article. The rows fill the grid's data source and the total label. Imprimer and Excel output the
 * grid from the toolbar or Ctrl+P / Ctrl+X.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
	
namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class FormDetailCommandeHabitat : Form
    {
        /// <summary>
        /// Article whose orders are shown, set once by the constructor and read by Charger on every
        /// reload.
        /// </summary>
        int art_id;
        /// <summary>
        /// Only the date parts of debut and fin are kept, but Raz may replace both when the form
        /// loads.
        /// </summary>
        public FormDetailCommandeHabitat(int artid,DateTime debut,DateTime fin)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            art_id = artid;
            deb_ultraDateTimeEditor2.DateTime = debut.Date;
            fin_ultraDateTimeEditor1.DateTime = fin.Date;
        }

        /// <summary>
        /// When the end date is today or earlier, the period becomes today to twelve months later;
        /// e.g. end 10/04 and today 15/04 gives 15/04 to 15/04 of next year. A future end date
        /// keeps the given period.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (fin_ultraDateTimeEditor1.DateTime.Date <= DateTime.Today)
                {
                    deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                    fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(12);
                }
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                // The article is loaded only for its full label in the window title; that title is
                // reused as the print header and the Excel file name.
                ClassArticle article = new ClassArticle(art_id,false,null);
                this.Text = "Détail commandes clients " +article.libelle_complet +" du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // This single ClassBD, with its command and adapter, is also used by
                // ChargerElements, so the main query text must be set after the walk.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The day after the end date is used with strict "<" tests so the whole end day is
                // included; an end of 10/04 gives < 11/04 00:00.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                // Maps each linked article id to its multiplier; the walk starts with multiplier 1
                // from the shown article.
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ChargerElements(bd, art_id, ht, 1);
                bd.AjouterParam("@art", art_id);
                // First branch: the article's own lines summed per order. An order matches if
                // either its own delivery date or its complementary fitting date is in the period.
                // Null Id, Article and Mult mark these rows as the article itself, and the CASE
                // turns a null sum into 0.
                bd.Cmd.CommandText = "select case when sum(ebc_qte) is null then 0 else sum(ebc_qte) end  as qte  "
                    + " ,bc_id,bc_date,bc_date_liv,icbc_date_livr  "
                +" ,null as Id, null as Article, null as Mult "
                + " from elem_bon_commande "
                +" join bon_commande on bc_id=ebc_bc  "
                +" left join info_compl_bon_commande on icbc_bon=ebc_bc "
                + " where ebc_art=@art "
                +" and ( ebc_bc in  "
                    +" (select icbc_bon from info_compl_bon_commande where icbc_date_livr>=@deb "
                    +" and icbc_date_livr<@fin) "
                    + " or ebc_bc in "
                    +" (select bc_id from bon_commande where bc_date_liv>=@deb "
                    +" and bc_date_liv<@fin) "
                    + " ) "
                +" group by bc_id,bc_date,bc_date_liv,icbc_date_livr ";
                // Each linked article adds a union branch with numbered parameters @id0/@mult0,
                // @id1/@mult1, and so on. Its quantity is the multiplier times its ordered
                // quantity; e.g. a lot holding 2 of the article with 5 lots ordered gives 10.
                if (ht.Count > 0)
                {
                    int num = 0;
                    foreach (int id in ht.Keys)
                    {
                        string param_id = "@id" + num.ToString();
                        string param_mult = "@mult" + num.ToString();
                        num++;
                        bd.AjouterParam(param_id, id);
                        bd.AjouterParam(param_mult, ht[id]);
                        bd.Cmd.CommandText += " union  select (" + param_mult + " * sum(ebc_qte)) as qte    "
                        + " ,bc_id,bc_date,bc_date_liv,icbc_date_livr  "
                        +  " ,"+param_id+" as Id , ( select art_libelle from article where art_id="+param_id + ") as Article ,"+param_mult+"  as Mult "
                        + " from elem_bon_commande "
                        + " join bon_commande on bc_id=ebc_bc  "
                        + " left join info_compl_bon_commande on icbc_bon=ebc_bc " 
                        + " where ebc_art="+param_id+" "
                        + " and ( ebc_bc in  "
                            + " (select icbc_bon from info_compl_bon_commande where icbc_date_livr>=@deb "
                                + " and icbc_date_livr<@fin) "
                            +" or ebc_bc in "
                                +" (select bc_id from bon_commande where bc_date_liv>=@deb "
                                + " and bc_date_liv<@fin) "
                            + " ) "
                            + " group by bc_id,bc_date,bc_date_liv,icbc_date_livr ";
                    }
                }        
                // Appended after the last branch, so the ordering applies to the whole union
                // result.
                bd.Cmd.CommandText+= " order by bc_date_liv asc ";
                DataTable table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);

                // Rows are cleared first so each reload replaces the grid contents rather than
                // adding to them.
                ultraDataSource1.Rows.Clear();
                decimal qte_tot = 0;
                foreach (DataRow ligne in table.Rows)
                {
                    UltraDataRow row = ultraDataSource1.Rows.Add() ;
                    // The total includes the scaled rows of linked articles as well as the
                    // article's own rows.
                    qte_tot += Convert.ToDecimal(ligne["qte"]);
                    row["BC"] = ligne["bc_id"];
                    row["Date bon"] = ligne["bc_date"];
                    row["Date_livr"] = ligne["bc_date_liv"];
                    row["Date_pose"] = ligne["icbc_date_livr"];
                    row["Qté"] = ligne["qte"];
                    row["Id"] = ligne["Id"];
                    row["Article"] = ligne["Article"];
                    row["Mult"] = ligne["Mult"];
                }
                // The "0" format shows the total rounded to a whole number.
                qtet_tot_ultraLabel4.Text = qte_tot.ToString("0");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }
        /// <summary>
        /// Recursive walk from art_id to every article that holds it in a lot (elem_lot) or uses it
        /// in a recipe (recette_article), directly or indirectly. Each one gets the link quantity
        /// times the multiplier so far; e.g. A in lot L at 3 and L in recipe R at 2 gives L → 3 and
        /// R → 6. Adding an id before recursing stops cycles. The starting article is not in the
        /// table, so a path back to it adds it like any other. An exception is logged at its own
        /// level, and the table keeps what was collected so far.
        /// </summary>
        public void ChargerElements(ClassBD bd, int art_id,System.Collections.Hashtable tabelem, decimal mult)
        {
            try
            {
                // The shared command is overwritten for each query, so both queries at a level
                // must read their results before recursing further.
                bd.AjouterParam("@art", art_id);
                bd.Cmd.CommandText = "select el_lot,el_qte from elem_lot where el_art=@art";
                DataTable tableart = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tableart);

                foreach (DataRow rowart_1 in tableart.Rows)
                {
                    decimal qte_art = Convert.ToDecimal(rowart_1["el_qte"]);
                    int art_id_1 = Convert.ToInt32(rowart_1["el_lot"]);
                    // When a container can be reached by more than one path, only the multiplier
                    // of the first path found is kept, and the walk goes on through it only then.
                    if (!tabelem.ContainsKey(art_id_1))
                    {
                        tabelem.Add(art_id_1, qte_art*mult);
                        ChargerElements(bd, art_id_1,tabelem, qte_art * mult);
                    }     
                }

                // The recursive calls above add @art with their own ids, so it is given again for
                // this article before the recipe query.
                bd.AjouterParam("@art", art_id);
                bd.Cmd.CommandText = "select rec_art,rec_qte from recette_article where rec_ingredient=@art";
                DataTable tablerec = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tablerec);

                foreach (DataRow rowrec in tablerec.Rows)
                {
                    decimal qte_rec = Convert.ToDecimal(rowrec["rec_qte"]);
                    int rec_art = Convert.ToInt32(rowrec["rec_art"]);
                    if (!tabelem.ContainsKey(rec_art))
                    {
                        tabelem.Add(rec_art, qte_rec * mult);
                        ChargerElements(bd, rec_art, tabelem, qte_rec * mult);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }


        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so this is 0.4 inch on every
                // side.
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                // The document and header take the window title set by Charger, so the printout
                // names the article and the period.
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                // Nothing is printed if the print dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }    
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes from the short dates in the title are replaced because they are not
                // allowed in file names.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than as Excel formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }

        private void Colonnes()
        {
            try
            {
                // Opens a modal dialog that works on this grid.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes aff = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                aff.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work whichever control has
                // focus.
                if (e.Control == true && e.KeyCode == Keys.P)
                {
                    this.Imprimer();
                }
                else if (e.Control == true && e.KeyCode == Keys.X)
                {
                    this.Excel();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter acts like Tab and moves focus to the next control.
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.DiversStock.Classe_version._numversion.ToString());
            }
        }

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

        private void FormDetailArrivageArticle_Load(object sender, EventArgs e)
        {
            // The first load goes through Raz so that a past period is moved forward before
            // loading.
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Reloads with the dates currently in the editors, without the reset that Raz applies.
            Charger();
        }

        /// <summary>
        /// This is the handler the designer wires to the OK button; it also reloads with the
        /// current dates.
        /// </summary>
        private void Ok_date_ultraButton1_Click_1(object sender, EventArgs e)
        {
            Charger();
        }
    }
}

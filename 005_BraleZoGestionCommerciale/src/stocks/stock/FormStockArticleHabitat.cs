/*
 * Shows, for one article, the unit components it breaks down into, with each one's multiplied
 * quantity, its customer orders over a chosen period, and its stock, customs and floating
 * quantities. Load calls Raz, which sets the period and calls Charger. Charger expands the article
 * into a Hashtable through ChercherComposantUnitaire and adds one data-source row per component.
 * It then fills each row's order quantity through ChargerCommandes and finally calls ChargerStock.
 * Charger passes a single ClassBD through these recursive calls, so each query sets its parameters
 * and command text again before running. The grid cell buttons and the Détail button open detail
 * forms for the same period.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;


using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.CalcEngine;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class FormStockArticleHabitat : Form
    {

        /// <summary>
        /// Article id given to the constructor; Charger decomposes it, and the Détail button opens
        /// its order detail.
        /// </summary>
        int id;

        public FormStockArticleHabitat(int id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.id = id;
        }
    
        private void Raz()
        {
            try
            {
                // The default period runs from today to the same day four months later.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(4);
           
                // Charger reads both date editors, so they are set before it runs.
                Charger();                
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }
        
        public void Charger()
        {
            try
            {
                ClassArticle art = new ClassArticle(id, false, null);
                ultraGroupBox5.Text = art.libelle_complet;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@debut", deb_ultraDateTimeEditor2.DateTime);
                // The end date plus one day is the exclusive upper bound (the queries test >=
                // @debut and < @fin), so deliveries at any time on the end day are counted.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.AddDays(1));

                // Clearing first keeps a reload from appending duplicate rows.
                ultraDataSource1.Rows.Clear();
                // Maps component article id to accumulated quantity per single unit of the
                // article.
                Hashtable tab_elem = new Hashtable();

                // Starts with multiplier 1, so each quantity is per one unit of the top article.
                ChercherComposantUnitaire(art.art_id, tab_elem, bd, 1);

                // With no components no rows are added, and the grid loops below have nothing to
                // fill.
                if (tab_elem.Count != 0)
                {
                    foreach (int ind in tab_elem.Keys)
                    {
                        ClassArticle art1 = new ClassArticle(ind, false, bd);
                        decimal qte = Convert.ToDecimal(tab_elem[ind]);

                        UltraDataRow row = ultraDataSource1.Rows.Add();
                        row["ID"] = art1.art_id;
                        row["REF"] = art1.ref0;
                        row["DESIGNATION"] = art1.libelle_complet;
                        row["QTE_PRODUIT"] = qte;
                    }
                }

                // Orders of the article itself, shown without decimals; a failed call shows -1.
                commande_ultraLabel4.Text = ChargerCommandes(bd, id, 1).ToString("0");
                
                // The grid is bound to ultraDataSource1, so its rows are the component rows just
                // added.
                foreach(UltraGridRow row in ultraGrid.Rows)
                {
                    int ind = Convert.ToInt32(row.Cells["ID"].Value);
                    decimal qteprod = Convert.ToDecimal(row.Cells["QTE_PRODUIT"].Value);

                    // Counts orders of the component, including orders of lots and recipes that
                    // contain it, with multiplier 1.
                    decimal qte = ChargerCommandes(bd, ind, 1);

                    row.Cells["QTE_COMMANDE"].Value = qte;
                }
                // Stock, customs and floating columns are filled last, over the same rows.
                ChargerStock();
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        /// <summary>
        /// Types R, P and M are expanded through elem_lot, each component recursing with mult times
        /// its el_qte; any other type is a leaf whose mult is added to tab_elems. Example: lot A
        /// holds 2 of lot B and 1 of C, and B holds 3 of C and 1 of D. C then gets 2*3 + 1 = 7 and
        /// D gets 2*1 = 2.
        /// </summary>
        public static void ChercherComposantUnitaire(int artid, Hashtable tab_elems, ClassBD bd, decimal mult)
        {
            try
            {                
                ClassArticle art = new ClassArticle(artid, false, null);

                // Sets @art for this article; the shared bd is reused by the recursive calls
                // below, which set @art for their own article.
                bd.AjouterParam("@art", art.art_id);

                if (art.art_type == "R" || art.art_type == "P" || art.art_type=="M")
                {
                    /*parcours de la liste des composants de l'article
                     en utilisant la table elem_lot  */

                    bd.Cmd.CommandText = "select el_art,el_qte from elem_lot where el_lot=@art";


                    DataTable table_composant = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(table_composant);

                    // A lot without components only shows this message and adds nothing to
                    // tab_elems.
                    if (table_composant.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas de composant trouvé pour l'article de type lot " + art.art_libelle + " ayant id=" + art.art_id);
                    }

                    // The result is already copied into table_composant, so recursive calls that
                    // change bd.Cmd do not disturb this loop.
                    foreach (DataRow row_composant in table_composant.Rows)
                    {
                        int artid1 = Convert.ToInt32(row_composant["el_art"]);

                        decimal qte = Convert.ToDecimal(row_composant["el_qte"]);

                        ChercherComposantUnitaire(artid1, tab_elems, bd, mult * qte);
                    }
                }
                else
                {
                    //article composant unitaire

                    int id = art.art_id;
                    decimal qte = mult;

                    if (tab_elems.ContainsKey(id))
                    {
                        // Values are always stored as decimal, so the cast holds; a component
                        // reached through several branches has its quantities summed.
                        tab_elems[id] = (decimal)tab_elems[id] + qte;
                    }
                    else
                    {
                        tab_elems.Add(id, qte);
                    }
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        /// <summary>
        /// Adds up quantities ordered for art_id with delivery in the period, plus recursively the
        /// orders of every lot (elem_lot) and recipe (recette_article) containing it, each weighted
        /// by how many units of art_id it holds, all times mult. Example: X ordered 5 directly, lot
        /// L holds 3 X and L is ordered 2 times. The call for X (mult 1) gives 5 +
        /// ChargerCommandes(L, 3) = 5 + 3*2 = 11.
        /// </summary>
        public decimal ChargerCommandes(ClassBD bd, int art_id, decimal mult)
        {
            try
            {
                bd.AjouterParam("@art", art_id);

                decimal qte = 0;
                
                // The case turns a null sum into 0. An order line counts if either delivery date,
                // from info_compl_bon_commande or bon_commande, falls in [@debut, @fin).
                bd.Cmd.CommandText = "select  " +
                "case when sum(ebc_qte) is null then 0 else sum(ebc_qte) end  as qte " +
                "from elem_bon_commande  " +
                "where ebc_art=@art  " +
                "and ( " +
                "ebc_bc in  " +
                "(select icbc_bon from info_compl_bon_commande where icbc_date_livr>=@debut  " +
                "and icbc_date_livr<@fin)  " +
                "or ebc_bc in  " +
                "(select bc_id from bon_commande where bc_date_liv>=@debut  " +
                "and bc_date_liv<@fin)  " +
                ") ";
                // The aggregate query returns a single row, so the loop below adds it once.
                DataTable table_commande = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(table_commande);

                foreach (DataRow row in table_commande.Rows)
                {
                    qte += mult*Convert.ToDecimal(row["qte"]);
                }

                /*parcours par lots */
                bd.Cmd.CommandText = 
                                "select el_lot,el_qte from elem_lot where el_art=@art";

                // Lots that contain this article; each lot's orders are added through recursion,
                // with el_qte as the multiplier.
                DataTable table_elem = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_elem);

                foreach (DataRow row_elem in table_elem.Rows)
                {
                    decimal qte_elem = Convert.ToDecimal(row_elem["el_qte"]);
                    int artid1 = Convert.ToInt32(row_elem["el_lot"]);

                    qte += mult*ChargerCommandes(bd, artid1, qte_elem);
                }
                
                /* parcours par recette */
                bd.AjouterParam("@art", art_id);

                // @art is set again just above because the lot recursion left it holding a lot id.
                bd.Cmd.CommandText =
                                "select rec_art,rec_qte from recette_article where rec_ingredient=@art";

                
                // The recipes are copied into a table before recursing, so nested queries on bd do
                // not affect this loop.
                DataTable table_elem1 = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_elem1);

                foreach (DataRow row_elem1 in table_elem1.Rows)
                {
                    decimal qte_elem = Convert.ToDecimal(row_elem1["rec_qte"]);
                    int artid1 = Convert.ToInt32(row_elem1["rec_art"]);

                    qte += mult*ChargerCommandes(bd, artid1, qte_elem);
                }

                return qte;
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
                // -1 marks failure and is returned as a quantity.
                return -1;
            }
        }

        /// <summary>
        /// For each grid row, sums stock_article, stock_article_douane and stock_article_flottant
        /// quantities for the row's article. Each case returns 0 when there are no rows, so Rows[0]
        /// always exists.
        /// </summary>
        public void ChargerStock()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    int artid = Convert.ToInt32(row.Cells["ID"].Value);

                    // Set once per row and used by all three queries.
                    bd.AjouterParam("@art", artid);

                    /*stock */
                    bd.Cmd.CommandText = " select case when sum(sa_qte) is null then 0 " +
                     "else sum(sa_qte) end as qte from stock_article where sa_art=@art ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    DataTable table_stock = new DataTable();

                    bd.DataAdapter.Fill(table_stock);
                    row.Cells["STOCK"].Value = Convert.ToDecimal(table_stock.Rows[0]["qte"]);

                    /*douane*/
                    bd.Cmd.CommandText = " select case when sum(sad_qte) is null then 0 " +
                     "else sum(sad_qte) end as qte from stock_article_douane where sad_art=@art ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    DataTable table_douane = new DataTable();

                    bd.DataAdapter.Fill(table_douane);
                    row.Cells["DOUANE"].Value = Convert.ToDecimal(table_douane.Rows[0]["qte"]);
                    
                    /*flottant*/
                    bd.Cmd.CommandText = " select case when sum(saf_qte) is null then 0 " +
                         "else sum(saf_qte) end as qte from stock_article_flottant where saf_art=@art ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    DataTable table_flottant = new DataTable();

                    bd.DataAdapter.Fill(table_flottant);
                    row.Cells["FLOTTANT"].Value = Convert.ToDecimal(table_flottant.Rows[0]["qte"]);
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        private void Imprimer()
        {
            
        }

        private void Excel()
        {
            
        }
        
        private void DetailCommande(int artid)
        {
            try
            {
                // Passes both dates at midnight; the detail form receives the end date itself, not
                // the end date plus one day used in Charger.
                FormDetailCommandeHabitat fc = new FormDetailCommandeHabitat(artid, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);

                // The detail form joins the MDI parent only when this form has one.
                if (MdiParent != null)
                {
                    fc.MdiParent = MdiParent;
                }

                fc.Show();
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        private void DetailArrivage(int artid)
        {
            try
            {
                FormDetailArrivageArticle fc = new FormDetailArrivageArticle(artid, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);

                if (MdiParent != null)
                {
                    fc.MdiParent = MdiParent;
                }

                fc.Show();
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    // Ctrl+P and Ctrl+X match the shortcuts shown on the toolbar buttons.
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
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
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

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter is turned into a Tab so focus moves to the next control.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Serveur._version.ToString());
            }
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it; any error is ignored.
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

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        private void FormStockArticleHabitat_Load(object sender, EventArgs e)
        {
            // Load runs the first fill with the default period.
            Raz();
        }

        /// <summary>
        /// In the grid layout only QTE_COMMANDE and FLOTTANT have edit buttons; the clicked row's
        /// article opens order detail or arrival detail. Errors are ignored.
        /// </summary>
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                int artid = Convert.ToInt32(e.Cell.Row.Cells["ID"].Value);

                if (e.Cell.Column.Key == "QTE_COMMANDE")
                {
                    DetailCommande(artid);
                }
                else if (e.Cell.Column.Key == "FLOTTANT")
                {
                    DetailArrivage(artid);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Detail_commande_button1_Click(object sender, EventArgs e)
        {
            // Uses the form's own article id, not a grid row.
            DetailCommande(id);
        }

    }
}

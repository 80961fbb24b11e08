/*
 * Builds a grid of articles ordered for delivery in a chosen period, set against their local,
 * customs-held and floating stock. Charger sums ordered quantities per article from the database
 * and passes each one to ChargerElemBase. That method expands lot-type articles into their
 * components and merges them into one list keyed by article id. Charger then adds the three stock
 * totals, fills ultraDataSource1 and colours each grid row by which stock level the order exceeds.
 * Load runs Raz, which sets the default period and calls Charger. The OK button reloads the grid,
 * and the cell buttons open detail forms for the same dates.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.stocks.stock.commande_produit
{
    public partial class FormListeCommandeProduitEtStockPeriode : Form
    {
        /// <summary>
        /// When true, only articles whose ordered quantity exceeds all three stock totals combined
        /// are added to the grid, and rows are not coloured.
        /// </summary>
        bool negatif_uniqt;
        /// <summary>
        /// When true, Charger closes the form if the grid ends up with no rows.
        /// </summary>
        bool ferm;
        public FormListeCommandeProduitEtStockPeriode( bool negatif_uniq,bool ferm)
        {
            InitializeComponent();
            negatif_uniqt = negatif_uniq;
            this.ferm = ferm;
            // Runs after InitializeComponent so that the controls it styles already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form)this);
        }

        void Raz()
        {
            try
            {

                // Fills the famille table behind famille_ultraDropDown1, which the grid's Famille
                // column uses to show a family label for the stored family id.
                familleTableAdapter.Fill(gestion_comm.famille);

                deb_ultraDateTimeEditor2.DateTime = System.DateTime.Today;
                // The default period runs from today to twelve months ahead.
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(12);

                Charger();
                deb_ultraDateTimeEditor2.Focus();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        public void Charger()
        {
            // One connection object serves every query in this method and in the ChargerElemBase
            // calls, so parameters and CommandText are overwritten from step to step.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                List<ComCli> listeart = new List<ComCli>();
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive and shifted by one day so the whole last day counts:
                // a period of 1 to 31 March gives @fin = 1 April, which still includes deliveries
                // on 31 March.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // An order line counts if either its order delivery date or its extra-info
                // delivery date falls in the period. The left join keeps orders that have no
                // extra-info row, so they can still match on bc_date_liv.
                bd.Cmd.CommandText = " select ebc_art  ,sum(ebc_qte) as qte    from elem_bon_commande join bon_commande on bc_id=ebc_bc   left join info_compl_bon_commande on icbc_bon=ebc_bc  " +
                    " where ( (bc_date_liv>=@deb and bc_date_liv<@fin)  or (icbc_date_livr>=@deb and icbc_date_livr<@fin) ) group by ebc_art ";

                // For habitat companies, the extra delivery date is read from the habitat variant
                // of the extra-info table; the rest of the query is unchanged.
                if(Class_societe._type_societe=="habitat")
                    bd.Cmd.CommandText = " select ebc_art  ,sum(ebc_qte) as qte    from elem_bon_commande join bon_commande on bc_id=ebc_bc   left join info_compl_bon_commande_habitat on icbc_bon=ebc_bc  " +
                      " where ( (bc_date_liv>=@deb and bc_date_liv<@fin)  or (icbc_date_livr>=@deb and icbc_date_livr<@fin) ) group by ebc_art ";

                DataTable dt = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(dt);

                foreach (DataRow row in dt.Rows)
                {
                    decimal qte = Convert.ToDecimal(row["qte"]);
                    int artid = Convert.ToInt32(row["ebc_art"]);

                    // Each summed quantity goes through ChargerElemBase, so lots turn into
                    // component quantities and repeated article ids merge into a single entry.
                    ChargerElemBase(bd,artid, qte, listeart);
                }
                //ajout stock actuel
                foreach(ComCli art in listeart)
                {
                    bd.AjouterParam("@art", art.artid);

                    // SUM with no GROUP BY always returns one row, and the CASE turns a null sum
                    // into 0. An article with no stock rows therefore reads as 0, and Rows[0] is
                    // always present.
                    bd.Cmd.CommandText = " select case when sum(sa_qte) is null then 0 else sum(sa_qte) end as qte from stock_article where sa_art=@art ";
                    DataTable dt2 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(dt2);

                    art.stock = Convert.ToDecimal(dt2.Rows[0]["qte"]);


                    // Same pattern for stock held under customs, stored in stk_douane.
                    bd.Cmd.CommandText = " select case when sum(sad_qte) is null then 0 else sum(sad_qte) end as qte from stock_article_douane where sad_art=@art ";
                    DataTable dt3 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(dt3);

                    art.stk_douane = Convert.ToDecimal(dt3.Rows[0]["qte"]);


                    // Same pattern for floating stock, stored in stk_flot.
                    bd.Cmd.CommandText = " select case when sum(saf_qte) is null then 0 else sum(saf_qte) end as qte from stock_article_flottant where saf_art=@art ";
                    DataTable dt4 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(dt4);

                    art.stk_flot = Convert.ToDecimal(dt4.Rows[0]["qte"]);
                }

                //affichage
                ultraDataSource1.Rows.Clear();


                // Rows are cleared first so a reload replaces the previous results, then added in
                // designation order.
                foreach(ComCli art in listeart.OrderBy(x => x.designation))
                {
                    if(negatif_uniqt)
                    {
                        // Shortfall filter: with ordered 10 and stocks 3 + 4 + 2 = 9, the article
                        // is shown; with ordered 9, it is skipped.
                        if (art.qte_comm > art.stock + art.stk_douane + art.stk_flot)
                        {
                            var row = ultraDataSource1.Rows.Add();

                            row["Id"] = art.artid;
                            row["Référence"] = art.refer;
                            row["Désignation"] = art.designation;
                            row["qte_comm"] = art.qte_comm;
                            row["Stock local"] = art.stock;
                            row["SOUS DOUANE"] = art.stk_douane;
                            row["FLOTTANT"] = art.stk_flot;
                            row["Famille"] = art.famille;
                        }

                    }
                    else
                    {
                        var row = ultraDataSource1.Rows.Add();

                        row["Id"] = art.artid;
                        row["Référence"] = art.refer;
                        row["Désignation"] = art.designation;
                        row["qte_comm"] = art.qte_comm;
                        row["Stock local"] = art.stock;
                        row["SOUS DOUANE"] = art.stk_douane;
                        row["FLOTTANT"] = art.stk_flot;
                        row["Famille"] = art.famille;
                    }

                }

                //coloration

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Manque douane and Manque flottant exist only as grid columns, not in
                    // ultraDataSource1, so they are filled here, per row, after binding.
                    decimal qte = Convert.ToDecimal(row.Cells["qte_comm"].Value);
                    decimal local = Convert.ToDecimal(row.Cells["Stock local"].Value);
                    decimal douane = Convert.ToDecimal(row.Cells["SOUS DOUANE"].Value);
                    decimal flot = Convert.ToDecimal(row.Cells["FLOTTANT"].Value);

                    // Checks run from the widest stock level to the narrowest. With local 3,
                    // customs 4 and floating 2: ordered 10 is red, and Manque flottant = 10 - 9 =
                    // 1. Ordered 8 is orange, and Manque douane = 8 - 7 = 1. Ordered 5 is yellow,
                    // with no shortfall written. Ordered 3 or less is left as is.
                    if (qte > local + douane + flot)
                    {
                        // In shortfall-only mode every row reaches this branch, so colour is
                        // skipped and only the missing quantity is shown.
                        if (!negatif_uniqt)
                        {
                            row.Appearance.BackColor = System.Drawing.Color.Red;
                        }
                        row.Cells["Manque flottant"].Value = qte - (local + douane + flot);
                    }
                    else if (qte > local + douane)
                    {
                        if (!negatif_uniqt)
                        {
                            row.Appearance.BackColor = System.Drawing.Color.Orange;
                        }
                        //manque sous douane
                        row.Cells["Manque douane"].Value = qte - (local + douane);
                    }
                    else if (qte > local)
                    {
                        if (!negatif_uniqt)
                        {
                            row.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }

                    }
                }

                // When the form was opened with ferm and there is no shortfall or order to show,
                // the form closes itself. Because Charger also runs from Load through Raz, the
                // form can close before the user sees it.
                if(ferm && ultraGrid.Rows.Count==0)
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Closes the shared connection whether loading succeeded or failed.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Recursively adds art_id with quantity mult to listeart. Types R, P and M are treated as
        /// lots: each elem_lot component is visited with mult times its own quantity. A lot of 2
        /// units of X ordered 3 times adds 6 to X, and nested lots multiply again.
        /// </summary>
        public static void ChargerElemBase(ClassBD bd, int art_id, decimal mult, List<ComCli> listeart)
        {

            try
            {
                ClassArticle artclass = new ClassArticle(art_id,false,bd);
                // The @art parameter is the key the elem_lot query below filters on.
                bd.AjouterParam("@art", artclass.art_id);

                if (artclass.art_type == "R" || artclass.art_type == "P" || artclass.art_type == "M")
                {


                    bd.Cmd.CommandText = "select el_art,el_qte from elem_lot where el_lot=@art";


                    DataTable dt = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(dt);



                    // A lot with no components shows a message and adds nothing to the list.
                    if(dt.Rows.Count==0)
                    {
                        MessageBox.Show("Pas de composant trouvé pour l'article de type lot " + artclass.art_libelle + " ayant id=" + artclass.art_id);
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        int art = Convert.ToInt32(row["el_art"]);
                        decimal qte = Convert.ToDecimal(row["el_qte"]);

                        ChargerElemBase(bd, art, mult * qte, listeart);


                    }

                    // Lots themselves never enter the list; only their components do.
                    return;
                }

                // Articles with management code "N" are left out of the list entirely.
                if (artclass.art_code_gestion != "N")
                {
                    // Finds an existing entry for the same article id so that quantities coming
                    // from different orders or lots add up, as in 4 + 6 = 10, instead of producing
                    // duplicate rows.
                    ComCli item_a_trouver = listeart.Where(x => x.artid == art_id).FirstOrDefault();

                    if (item_a_trouver == null)
                    {
                        ComCli cli = new ComCli();
                        cli.artid = art_id;
                        cli.qte_comm = mult;
                        cli.refer = artclass.ref0;
                        cli.designation = artclass.libelle_complet;
                        cli.famille = artclass.art_famille;
                        cli.min = Convert.ToDecimal(artclass.art_stock_min);
                        cli.pruht = artclass.art_pruht;

                        listeart.Add(cli);
                    }
                    else
                    {
                        item_a_trouver.qte_comm += mult;
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are logged per call, so one failing article does not stop the caller's
                // loop over the remaining articles.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }


        /// <summary>
        /// Same expansion as ChargerElemBase, but entries are keyed by article and order id
        /// together. The same article on two orders therefore stays as two entries, each with its
        /// own quantity.
        /// </summary>
        public static void ChargerElemBaseBon(ClassBD bd, int bc,int art_id, decimal mult, List<ComCli> listeart)
        {

            try
            {
                ClassArticle artclass = new ClassArticle(art_id, false, bd);
                bd.AjouterParam("@art", artclass.art_id);

                if (artclass.art_type == "R" || artclass.art_type == "P" || artclass.art_type == "M")
                {


                    bd.Cmd.CommandText = "select el_art,el_qte from elem_lot where el_lot=@art";


                    DataTable dt = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(dt);



                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas de composant trouvé pour l'article de type lot " + artclass.art_libelle + " ayant id=" + artclass.art_id);
                    }

                    foreach (DataRow row in dt.Rows)
                    {
                        int art = Convert.ToInt32(row["el_art"]);
                        decimal qte = Convert.ToDecimal(row["el_qte"]);

                        ChargerElemBaseBon(bd,bc ,art, mult * qte, listeart);


                    }

                    return;
                }

                if (artclass.art_code_gestion != "N")
                {


                    // The match requires both the article id and bc, unlike ChargerElemBase, which
                    // matches on the article id alone.
                    ComCli item_a_trouver = listeart.Where(x => x.artid == art_id && x.bc==bc).FirstOrDefault();

                    if (item_a_trouver == null)
                    {
                        ComCli cli = new ComCli();
                        cli.bc = bc;
                        cli.artid = art_id;
                        cli.qte_comm = mult;
                        cli.refer = artclass.ref0;
                        cli.designation = artclass.libelle_complet;
                        cli.famille= artclass.art_famille;

                        cli.min = Convert.ToDecimal(artclass.art_stock_min);
                        cli.pruht = artclass.art_pruht;

                        listeart.Add(cli);

                    }
                    else
                    {
                        item_a_trouver.qte_comm += mult;
                    }


                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;

                // All four margins use 40, in the hundredths of an inch used by
                // System.Drawing.Printing.
                int marg = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;

                ultraGridPrintDocument1.DocumentName = this.Text;

                // The page header shows the window title in the centre, the print date on the
                // right and the current company on the left.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        private void Excel()
        {
            try
            {


                // Slashes in the title are replaced because a file name cannot contain them.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Exports cell values rather than formulas to the chosen file.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Colonnes()
        {
            try
            {
                // Opens a modal dialog built on this grid.
                Form_affichage_colonnes fc = new Form_affichage_colonnes(ultraGrid);
                fc.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void DetailCommande(int artid)
        {
            try
            {



                // Opens the order detail for the article as a separate window, using the editor
                // dates as they are, without the one-day shift that Charger applies to the end
                // date.
                FormDetailCommandeHabitat f = new FormDetailCommandeHabitat(artid,deb_ultraDateTimeEditor2.DateTime.Date,fin_ultraDateTimeEditor1.DateTime.Date);

                // The detail window joins the same MDI parent when this form has one; otherwise it
                // opens as a standalone window.
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }
                f.Show();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void DetailArrivage(int artid)
        {
            try
            {
                // Opens the arrival detail for the article, using the same period and window
                // placement as DetailCommande.
                FormDetailArrivageArticle f = new FormDetailArrivageArticle(artid,deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);

                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }
                f.Show();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }




        #region evenements

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Ctrl+P and Ctrl+X reach this handler even when
                // a child control has focus.
                if (e.Control && e.KeyCode == Keys.P)
                {

                    Imprimer();

                }

                else if (e.Control && e.KeyCode == Keys.X)
                {

                    Excel();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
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
                // Shared by both date editors: Enter sends a Tab, so focus moves to the next
                // control in tab order.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Selecting all the text on entry lets a typed date replace the current one. Any error
            // here is ignored.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();

            }
            catch (Exception)
            {
            }
        }

        private void FormListeCommandeProduitEtStockPeriode_Load(object sender, EventArgs e)
        {
            // The first load goes through Raz, which fills the family list and the default dates
            // before loading.
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Reloads the grid with whatever dates are currently in the two editors.
            Charger();
        }


        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // The Id cell holds the article id that both detail forms take.
                int artid = Convert.ToInt32(e.Cell.Row.Cells["Id"].Value);

                // Only qte_comm and FLOTTANT have the edit-button style; they open order details
                // and arrival details respectively. Errors, such as an empty Id, are ignored.
                if (e.Cell.Column.Key == "qte_comm")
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
        #endregion
    }
}

/*
 * Shows the stock of one product in two tabbed grids, one grouped by reference and one grouped by
 * stock location. On Load, raz fills the typed dataset tables and then charger_donnees clears the
 * reference grid and runs charger_vetement_ref followed by charger_vetement_stock.
 * charger_vetement_ref reloads the shared ventes table with the sales of registers that are not
 * yet closed, and charger_vetement_stock reads that same table, so the reference pass must run
 * first. Each displayed quantity is the stored quantity minus those pending sales. A sale is
 * matched to an agency through its sub-register number: agency n owns sub-registers n*100 up to
 * n*100+99. Each step catches its own exceptions and reports them through ClassErreur, so a
 * failure leaves the grids partly filled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_detail_stock : Form
    {
        /// <summary>
        /// Article row being displayed; art_id, art_type, art_libelle and the packaging columns are
        /// read from it.
        /// </summary>
        DataRow produit;
        /// <summary>
        /// Aggregated pending sales, one row per article, reference and sub-register with a qte
        /// sum; charger_vetement_ref clears and refills it before any reader uses it.
        /// </summary>
        DataTable ventes;
        DataTable elem_fac;
        DataTable elem_bon;
        DataTable bls;
        DataTable factures;
        /// <summary>
        /// Builds the controls and applies the user colours but sets none of the data fields, so
        /// produit stays null here.
        /// </summary>
        public Form_detail_stock()
        {

            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// DataTable is a reference type, so the ventes table passed in is the same object later
        /// cleared and refilled, and the caller sees the reloaded sales.
        /// </summary>
        public Form_detail_stock(DataRow produit, DataTable ventes, DataTable elem_fac, DataTable elem_bon, DataTable bl_non_valid, DataTable fac_non_valid)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.produit = produit;
            this.ventes = ventes;
            this.elem_fac = elem_fac;
            this.elem_bon = elem_bon;
            this.factures = fac_non_valid;
            this.bls = bl_non_valid;

            // Starts the product label with the active colour of the first tab;
            // ultraTabControl1_SelectedTabChanged keeps it in step when the tab changes.
            prod_ultraLabel.Appearance.BackColor = ultraTabControl1.Tabs[0].ActiveAppearance.BackColor;
            
        }
        /// <summary>
        /// Loads every lookup table the grid builders query through Select, then builds both grids.
        /// Because of that, these fills must come before charger_donnees.
        /// </summary>
        void raz()
        {
            try
            {
                // ClearBeforeFill is true on every adapter, so calling raz again replaces the rows
                // instead of appending to them.
                tailleTableAdapter1.Fill(gestion_commercialeDataSet11.taille);
                couleurTableAdapter1.Fill(gestion_commercialeDataSet11.couleur);
                stock_articleTableAdapter1.FillBy_tout_stock(gestion_commercialeDataSet11.stock_article);
                prop_vetementTableAdapter1.Fill(gestion_commercialeDataSet11.prop_vetement);

                stockTableAdapter1.FillBy_tout_stock(gestion_commercialeDataSet11.stock);
                ref_articleTableAdapter1.Fill(gestion_commercialeDataSet11.ref_article);

                // With a single stock location there is nowhere to transfer to, so both transfer
                // menu entries are disabled.
                if (gestion_commercialeDataSet11.stock.Count == 1)
                {
                    transf_infos__toolStripMenuItem2.Enabled = false;
                    transf_outil_toolStripMenuItem1.Enabled = false;
                }
                charger_donnees();
                // Rows[0] throws when a grid has no rows, for example when the product has no
                // reference; the catch then also skips the tab selection below.
                ref_ultraGrid.ActiveRow = ref_ultraGrid.Rows[0];
                stock_ultraGrid.ActiveRow = stock_ultraGrid.Rows[0];
                // Selecting the stock tab raises SelectedTabChanged, which recolours the label to
                // match that tab.
                ultraTabControl1.SelectedTab = ultraTabPageControl2.Tab;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Sets the title, hides columns that do not apply to the article type, then builds the
        /// reference grid and the stock grid in that order.
        /// </summary>
        void charger_donnees()
        {
            try
            {
                prod_ultraLabel.Text = produit["art_libelle"].ToString();
                // Always deletes Rows[0] because each deletion shifts the remaining rows down;
                // false suppresses the delete confirmation prompt.
                while (ref_ultraGrid.Rows.Count > 0)
                    ref_ultraGrid.Rows[0].Delete(false);
                // Type "V" keeps the size and colour columns. A blank type appends packaging and
                // unit to the title and hides those columns in both grids. Any other type shows a
                // message and hides them only in the reference grid.
                if (produit["art_type"].ToString() != "V")
                {
                    if (produit["art_type"].ToString().Trim() == "")
                    {
                        // Select(...)[0] throws when the packaging id has no matching row, which
                        // aborts the rest of charger_donnees, including both grid builds.
                        if (produit["art_conditionnement"].ToString().Trim() != "")
                            prod_ultraLabel.Text += " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + produit["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + produit["art_capacite"].ToString();
                        // The unit label is appended only when a capacity is present and the unit
                        // code exists, so an unknown unit is skipped instead of throwing.
                        if (produit["art_capacite"].ToString().Trim() != "" && Class_params.data.gestion_comm1.unite.Select("unite_code='" + produit["art_unite"].ToString().Trim() + "'").Length != 0)
                            prod_ultraLabel.Text += " " + Class_params.data.gestion_comm1.unite.Select("unite_code='" + produit["art_unite"].ToString().Trim() + "'")[0]["unite_libelle"].ToString();
                        ref_ultraGrid.DisplayLayout.Bands[0].Columns["Couleur"].Hidden = true;
                        ref_ultraGrid.DisplayLayout.Bands[0].Columns["Taille"].Hidden = true;
                        stock_ultraGrid.DisplayLayout.Bands[1].Columns["Taille"].Hidden = true;
                        stock_ultraGrid.DisplayLayout.Bands[1].Columns["Couleur"].Hidden = true;
                    }
                    else
                    {
                        MessageBox.Show("traitement non implémenté pour produit de type " + produit["art_type"].ToString());
                        ref_ultraGrid.DisplayLayout.Bands[0].Columns["Couleur"].Hidden = true;
                        ref_ultraGrid.DisplayLayout.Bands[0].Columns["Taille"].Hidden = true;
                    }
                }
                charger_vetement_ref();
                charger_vetement_stock();
                // Collapses every row so that only the parent totals show at first.
                ref_ultraGrid.Rows.CollapseAll(true);
                stock_ultraGrid.Rows.CollapseAll(true);

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds one parent row per reference, with one child row per stock location holding the
        /// stored quantity minus pending sales, and the sum of the children on the parent.
        /// References with no stock rows of their own share one "Non différenciées" row.
        /// </summary>
        void charger_vetement_ref()
        {
            try
            {
                // Holds the running sum of the child quantities for the parent row currently being
                // built.
                decimal total;
                total = 0;
                // corr_tot is set once the "Non différenciées" row exists. indice_tot holds that
                // row's index so later unreferenced references can add to it.
                bool corr_tot = false;
                int indice_tot = -1;
                // A single ClassBD and its command are reused for every query below; @stock starts
                // as DBNull and is set before each agency lookup.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@stock", DBNull.Value);
                bd.AjouterParam("@art", produit["art_id"]);
                // Counts only sales whose register has no closing date. The case expression
                // returns 0 instead of NULL for an empty sum.
                bd.Cmd.CommandText = "select v_art,v_ref,v_sous_caisse ,case when sum(v_qte) is null then 0 else sum(v_qte) end as qte from vente join caisse  on cais_id=v_caisse and cais_date_cloture is null and v_art=@art group by v_art,v_ref,v_sous_caisse ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                ventes.Clear();
                bd.DataAdapter.Fill(ventes);
                foreach (DataRow ref_art in gestion_commercialeDataSet11.ref_article.Select("ra_art=" + produit["art_id"].ToString()))
                {
                    // A reference that has its own stock_article rows gets its own parent row;
                    // otherwise the reference falls into the undifferentiated branch.
                    if (gestion_commercialeDataSet11.stock_article.Select("sa_art=" + produit["art_id"].ToString() + " and sa_ref=" + ref_art["ra_id"].ToString()).Length != 0)
                    {
                        total = 0;
                        // AddNew appends a parent row, and the lines below address it as
                        // Rows[Count - 1]. Every later write relies on it staying the last row.
                        ref_ultraGrid.DisplayLayout.Bands[0].AddNew();

                        ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Ref"].Value = ref_art["ra_ref"].ToString();
                        // Size and colour come from the first matching prop_vetement row. A
                        // reference without properties shows "non gérée" for both.
                        if (gestion_commercialeDataSet11.prop_vetement.Select("pv_art=" + produit["art_id"].ToString() + " and pv_ref=" + ref_art["ra_id"].ToString()).Length != 0)
                        {

                            DataRow pv = gestion_commercialeDataSet11.prop_vetement.Select("pv_art=" + produit["art_id"].ToString() + " and pv_ref=" + ref_art["ra_id"].ToString())[0];
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Taille"].Value = gestion_commercialeDataSet11.taille.Select("taille_id=" + pv["pv_taille"].ToString())[0]["taille_libelle"].ToString();
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Couleur"].Value = gestion_commercialeDataSet11.couleur.Select("coul_id=" + pv["pv_couleur"].ToString())[0]["coul_libelle"].ToString();
                        }
                        else
                        {
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Taille"].Value = "non gérée";
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Couleur"].Value = "non gérée";
                        }

                        foreach (DataRow stock_ref in gestion_commercialeDataSet11.stock_article.Select("sa_art=" + ref_art["ra_art"].ToString() + " and sa_ref=" + ref_art["ra_id"].ToString()))
                        {
                            if (stock_ref["sa_ref"].ToString().Trim() == ref_art["ra_id"].ToString().Trim())
                            {
                                // stock existant
                                decimal qte;
                                // Starts from the stored quantity, then subtracts the sales made
                                // by every agency whose sales stock is this location.
                                qte = System.Convert.ToDecimal(stock_ref["sa_qte"]);
                                bd.Cmd.CommandText = "select ag_id from agence where ag_stock_vente=@stock";
                                bd.Cmd.Parameters["@stock"].Value = stock_ref["sa_stock"];
                                DataTable ag = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(ag);
                                foreach (DataRow r in ag.Rows)
                                {
                                    // Range example: agency 3 gives v_sous_caisse from 300 up to
                                    // 399. With sa_qte 10 and matching sales of 2 and 1, the child
                                    // row shows 7.
                                    foreach (DataRow v in ventes.Select(" v_sous_caisse>=" + (System.Convert.ToInt16(r["ag_id"]) * 100).ToString() + " and v_sous_caisse<" + ((System.Convert.ToInt16(r["ag_id"]) + 1) * 100).ToString() + " and v_art=" + ref_art["ra_art"].ToString() + " and v_ref=" + ref_art["ra_id"].ToString()))
                                    {
                                        qte -= System.Convert.ToDecimal(v["qte"]);
                                    }
                                }
                                total += qte;
                                // The new child row is then read back as the last row of the first
                                // child band of the last parent row.
                                ref_ultraGrid.DisplayLayout.Bands[1].AddNew();
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Stock"].Value = gestion_commercialeDataSet11.stock.Select("stk_id=" + stock_ref["sa_stock"].ToString())[0]["stk_libelle"].ToString();
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Quantité"].Value = qte;
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["date_control"].Value = stock_ref["sa_date_control"];
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["dern_mvt"].Value = stock_ref["sa_dernier_mvt"];
                            }
                        }
                        ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Quantité"].Value = total;
                    }
                    else
                    {
                        // Reference without its own stock rows. The full agency table is loaded
                        // only to test whether any agency exists.
                        bd.Cmd.CommandText = "select * from agence";
                        DataTable ag = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(ag);
                        // The first such reference creates the shared row and fills it from the
                        // stock_article rows whose sa_ref is null. Later ones only add their sales
                        // deductions to it.
                        if (!corr_tot) // total groupé sans ref : ajout d'une colonne ref = non différrenciées
                        {
                            total = 0;
                            corr_tot = true;
                            ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Ref"].Value = "Non différenciées";
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Taille"].Value = "Non gérée";
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Couleur"].Value = "Non gérée";
                            foreach (DataRow stock_ref in gestion_commercialeDataSet11.stock_article.Select("sa_ref is null and sa_art=" + produit["art_id"].ToString()))
                            {
                                decimal qte = System.Convert.ToDecimal(stock_ref["sa_qte"]);

                                // chercher les ventes de la référence pour le stock
                                bd.Cmd.CommandText = "select ag_id from agence where ag_stock_vente=@stock";
                                bd.Cmd.Parameters["@stock"].Value = stock_ref["sa_stock"];
                                DataTable ag_stock = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(ag_stock);
                                // When agencies exist, sales are taken from the sub-registers of
                                // the agencies tied to this location, and sales with a null v_ref
                                // count as well. When there are none, stock id 1 receives all
                                // sales of the reference and the other locations keep their stored
                                // quantity.
                                if (ag.Rows.Count > 0)
                                {
                                    foreach (DataRow r in ag_stock.Rows)
                                    {
                                        foreach (DataRow v in ventes.Select(" v_sous_caisse>=" + (System.Convert.ToInt16(r["ag_id"]) * 100).ToString() + " and v_sous_caisse<" + ((System.Convert.ToInt16(r["ag_id"]) + 1) * 100).ToString() + " and v_art=" + ref_art["ra_art"].ToString() + " and (v_ref=" + ref_art["ra_id"].ToString() + " or v_ref is null)"))
                                        {
                                            qte -= System.Convert.ToDecimal(v["qte"]);
                                        }
                                    }
                                }
                                else if (System.Convert.ToInt16(stock_ref["sa_stock"]) == 1)
                                {
                                    foreach (DataRow v in ventes.Select("  v_art=" + ref_art["ra_art"].ToString() + " and (v_ref=" + ref_art["ra_id"].ToString() + " or v_ref is null)"))
                                    {
                                        qte -= System.Convert.ToDecimal(v["qte"]);
                                    }
                                }
                                total += qte;
                                ref_ultraGrid.DisplayLayout.Bands[1].AddNew();
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Stock"].Value = gestion_commercialeDataSet11.stock.Select("stk_id=" + stock_ref["sa_stock"].ToString())[0]["stk_libelle"].ToString();
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Quantité"].Value = qte;
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["date_control"].Value = stock_ref["sa_date_control"];
                                ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["dern_mvt"].Value = stock_ref["sa_dernier_mvt"];

                                // Remembers the index of the shared parent row, which is the last
                                // row at this point.
                                indice_tot = ref_ultraGrid.Rows.Count - 1;
                            }
                            ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].Cells["Quantité"].Value = total;
                        }
                        else
                        {



                            // Runs the same Select on the same table as the first pass, so the
                            // stocks come back in the same order. Child row indice therefore
                            // matches the child created for the same location.
                            DataRow[] stocks = gestion_commercialeDataSet11.stock_article.Select("sa_ref is null and sa_art=" + produit["art_id"].ToString());
                            int indice = 0;
                            foreach (DataRow stock_ref in stocks)
                            {
                                decimal qte;
                                // Starts at zero because the stored quantity was already counted
                                // in the first pass; only this reference's sales are added, as
                                // negative amounts.
                                qte = 0;

                                // chercher les ventes de la référence pour le stock
                                if (ag.Rows.Count > 0)
                                {
                                    bd.Cmd.CommandText = "select ag_id from agence where ag_stock_vente=@stock";
                                    bd.Cmd.Parameters["@stock"].Value = stock_ref["sa_stock"];
                                    DataTable ag_stock = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(ag_stock);
                                    foreach (DataRow r in ag_stock.Rows)
                                    {
                                        foreach (DataRow v in ventes.Select(" v_sous_caisse>=" + (System.Convert.ToInt16(r["ag_id"]) * 100).ToString() + " and v_sous_caisse<" + ((System.Convert.ToInt16(r["ag_id"]) + 1) * 100).ToString() + " and v_art=" + ref_art["ra_art"].ToString() + " and v_ref=" + ref_art["ra_id"].ToString()))
                                        {
                                            qte -= System.Convert.ToDecimal(v["qte"]);
                                        }
                                    }
                                }
                                else if (System.Convert.ToInt16(stock_ref["sa_stock"]) == 1)
                                {
                                    foreach (DataRow v in ventes.Select("  v_art=" + ref_art["ra_art"].ToString() + " and v_ref=" + ref_art["ra_id"].ToString()))
                                    {
                                        qte -= System.Convert.ToDecimal(v["qte"]);
                                    }
                                }
                                // Subtracts the sales from both the child row and the parent
                                // total. Example: child 12 and parent 20 with sales of 4 become 8
                                // and 16.
                                ref_ultraGrid.Rows[indice_tot].ChildBands[0].Rows[indice].Cells["Quantité"].Value = System.Convert.ToDecimal(ref_ultraGrid.Rows[indice_tot].ChildBands[0].Rows[indice].Cells["Quantité"].Value) + qte;
                                ref_ultraGrid.Rows[indice_tot].Cells["Quantité"].Value = System.Convert.ToDecimal(ref_ultraGrid.Rows[indice_tot].Cells["Quantité"].Value) + qte;
                                indice++;
                            }
                        }

                    }
                    // Unless the company type is "vetement", only the first reference of the
                    // article is processed.
                    if (Class_societe._type_societe != "vetement")
                        break;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds one parent row per stock location holding that location's net quantity, with one
        /// child row per stock_article row of the product at that location.
        /// </summary>
        void charger_vetement_stock()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@stock", DBNull.Value);
                // Reads ventes as charger_vetement_ref left it, so it must run after that method.
                foreach (DataRow stock in gestion_commercialeDataSet11.stock.Rows)
                {

                    stock_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].Cells["Stock"].Value = stock["stk_libelle"].ToString();
                    int indice_tot = -1;
                    decimal total = 0;
                    decimal total_v = 0;

                    // The full agency table is loaded on every pass only to test whether any
                    // agency exists.
                    bd.Cmd.CommandText = "select * from agence ";
                    DataTable ag = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(ag);


                    bd.Cmd.CommandText = "select ag_id from agence where ag_stock_vente=@stock";
                    bd.Cmd.Parameters["@stock"].Value = stock["stk_id"];
                    DataTable ag_stock = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(ag_stock);

                    // total_v collects every pending sale of the article at this location as a
                    // negative amount: either through the sub-registers of the linked agencies,
                    // or, when no agency exists at all, every sale counted against stock id 1.
                    if (ag.Rows.Count > 0)
                    {
                        foreach (DataRow r in ag_stock.Rows)
                        {
                            foreach (DataRow v in ventes.Select(" v_sous_caisse>=" + (System.Convert.ToInt16(r["ag_id"]) * 100).ToString() + " and v_sous_caisse<" + ((System.Convert.ToInt16(r["ag_id"]) + 1) * 100).ToString() + " and v_art=" + produit["art_id"].ToString()))
                            {
                                total_v -= System.Convert.ToDecimal(v["qte"]);
                            }
                        }
                    }
                    else if (System.Convert.ToInt32(stock["stk_id"]) == 1)
                    {
                        foreach (DataRow v in ventes.Select(" v_art=" + produit["art_id"].ToString()))
                        {
                            total_v -= System.Convert.ToDecimal(v["qte"]);
                        }
                    }
                    // total starts at the sales deduction and then gains each stored quantity, so
                    // the parent shows stored quantity minus sales.
                    total += total_v;

                    decimal total_stock;
                    total_stock = 0;
                    foreach (DataRow stock_refs in gestion_commercialeDataSet11.stock_article.Select("sa_stock=" + stock["stk_id"].ToString() + " and sa_art=" + produit["art_id"].ToString()))
                    {
                        decimal qte = System.Convert.ToDecimal(stock_refs["sa_qte"]);

                        stock_ultraGrid.DisplayLayout.Bands[1].AddNew();
                        total += qte;


                        stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Contrôle"].Value = stock_refs["sa_date_control"];
                        stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Dernier mvt"].Value = stock_refs["sa_dernier_mvt"];
                        // An empty sa_ref marks the undifferentiated row. Its quantity is filled
                        // only after the loop, and its index is kept in indice_tot.
                        if (stock_refs["sa_ref"].ToString() == "")
                        {
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Ref"].Value = "Non différenciées";
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Taille"].Value = "Non gérée";
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Couleur"].Value = "Non gérée";
                            indice_tot = stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1;
                        }
                        else
                        {
                            // chercher les ventes pour la référence et déduire du stock de la référence.
                            foreach (DataRow r in ag_stock.Rows)
                            {
                                // Subtracts only the sales of this reference, and only through the
                                // agencies linked to this location.
                                foreach (DataRow v in ventes.Select("v_sous_caisse>=" + (System.Convert.ToInt16(r["ag_id"]) * 100).ToString() + " and v_sous_caisse<" + ((System.Convert.ToInt16(r["ag_id"]) + 1) * 100).ToString() + " and v_art=" + stock_refs["sa_art"].ToString() + " and v_ref=" + stock_refs["sa_ref"].ToString()))
                                {
                                    qte -= System.Convert.ToDecimal(v["qte"]);
                                }
                            }
                            // Sums the net quantities of the referenced rows so the
                            // undifferentiated row can receive what remains.
                            total_stock += qte;
                            // Each [0] lookup on ref_article, prop_vetement, taille or couleur
                            // throws when no row matches, which stops the whole build and leaves
                            // the grid partly filled.
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Ref"].Value = gestion_commercialeDataSet11.ref_article.Select("ra_art=" + stock_refs["sa_art"].ToString() + "and ra_id=" + stock_refs["sa_ref"].ToString())[0]["ra_ref"].ToString();
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Taille"].Value = gestion_commercialeDataSet11.taille.Select("taille_id=" + gestion_commercialeDataSet11.prop_vetement.Select("pv_art=" + produit["art_id"].ToString() + " and pv_ref=" + stock_refs["sa_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"];
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Couleur"].Value = gestion_commercialeDataSet11.couleur.Select("coul_id=" + gestion_commercialeDataSet11.prop_vetement.Select("pv_art=" + produit["art_id"].ToString() + " and pv_ref=" + stock_refs["sa_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                            stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows.Count - 1].Cells["Quantité"].Value = qte;
                        }



                    }
                    if (indice_tot >= 0)
                    {
                        // Example: stored 5 undifferentiated plus 10 for reference A, with pending
                        // sales of 3 on A and 2 unreferenced. total = -5 + 5 + 10 = 10, A shows 7,
                        // and this row shows 10 - 7 = 3.
                        stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].ChildBands[0].Rows[indice_tot].Cells["Quantité"].Value = total - total_stock;

                    }
                    // The parent row shows the location's full net quantity, including every
                    // reference.
                    stock_ultraGrid.Rows[stock_ultraGrid.Rows.Count - 1].Cells["Quantité"].Value = total;

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        private void rectifier_stock()
        {
            try
            {
                MessageBox.Show("à faire");
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Loading the form runs the whole fill and build sequence once.
        /// </summary>
        private void Form_detail_stock_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Gives the product label the active back colour of whichever tab is now selected.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                prod_ultraLabel.Appearance.BackColor = ultraTabControl1.SelectedTab.ActiveAppearance.BackColor;
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString() , Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Menu entry "Rectification de stock" calls rectifier_stock, which here only shows a
        /// message box.
        /// </summary>
        private void rectif_outils_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            rectifier_stock();
        }


    }
}

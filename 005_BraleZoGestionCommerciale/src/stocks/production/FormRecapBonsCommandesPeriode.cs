/*
 * Turns customer orders for a delivery period into a list of materials to prepare. With the
 * parameterless constructor, Load runs Raz, the user picks two dates, and Charger sums ordered
 * quantities per article for orders delivered in that range and binds them to the grid. Voir
 * ingrédients copies the grid rows still visible after filtering into a new table and opens a
 * second instance through the four-argument constructor, which hides the period box and calls
 * ChargerBesoins at once. ChargerBesoins replaces each article that has a recipe by its
 * ingredients scaled to the ordered quantity, merges duplicates and binds the result. Print, Excel
 * export and column choice act on whatever the grid shows.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
namespace BraleZo.GestionCommerciale.stocks.production
{
    public partial class FormRecapBonsCommandesPeriode : Form
    {
        private DateTime debut;
        private DateTime fin ;
      
        /// <summary>
        /// Article rows read by ChargerBesoins and Ingredients1: either the query result from
        /// Charger or the table handed to the four-argument constructor. It is null until one of
        /// those runs, so Ingredients1 before OK throws on Clone and ends in its catch block with
        /// ClassErreur.
        /// </summary>
        DataTable dt_art;
        /// <summary>
        /// Only picks the window title: 0 gives the raw-materials title and any other value the
        /// ingredients title. The computation is the same in both cases.
        /// </summary>
        int niveau;
        public FormRecapBonsCommandesPeriode()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Builds a results-only window. The period box is hidden, the title shows the end date
        /// only when it falls on another day than the start, and the needs are computed here,
        /// before Load, from the rows in dt. Load still runs Raz afterwards on the hidden editors.
        /// </summary>
        public FormRecapBonsCommandesPeriode( DateTime debut,DateTime fin,DataTable dt,int niveau)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);

            this.debut = debut;
            this.fin = fin;
            dt_art = dt;
            this.niveau = niveau;
            ultraGroupBox5.Visible = false;

            if (niveau == 0 ) { 
            this.Text = "Besoins en matieres 1eres pour les commandes du " + debut.ToShortDateString();
            if(fin.Date != debut.Date)
                    this.Text += " au " + fin.ToShortDateString();
            }
            else
            { 
                this.Text = "Besoins en ingrédients pour les commandes du " + debut.ToShortDateString();
                if (fin.Date != debut.Date)
                    this.Text += " au " + fin.ToShortDateString();

            }


            ChargerBesoins();

        }

        /// <summary>
        /// Runs on Load. Both editors start on today, so a first OK loads the orders delivered
        /// today, and focus goes to the start date.
        /// </summary>
        private void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

             

                ActiveControl = deb_ultraDateTimeEditor2;

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Reads the period from the editors and keeps it in debut and fin for a later ingredient
        /// window. It then replaces dt_art and the grid content with one row per ordered article.
        /// </summary>
        private void Charger()
        {
            try
            {

                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                Text = "Commandes du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString();
                if (fin_ultraDateTimeEditor1.DateTime.Date != deb_ultraDateTimeEditor2.DateTime.Date)
                    Text += " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();


                BraleZo.BD.ClassBD bd = new  BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
              
               // The end bound is exclusive and moved one day later, so the whole last day counts.
               // For a period of days 10 to 12, the filter keeps delivery times from day 10 at
               // 00:00 up to, but not including, day 13 at 00:00.
               DateTime finS= fin_ultraDateTimeEditor1.DateTime.Date;
                bd.AjouterParam("@fin", finS.AddDays(1));

                // Sums ebc_qte per article over every order line whose order is delivered in the
                // period. Stock is the total of stock_article quantities minus the sales held in
                // cash registers with no closing date. The left join keeps articles without a
                // rayon, and fam_id is grouped so the rows can be ordered by family.
                bd.Cmd.CommandText = "select art_id,art_libelle,art_unite,art_capacite , sum(ebc_qte) as qte  , fam_libelle as famille  ,ray_libelle as Rayon  ,(( select sum(case when sa_qte is null then 0 else sa_qte end) from stock_article where sa_art=art_id)  - (select case when  sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on cais_id=v_caisse and cais_date_cloture is null where v_art=art_id )  ) as Stock " +
                                      " from bon_commande" +
                                      " join elem_bon_commande on bc_id=ebc_bc " +
                                      " join info_compl_bon_commande on icbc_bon=bc_id and icbc_date_livr>=@deb and icbc_date_livr<@fin " +
                                      " join article on  art_id=ebc_art " +
                                      " join famille on fam_id=art_famille " +
                                     " left join rayon on art_rayon=ray_id " +
                                      " group by art_id,art_libelle,fam_libelle,fam_id,art_capacite,art_unite,ray_libelle " +
                                      " order by fam_id,art_libelle,art_id ";


                    dt_art = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_art);
                // An empty result only shows a message. The empty table is still bound, which
                // clears the rows shown before.
                if (dt_art.Rows.Count == 0)
                    MessageBox.Show("Aucune commande trouvée pour cette période");

                ultraGrid.DataSource = dt_art;

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Expands each row of dt_art by one level. An article with no recipe rows is carried over
        /// as is; otherwise each ingredient of its recipe gets a quantity scaled to the ordered
        /// amount. Results are merged by article id, so an ingredient used by several products, or
        /// also ordered directly, appears once with the summed quantity.
        /// </summary>
        void ChargerBesoins()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", debut.Date);
                bd.AjouterParam("@fin", fin.Date.AddDays(1));
                // Keys are article ids as strings and values are Ingredient objects. Repeat hits
                // raise qte on the stored object in place.
                Hashtable liste = new Hashtable();


              
                foreach (DataRow rw2 in dt_art.Rows)
                {
                    // The recipe lookup runs once per article row and reuses the same ClassBD
                    // command and adapter.
                    bd.AjouterParam("@art", rw2["art_id"]);

                    // Returns one row per ingredient of the article's recipe. The fr_ recipe
                    // columns repeat on every row, while art_, fam_ and ray_ describe the
                    // ingredient.
                    bd.Cmd.CommandText = "select fr_unite,fr_qte,fr_libelle, art_id,art_libelle,art_capacite,art_unite,ray_libelle " +
                                        " ,ic_unite,ic_qte,fam_libelle " +
                                        " ,(( select sum(case when sa_qte is null then 0 else sa_qte end) from stock_article where sa_art=art_id)  - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on cais_id=v_caisse and cais_date_cloture is null where v_art=art_id)  ) as Stock" +
                                        " from fiche_recette " +
                                        " join ingredient_recette on ic_recette=fr_art " +
                                        " join article on art_id=ic_ingredient  " +
                                        " join famille on fam_id=art_famille   " +
                                       " left join rayon on art_rayon=ray_id " +
                                        "  where fr_art=@art";

                    DataTable dt_eb = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_eb);

                    string id = rw2["art_id"].ToString();
                    decimal qte = Convert.ToDecimal(rw2["qte"]);

                    // An empty capacity counts as 1. A non-empty value that is not a number
                    // throws, which stops the whole expansion in the catch block.
                    decimal capa = 1;
                    if (rw2["art_capacite"].ToString().Trim().Length > 0)
                        capa=Convert.ToDecimal(rw2["art_capacite"]);

                    // No recipe means the article itself is a need. Its entry keeps the quantity,
                    // unit and label exactly as they are in the incoming row.
                    if (dt_eb.Rows.Count == 0)
                    {
                        if (liste.ContainsKey(id))
                        {
                            Ingredient ing = (Ingredient)liste[id];
                            ing.qte= ing.qte + qte;
                        }
                        else
                        {
                            Ingredient i = new Ingredient(Convert.ToInt32(id), rw2["art_libelle"].ToString(), rw2["art_unite"].ToString(), Convert.ToDecimal(rw2["qte"]), rw2["famille"].ToString(), capa,rw2["rayon"].ToString());
                            liste.Add(id, i);
                        }
                    }
                    else
                    {
                        // The recipe yield and its unit come from row 0 because every row carries
                        // the same recipe columns.
                        decimal qte_article = Convert.ToDecimal(dt_eb.Rows[0]["fr_qte"]);
                        string unite_recette = dt_eb.Rows[0]["fr_unite"].ToString().ToUpper();
                        string unite_article = rw2["art_unite"].ToString().ToUpper();
                        decimal capa_article = capa;


                        // coef_u expresses the article's capacity in the recipe's unit. An article
                        // in KG with a recipe in GR gives 1000, since 1 KG is 1000 GR.
                        decimal coef_u = 1;
                        bool erreur = false;
                        // Article and recipe units are upper-cased above, so the branches below
                        // match regardless of the case stored in the database. A unit outside the
                        // listed ones leaves coef_u at 1 with no error.
                        if (unite_article.ToUpper() != unite_recette.ToUpper())
                        {
                            if (unite_article== "KG")
                            {
                                if (unite_recette == "GR")
                                    coef_u = 1000;
                                else
                                    erreur = true;
                            }
                            else
                            if (unite_article == "GR")
                            {
                                if (unite_recette == "KG")
                                    coef_u = (decimal)1 / 1000;
                                else
                                    erreur = true;
                            }
                            else
                           if (unite_article == "L")
                            {
                                // Litres convert to centilitres at 100 and to millilitres at 1000.
                                // The CL and ML branches below apply the same scale in the other
                                // directions.
                                if (unite_recette == "CL")
                                    coef_u = 100;
                                else
                                    if (unite_recette == "ML")
                                    coef_u = 1000;
                                else
                                    erreur = true;
                            }
                            else
                          if (unite_article == "CL")
                            {
                                if (unite_recette == "L")
                                    coef_u = (decimal)1 / 100;
                                else
                                if (unite_recette == "ML")
                                    coef_u = 10;
                                else
                                    erreur = true;
                            }
                            else
                         if (unite_article == "ML")
                            {
                                if (unite_recette == "L")
                                    coef_u = (decimal)1 / 1000;
                                else
                                if (unite_recette == "CL")
                                    coef_u = (decimal)1 / 10;
                                else
                                    erreur = true;
                            }
                            else
                         if (unite_article == "U")
                                erreur = true;


                            // A unit mismatch aborts the whole computation before any grid
                            // binding. A new ingredient window is then left with an unbound grid.
                            if (erreur == true)
                            {
                                MessageBox.Show("Probleme unité pour recette " + dt_eb.Rows[0]["fr_libelle"] + " article " + rw2["art_libelle"].ToString() +
                                   "\nOpération annulée , il faut d'abord corriger les problemes d'unité incohérentes");
                                return;
                            }

                        }



                        // coef is the number of recipe batches per unit of ordered article.
                        // Example: capacity 1 KG and a recipe yielding 500 GR give 1000 × 1/500 =
                        // 2 batches. A zero recipe yield throws DivideByZeroException, which the
                        // catch block reports.
                        decimal coef_qte = (capa_article / qte_article);


                        decimal coef = coef_u * coef_qte;

                        foreach (DataRow rw in dt_eb.Rows)
                        {


                            // u1 is the ingredient's own unit and u2 is the unit in which the
                            // recipe lists it. coef_u2 converts from u2 to u1, the opposite
                            // direction to coef_u; for example, KG against GR gives 1/1000.
                            string u1 = rw["art_unite"].ToString().ToUpper();

                            string u2 = rw["ic_unite"].ToString().ToUpper();
                            decimal c2 = Convert.ToDecimal(rw["ic_qte"]);


                            decimal coef_u2 = 1;
                            // A unit pair outside the listed ones keeps coef_u2 at 1. An
                            // ingredient in U with any other recipe unit is an error.
                            if (u1.ToUpper() != u2.ToUpper())
                            {
                                if (u1 == "KG")
                                {
                                    if (u2 == "GR")
                                        coef_u2 = (decimal)1 / 1000;
                                    else
                                        erreur = true;
                                }
                                else
                                if (u1 == "GR")
                                {
                                    if (u2 == "KG")
                                        coef_u2 = 1000;
                                    else
                                        erreur = true;
                                }
                                else
                               if (u1 == "L")
                                {
                                    if (u2 == "CL")
                                        coef_u2 = (decimal)1 / 100;
                                    else
                                    if (u2 == "ML")
                                        coef_u2 = (decimal)1 / 1000;
                                    else
                                        erreur = true;
                                }
                                else
                              if (u1 == "CL")
                                {
                                    if (u2 == "L")
                                        coef_u2 =   100;
                                    else
                                    if (u2 == "ML")
                                        coef_u2 = (decimal)1 / 10;
                                    else
                                        erreur = true;
                                }
                                else
                             if (u1 == "ML")
                                {
                                    if (u2 == "L")
                                        coef_u2 = 1000;
                                    else
                                    if (u2 == "CL")
                                        coef_u2 =10;
                                    else
                                        erreur = true;
                                }
                                else
                             if (u1 == "U")
                                    erreur = true;


                                if (erreur == true)
                                {
                                 
                                        MessageBox.Show("Probleme unité pour recette " + dt_eb.Rows[0]["fr_libelle"] + " article " + rw["art_libelle"].ToString()+" unite article " +rw["art_unite"]+ " unite recette "+rw["ic_unite"] +
                                            "\nOpération annulée , il faut d'abord corriger les problemes d'unité incohérentes");

                                        return;

                                }


                            }

                            // After this line, coef_u2 is the ingredient quantity per batch,
                            // expressed in the ingredient's own unit.
                            coef_u2=coef_u2*c2;

                            // Worked example: 250 GR of an ingredient kept in KG gives 0.25. With
                            // 2 batches per article and 3 articles ordered, the need is 0.25 × 2 ×
                            // 3 = 1.5 KG.
                            decimal qte_float_ingredient = coef_u2 * coef * qte;

                            int id_art = Convert.ToInt32(rw["art_id"]);
                            // Ingredient labels include capacity and unit, while carried-over
                            // articles keep art_libelle alone. When both share an id, the label of
                            // the first entry added is the one kept.
                            string lib = rw["art_libelle"].ToString() +" "+rw["art_capacite"].ToString() + " " + rw["art_unite"].ToString();

                            string unite = rw["art_unite"].ToString();
                            decimal capa2 = 1;
                            if (rw["art_capacite"].ToString().Trim().Length > 0)
                                capa2 = Convert.ToDecimal(rw["art_capacite"].ToString());

                            // The same ingredient reached through another product only adds its
                            // quantity. Unit, label and rayon stay as they were when first added.
                            if (liste.ContainsKey(id_art.ToString()))
                            {

                                Ingredient ing = (Ingredient)liste[id_art.ToString()];
                                ing.qte = ing.qte + qte_float_ingredient;
                            }
                            else
                            {
                                Ingredient i = new Ingredient(id_art, lib, unite, qte_float_ingredient, rw["fam_libelle"].ToString(), capa2, rw["ray_libelle"].ToString());
                                liste.Add(id_art.ToString(), i);

                            }
                        }
                    }


                }

                // Clone copies only the schema, so the result has the input's columns and can be
                // expanded again by Ingredients1. Stock is never filled here and stays empty.
                DataTable dt_ingr = dt_art.Clone();

                foreach (Ingredient i in liste.Values)
                {
                    // Rescales each summed quantity for display, in a fixed order. A value scaled
                    // up from below 1 cannot reach the later thresholds: 0.5 KG becomes 500 GR and
                    // stays there, 1500 GR becomes 1.5 KG, and 250 CL becomes 2.5 L. The
                    // comparisons are case-sensitive except the ML one, so units stored in lower
                    // case keep their quantity.
                    if (i.qte < 1)
                    {
                        if (i.unite == "KG")
                        {
                          i.qte=  i.qte*1000;
                          i.unite = "GR";
                        }

                        if (i.unite == "L")
                        {
                            i.qte = i.qte * 100;
                            i.unite = "CL";
                        }

                    }

                    if (i.qte>1000)
                    {
                        if(i.unite=="GR")
                        {
                            i.qte = i.qte / 1000;
                            i.unite = "KG";
                        }
                        if (i.unite.ToUpper()=="ML")
                        {
                            i.qte = i.qte / 1000;
                            i.unite = "L";
                        }
                    }




                    if (i.qte > 100)
                    {
                     
                        if (i.unite == "CL")
                        {
                            i.qte = i.qte / 100;
                            i.unite = "L";
                        }
                    }


                    // Capacity here is the decimal fallback of 1 wherever the source was empty, so
                    // a further expansion of these rows reads 1 as well.
                    DataRow rw = dt_ingr.Rows.Add();
                    rw["art_id"] = i.id;
                    rw["art_libelle"] = i.lib;
                   rw["art_capacite"] = i.capa;
                    rw["qte"] = i.qte;
                    rw["art_unite"] = i.unite;
                    rw["famille"] = i.famille;
                    rw["Rayon"] = i.rayon;



                }

                ultraGrid.DataSource = dt_ingr;

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Opens a connection and transaction, runs ClassBD.ChargerUtilCour for the current user
        /// id, commits and shows a success message. It returns true after the commit and false
        /// after any exception. No grid data is passed to the transaction.
        /// </summary>
        public bool Enregistrer()
        {
            
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
              
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;

            }
            catch (DbException ex)
            {
                // The rollback is limited to database errors; if opening the connection failed,
                // no transaction exists yet. The finally block closes the connection again on every
                // path.
                if (bd.Trans != null)
                    if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version);
                return false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side. The window
        /// title becomes both the document name and the centred header, and the two leading line
        /// breaks push the print date and the company name below it. Printing starts only when the
        /// dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = ultraGrid;
                int margin = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                ultraGridPrintDocument1.DocumentName = Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK) {
           

                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Slashes that short dates put into the title are replaced because file names cannot
        /// contain them. ExportFormulas is off, so the file holds computed values instead of
        /// formulas.
        /// </summary>
        private void Excel()
        {

            try
            {
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                   
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Passes this grid to Form_affichage_colonnes and shows that form modally. Any exception
        /// goes to ClassErreur.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                GestionCommerciale.STATS.Form_affichage_colonnes frm = new GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version);
            }
        }

        /// <summary>
        /// Builds the input for a child ingredient window from the grid as the user left it, rather
        /// than from dt_art's rows. Only the schema of dt_art is reused.
        /// </summary>
        void Ingredients1()
        {
            try {
                // UpdateData commits a cell that is still being edited, so a changed Qté Besoin or
                // Unité value is included.
                ultraGrid.UpdateData();
                DataTable dta = dt_art.Clone();
                // Only rows left visible by the grid filter are copied. From an ingredient window,
                // this expands the listed ingredients once more through their own recipes.
                foreach ( UltraGridRow rw in ultraGrid.Rows) {
                    if(rw.IsFilteredOut==false)
                    {
                        DataRow rw1=dta.Rows.Add();
                        rw1["art_id"] = rw.Cells["art_id"].Value;
                        rw1["art_libelle"] = rw.Cells["art_libelle"].Value;
                        rw1["art_unite"] = rw.Cells["art_unite"].Value;
                        rw1["art_capacite"] = rw.Cells["art_capacite"].Value;
                        rw1["qte"] = rw.Cells["qte"].Value;
                        rw1["famille"] = rw.Cells["famille"].Value;
                        rw1["Rayon"] = rw.Cells["Rayon"].Value;
                      }

                }

                // niveau 1 selects the ingredient title. The child computes its needs in its
                // constructor and is shown modally, so this window waits until it closes.
                FormRecapBonsCommandesPeriode f = new FormRecapBonsCommandesPeriode(debut,fin, dta,1);
                f.ShowDialog();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }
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
                        Imprimer();

                    else if (e.KeyCode == Keys.X)
                        Excel();

                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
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
        /// Shared by both date editors. Enter is turned into Tab, which moves focus to the next
        /// control in tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Resources.Version.GC_Version.ToString());
            }
        }

        /// <summary>
        /// Shared by both date editors. Selecting the whole date lets typing replace it, and any
        /// failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {


               ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) sender).SelectAll();


            }
            catch (Exception) { }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        
            
        }

        /// <summary>
        /// Calls Enregistrer and ignores its return value.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Each OK reloads the orders for the current editor dates and replaces the grid rows.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormRecapBonsCommandesPeriode_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Ingr1_ultraButton1_Click(object sender, EventArgs e)
        {
            Ingredients1();
        }

        private void Ingr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ingredients1();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}

/*
 * Lists customer-order lines for a delivery period and turns them into raw-material or ingredient
 * needs. There are two ways in. The parameterless constructor plus the OK button runs Charger,
 * which queries orders delivered in the chosen days and fills dt_art. The four-argument
 * constructor takes an already filled table, hides the period box and runs ChargerBesoins, which
 * expands each article through its recipe and shows summed needs. dt_art is shared by these and by
 * Ingredients1, which hands the visible rows to another form. Filter and group-by changes rebuild
 * the grid caption, which printing and Excel export reuse as title and file name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.production
{
    /// <summary>
    /// Most methods catch their own exceptions and pass them to the error logger with the company
    /// name and version, so a failure leaves the grid as it was instead of closing the window.
    /// </summary>
    public class FormRecapBonsCommandesPeriodeDetail : Form
    {
        /// <summary>
        /// Set only by Charger and used by EcrireTitre as the caption base; on the needs path it
        /// stays empty, so the caption holds only group and filter parts.
        /// </summary>
        string texte_periode = "";
        /// <summary>
        /// Rebuilt by UltraGrid_AfterSortChange from the group-by columns, then read by
        /// EcrireTitre.
        /// </summary>
        string groupes = "";
        /// <summary>
        /// Rebuilt by UltraGrid_AfterRowFilterChanged from the active column filters, then read by
        /// EcrireTitre.
        /// </summary>
        string filtres = "";
        
        /// <summary>
        /// Start and end days of the period; the end day is inclusive because the queries add one
        /// day and compare with a strict less-than.
        /// </summary>
        DateTime debut ;
        DateTime fin;
        /// <summary>
        /// Source rows: the caller's table on the needs path, or Charger's query result;
        /// ChargerBesoins reads it and Ingredients1 clones its columns.
        /// </summary>
        System.Data.DataTable dt_art;
        int niveau = 0; // 0 pour MATIERES 1eres 1 pour ingredients
        /// <summary>
        /// Tracks whether the last toggle expanded the rows; starts false, so the first click
        /// expands.
        /// </summary>
        bool etendu = false;
        /// <summary>
        /// Opens with the period box visible and an empty grid until OK runs Charger.
        /// </summary>
        public FormRecapBonsCommandesPeriodeDetail()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// dt must carry art_id, art_libelle, art_unite, art_capacite, qte, famille and rayon,
        /// which ChargerBesoins reads. niveau only changes the title; both branches run
        /// ChargerBesoins the same way.
        /// </summary>
        public FormRecapBonsCommandesPeriodeDetail(DateTime debut, DateTime fin,DataTable dt,int niveau)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.debut = debut;
            this.fin = fin;
          
            this.dt_art = dt;
             this.niveau = niveau;
             // Hiding the period box keeps the OK button, and so Charger, out of reach, so dt_art
             // stays the caller's table.
             this.ultraGroupBox5.Visible = false;
            if (niveau == 0)
            {
                this.Text = "Besoins en matieres 1eres pour les commandes du " + debut.ToShortDateString();
                // The end date is added only when the range spans more than one day, so a
                // single-day period shows one date.
                if (fin.Date != debut.Date)
                {
                    this.Text = this.Text + " au " + fin.ToShortDateString();
                }
                ChargerBesoins();
            }
            else
            {
                this.Text = "Besoins en ingrédients pour les commandes du " + debut.ToShortDateString();
                if (fin.Date != debut.Date)
                {
                    this.Text = this.Text + " au " + fin.ToShortDateString();
                }
                ChargerBesoins();
            }
           
        }
        /// <summary>
        /// Runs from Load, after either constructor; it only resets the two date editors to today
        /// and focuses the start one, so on the needs path the title and grid set by the
        /// constructor stay.
        /// </summary>
        void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                this.ActiveControl = this.deb_ultraDateTimeEditor2;
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }

        }
        /// <summary>
        /// Reloads order lines for the dates in the editors, replacing dt_art and the grid content,
        /// and sets the title that later caption changes build on.
        /// </summary>
        void Charger()
        {
            try
            {

                
                // The fields get midnight values so Ingredients1 passes the same period on to the
                // next form.
                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = this.fin_ultraDateTimeEditor1.DateTime.Date;
                this.Text = "Commandes pour livraisons du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString();
                if (fin_ultraDateTimeEditor1.DateTime.Date != deb_ultraDateTimeEditor2.DateTime.Date)
                {
                    this.Text = this.Text + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
                // Keeps the title before any group or filter suffix so EcrireTitre can rebuild the
                // caption from it.
                texte_periode = this.Text;

                DateTime fin2;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // A one-day period D becomes D 00:00 up to D+1 00:00, so deliveries at any time on
                // the end day match.
                fin2 = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                bd.AjouterParam("@fin", fin2);
                // One row per article, client, client type, subtype, region and delivery date,
                // with ebc_qte summed. Stock is stock_article quantity minus sales in caisses
                // whose cais_date_cloture is still null. qte_bl sums the article's sales on
                // delivery notes of the same client dated on that delivery date. Left joins keep
                // orders without type, subtype, region or rayon, leaving those columns null.
                bd.Cmd.CommandText = "select art_id,art_libelle,art_unite,art_capacite , sum(ebc_qte) as qte  , fam_libelle as famille  ,ray_libelle as Rayon  ,pers_nom+' '+pers_prenom as CLIENT , tc_libelle as TYPE , stc_libelle as SOUS_TYPE, reg_libelle as REGION  ,(( select sum(case when sa_qte is null then 0 else sa_qte end) from stock_article where sa_art=art_id) "
                + " - (select case when  sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on cais_id=v_caisse and cais_date_cloture is null where v_art=art_id )  ) as Stock  "
                + " ,  icbc_date_livr as Date "
                + " ,(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and v_bl in (select blv_id from bon_liv_vente where blv_cli=cc_id and blv_date=icbc_date_livr)) as qte_bl "
                + " from bon_commande  join elem_bon_commande on bc_id=ebc_bc  join info_compl_bon_commande on icbc_bon=bc_id and icbc_date_livr>=@deb and icbc_date_livr<@fin "
                + " join article on  art_id=ebc_art  join famille on fam_id=art_famille  join client_credit on bc_cli=cc_id join personne on pers_id=cc_pers  left join type_client on tc_id=cc_type  left join rayon on art_rayon=ray_id "
                + " left join sous_type_client_client on stcc_cli=cc_id  "
                + " left join sous_type_client on stcc_st=stc_id "
                + " left join region_client on regcli_client=cc_id "
                 + " left join region on reg_id=regcli_region "
                + " group by art_id,art_libelle,fam_libelle,fam_id,art_capacite,art_unite,ray_libelle,pers_nom,pers_prenom,cc_id,tc_libelle,stc_libelle,reg_libelle,icbc_date_livr "
               +" order by fam_id,art_libelle,art_id "
               +" ";


                dt_art = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_art);
                // An empty result still gets bound below, so the grid is cleared after the
                // message.
                if (dt_art.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Aucune commande trouvée pour cette période");
                }
                ultraGrid.DataSource = dt_art;
                // Has to run after the DataSource is set, since grid rows exist only then; a line
                // with qte 12 and qte_bl 10 gets its delivered cell coloured.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    
                    if (Convert.ToDecimal(row.Cells["qte"].Value) != Convert.ToDecimal(row.Cells["qte_bl"].Value))
                    {
                  
                        row.Cells["qte_bl"].Appearance.BackColor = Color.Orange;
                    }
                }
             
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        /// <summary>
        /// Builds needs from dt_art. An article with no recipe counts as itself; otherwise each
        /// recipe ingredient gets quantity × unit conversions × order quantity. Totals are summed
        /// per article id, rescaled to readable units and shown in a table with dt_art's columns.
        /// Any unit mismatch shows a message and stops before the grid changes.
        /// </summary>
        void ChargerBesoins()
        {
            try
            {

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@deb", debut.Date);
                DateTime fin2 = fin.Date.AddDays(1);
                bd.AjouterParam("@fin", fin2);

                // Keyed by the article id as a string, holding one Ingredient per article; a flour
                // used by two recipes, or ordered on several lines, ends up as a single summed
                // entry.
                Hashtable ingredients = new Hashtable();

                foreach (DataRow row in dt_art.Rows)
                {


                    bd.AjouterParam("@art", row["art_id"]);

                    // Returns one row per ingredient of the recipe whose fr_art is the ordered
                    // article, with the ingredient's own unit, capacity and family, its quantity
                    // ic_qte in unit ic_unite, and stock computed as in Charger; the fr_ columns
                    // repeat on each row.
                    bd.Cmd.CommandText = " select  fr_unite,fr_qte,fr_libelle "
                        + " , art_id,art_libelle,art_capacite,art_unite,ray_libelle  "
                        + " ,ic_unite,ic_qte,fam_libelle  "
                        + " ,(( select sum(case when sa_qte is null then 0 else sa_qte end) from stock_article where sa_art=art_id) "
                        + " - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on cais_id=v_caisse and cais_date_cloture is null where v_art=art_id)  ) as Stock  "
                        + " from fiche_recette  "
                        + " join ingredient_recette on ic_recette=fr_art "
                        + " join article on art_id=ic_ingredient  "
                        + " join famille on fam_id=art_famille  "
                        + " left join rayon on art_rayon=ray_id  "
                        + " where fr_art=@art";

                    DataTable TireuseFiche = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(TireuseFiche);

                    string id = row["art_id"].ToString();
                    // Ordered quantity for this line, counted in sale units of the article.
                    decimal qteVendue = Convert.ToDecimal(row["qte"]);
                    decimal capaVente = 1;
                    if (row["art_capacite"].ToString().Trim().Length > 0)
                    {
                        capaVente = Convert.ToDecimal(row["art_capacite"]);
                    }
                    // With no recipe the ordered article is itself the need, added at its ordered
                    // quantity with no unit conversion and with its plain name as label, unlike
                    // recipe ingredients.
                    if (TireuseFiche.Rows.Count == 0)
                    {
                        if (ingredients.ContainsKey(id))
                        {
                         
                                ((Ingredient)ingredients[id]).qte += Convert.ToDecimal(qteVendue);
                        }
                        else
                        {
                            ingredients.Add(id, new Ingredient(Convert.ToInt32(id),
                            row["art_libelle"].ToString(),
                            row["art_unite"].ToString(), Convert.ToDecimal(row["qte"]),
                            row["famille"].ToString(),
                            capaVente,
                            row["rayon"].ToString()));

                        }
                    }
                    else
                    {
                        // Recipe yield and its unit are read from the first row only.
                        decimal qteRecette = Convert.ToDecimal(TireuseFiche.Rows[0]["fr_qte"]);
                        string unite = TireuseFiche.Rows[0]["fr_unite"].ToString().ToUpper();
                        string unitevente = row["art_unite"].ToString().ToUpper();
                        // Uses capaVente from above, which is 1 when the capacity is empty.
                        decimal capavente = capaVente;
                        // ratio is how many recipe units make one sale unit: sale L with recipe CL
                        // gives 100, sale CL with recipe L gives 0.01, and equal units keep 1.
                        decimal ratio = 1;
                       
                        bool erreur = false;

                        // Unit names are upper-cased when read, so the branches below match them
                        // whatever their case. A sale unit outside the listed ones, other than U,
                        // keeps ratio = 1 without raising an error.
                        if (unitevente.ToUpper() != unite.ToUpper())
                        {
                            if (unitevente == "KG")
                            {

                                if (unite == "GR") { ratio = 1000; }
                                else
                                {
                                    erreur = true;
                                }
                            }
                            else if (unitevente == "GR")
                            {
                                if (unite == "KG") { ratio = 0.001m; }
                                else
                                {
                                    erreur = true;
                                }
                            }
                            else if (unitevente == "L")
                            {
                                if (unite == "CL") { ratio = 100; }
                                else if (unite == "ML") { ratio = 1000; }
                                else
                                {
                                    erreur = true;
                                }
                            }
                            else if (unitevente == "CL")
                            {
                                if (unite == "L") { ratio = 0.01m; }
                                else if (unite == "ML") { ratio = 10; }
                                else
                                {
                                    erreur = true;
                                }
                            }
                            else if (unitevente == "ML")
                            {
                                if (unite == "L") { ratio = 0.001m; }
                                else if (unite == "CL") { ratio = 0.1m; }
                                else
                                {
                                    erreur = true;
                                }
                            }
                            else if (unitevente == "U")
                            {
                                // No conversion is defined from pieces, so U with any other recipe
                                // unit is an error.
                                erreur = true;

                            }
                            // Returning here drops every total gathered so far and leaves the grid
                            // with its previous content.
                            if (erreur)
                            {
                                System.Windows.Forms.MessageBox.Show("Probleme unité pour recette " + TireuseFiche.Rows[0]["fr_libelle"] + " article " + row["art_libelle"].ToString() + "\nOpération annulée , il faut d'abord corriger les problemes d'unité incohérentes");
                                return;

                            }
                        }
                        // rap is the number of recipe batches in one sale unit: capacity 1.5 in L
                        // with a recipe yield of 150 CL gives 1.5/150 = 0.01, and ratio 100 brings
                        // rap2 to 1 batch per item.
                        decimal rap = (capavente / qteRecette);
                        decimal rap2 = ratio * rap;
                    
                        foreach (DataRow row2 in TireuseFiche.Rows)
                        {
                            string ua = row2["art_unite"].ToString().ToUpper();
                            decimal cp = row2["art_capacite"].ToString().Trim().Length > 0 ? Convert.ToDecimal(row2["art_capacite"]) : 1;
                            string uri = row2["ic_unite"].ToString().ToUpper();
                            decimal qri = Convert.ToDecimal(row2["ic_qte"]);
                            // rac converts the recipe quantity from ic_unite to the ingredient's
                            // stock unit art_unite, the reverse direction of ratio: stock KG with
                            // recipe GR gives 0.001, stock L with recipe CL gives 0.01.
                            decimal rac = 1;
                            if (ua.ToUpper() != uri.ToUpper())
                            {
                                if (ua == "KG")
                                {
                                  
                                    if (uri == "GR") { rac = 0.001m; }
                                    else
                                    {
                                        erreur = true;
                                    }
                                }
                                else if (ua == "GR")
                                {

                                  
                                    if (uri == "KG") { rac = 1000; }
                                    else
                                    {
                                        erreur = true;
                                    }
                                }
                                else if (ua == "L")
                                {
                                  
                                    if (uri == "CL") { rac = 0.01m; }
                                    else if (uri == "ML") { rac = 0.001m; }
                                    else
                                    {
                                        erreur = true;
                                    }
                                }
                                else if (ua == "CL")
                                {
                                  
                                    if (uri == "L") { rac = 100; }
                                    else if (uri == "ML") { rac = 0.1m; }
                                    else
                                    {
                                        erreur = true;
                                    }
                                }
                                else if (ua == "ML")
                                {
                                  

                                    if (uri == "L") { rac = 1000; }
                                    else if (uri == "CL") { rac = 10; }
                                    else
                                    {
                                        erreur = true;
                                    }
                                }
                                else if (ua == "U")
                                {
                                    // Pieces cannot be converted, so U against any other recipe
                                    // unit aborts.
                                    erreur = true;
                                }

                                // Aborts the whole computation like the sale-unit check, naming
                                // both units of the faulty ingredient.
                                if (erreur)
                                {
                                    System.Windows.Forms.MessageBox.Show("Probleme unité pour recette " + TireuseFiche.Rows[0]["fr_libelle"] + " article " + row2["art_libelle"].ToString()+ " unite article "+row2["art_unite"]+ " unite recette "+ row2["ic_unite"] +"\nOpération annulée , il faut d'abord corriger les problemes d'unité incohérentes");
                                    return;

                                }
                            }
                            else
                            {
                                rac = 1;
                            }
                            // Quantity of this ingredient per recipe batch, now in the
                            // ingredient's own stock unit.
                            rac = rac* qri;

                            // Continuing the example, 200 GR of an ingredient stocked in KG gives
                            // rac 0.2, and 10 ordered items give 0.2 × 1 × 10 = 2 KG, the same as
                            // 10 × 1.5 L = 1500 CL, or 10 batches of 200 GR.
                            decimal cumul = rac * rap2 * qteVendue;
                            int idi = Convert.ToInt32(row2["art_id"]);
                            // Recipe ingredients are labelled with name, capacity and unit, while
                            // articles without a recipe keep their plain name.
                            string libi = row2["art_libelle"].ToString() + " " + row2["art_capacite"].ToString() + " " + row2["art_unite"].ToString();
                            string unitei = row2["art_unite"].ToString();
                            decimal capai = 1;
                            if (row2["art_capacite"].ToString().Trim().Length > 0)
                            {
                                capai = Convert.ToDecimal(row2["art_capacite"].ToString());
                            }
                          
                            if (ingredients.ContainsKey(idi.ToString()))
                            {

                                ((Ingredient)ingredients[idi.ToString()]).qte += cumul;
                            }
                            else
                            {

                            ingredients.Add(idi.ToString(), new Ingredient(idi, libi , unitei, cumul,
                                    row2["fam_libelle"].ToString(), capai, row2["ray_libelle"].ToString()));

                              }
                        }
                    }

                }
                // Gets dt_art's columns but no rows; only id, label, capacity, quantity, unit,
                // famille and Rayon are filled, so client, date and stock columns stay null.
                DataTable dt3 = dt_art.Clone();
                foreach (Ingredient ingr in ingredients.Values)
                {


                    // Unit names are compared as stored and are case-sensitive here except ML, so
                    // 0.5 KG becomes 500 GR and 0.4 L becomes 40 CL.
                    if (ingr.qte < 1)
                    {
                        if (ingr.unite == "KG")
                        {
                            ingr.qte = (ingr.qte * 1000);
                            ingr.unite = "GR";
                        }
                    
                        if (ingr.unite == "L")
                        {
                            ingr.qte = ingr.qte * 100;
                            ingr.unite = "CL";
                        }
                    }
                    // Runs after the small-value step, so 500 GR from above stays in grams, while
                    // 2500 GR becomes 2.5 KG and 1500 ML becomes 1.5 L.
                    if (ingr.qte > 1000)
                    {
                        if (ingr.unite == "GR")
                        {
                            ingr.qte = ingr.qte * 0.001m;
                            ingr.unite = "KG";
                        }
                        if (ingr.unite.ToUpper() == "ML")
                        {
                            ingr.qte = ingr.qte * 0.001m;
                            ingr.unite = "L";
                        }
                    }
                    // 250 CL becomes 2.5 L; 40 CL produced from 0.4 L stays in centilitres.
                    if (ingr.qte > 100)
                    {
                        if (ingr.unite == "CL")
                        {
                            ingr.qte = ingr.qte * 0.01m;
                            ingr.unite = "L";
                        }
                    }

                    DataRow row2 = dt3.Rows.Add();
                    row2["art_id"] = ingr.id;
                    row2["art_libelle"] = ingr.lib;
                    row2["art_capacite"] = ingr.capa;
                    row2["qte"] = ingr.qte;
                    row2["art_unite"] = ingr.unite;
                   
                    row2["famille"] = ingr.famille;
                    row2["Rayon"] = ingr.rayon;




                }

              
                // Only the grid shows the needs; dt_art still holds the input lines, which
                // Ingredients1 clones for its schema.
                ultraGrid.DataSource = dt3;

                }
            
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }

        /// <summary>
        /// Opens a connection and transaction, runs ChargerUtilCour for the current user, commits
        /// and returns true with a message. A database error rolls back, logs and returns false;
        /// any other error is logged and returns false. The finally block closes the connection in
        /// every case.
        /// </summary>
        public Boolean Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex2)
            {
                // Trans stays null when opening the connection or starting the transaction failed,
                // so there is nothing to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Class_version.version);
                return false;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString());
                return false;
            }
            finally { bd.Cmd.Connection.Close(); }

        }

        void Imprimer()
        {
            
            try
            {


                ultraGridPrintDocument1.Grid = ultraGrid;

                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int MARGIN = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MARGIN;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MARGIN;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MARGIN;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MARGIN;
                // The document name and centre header come from the grid caption built by
                // EcrireTitre, so an empty caption prints no title.
                this.ultraGridPrintDocument1.DocumentName = this.ultraGrid.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = this.ultraGridPrintDocument1;
                // Printing happens only when the user confirms the dialog; cancelling does
                // nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridPrintDocument1.Print();
                }


            }

            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        void Excel()
        {
            try
            {
                // Slashes are replaced because a caption holding slash-separated dates would
                // otherwise be read as folder names in the path.
                saveFileDialog1.FileName = ultraGrid.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values rather than as formulas.
                    ultraGridExcelExporter1.ExportFormulas=false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        void Colonnes()
        {
            try
            {
                Form_affichage_colonnes F = new Form_affichage_colonnes(this.ultraGrid);
                F.ShowDialog();

            }
            catch (System.Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version); }

        }
        /// <summary>
        /// Copies the grid's visible rows into a table with dt_art's columns and opens
        /// FormRecapBonsCommandesPeriode on it for ingredient level 1 with the same period.
        /// </summary>
        void Ingredients1()
        {
            try
            {
                // Commits any pending cell edit so an edited qte is copied with its new value.
                ultraGrid.UpdateData();
                DataTable dt = dt_art.Clone();
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Rows hidden by the filter row are skipped, so the next form receives only
                    // what the user sees.
                    if (!row.IsFilteredOut)
                    {

                        DataRow row2 = dt.Rows.Add();
                        row2["art_id"] = row.Cells["art_id"].Value;
                        row2["art_libelle"] = row.Cells["art_libelle"].Value;
                        row2["art_unite"] = row.Cells["art_unite"].Value;
                        row2["art_capacite"] = row.Cells["art_capacite"].Value;
                        row2["qte"] = row.Cells["qte"].Value;
                        
                        row2["famille"] = row.Cells["famille"].Value;
                        row2["Rayon"] = row.Cells["Rayon"].Value;





                    }
                }
                // Modal, so this window waits until the ingredient form is closed.
                FormRecapBonsCommandesPeriode rapport = new FormRecapBonsCommandesPeriode(debut, fin, dt, 1);
               
                rapport.ShowDialog();
            }  catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        /// <summary>
        /// Builds a caption such as the period title, then " groupés par " with the group columns,
        /// then " filtrés par " with the filters; empty parts are left out.
        /// </summary>
        void EcrireTitre()
        {
            try
            {
                string titregrid = texte_periode;
                if (groupes.Trim().Length > 0)
                {
                    titregrid = titregrid + " groupés par " + groupes;
                }
                if (filtres.Trim().Length > 0)
                {
                    titregrid = titregrid + " filtrés par " + filtres;
                }


                this.ultraGrid.Text = titregrid;
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        void EtendreReduire()
        {
            try
            {
                if (etendu)
                {
                    ultraGrid.Rows.CollapseAll(true);
                    etendu = false;
                }
                else
                {
                    ultraGrid.Rows.ExpandAll( false);
                    etendu = true;
                }
            }
            catch (System.Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work even while the grid or a date editor has
        /// focus; Ctrl+N is caught but does nothing.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                    else if (e.KeyCode == Keys.N)
                    {

                    }

                }


            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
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
        /// Shared by both date editors: Enter moves focus like Tab, from start date to end date and
        /// then on.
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
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.version.ToString()); }
        }


        /// <summary>
        /// Selecting all text lets typing replace the whole date; any error is ignored.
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

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

       

        /// <summary>
        /// Reloads with the dates in the editors, replacing whatever the grid showed.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormRecapBonsCommandesPeriode_Load(object sender, EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// This button and the toolbar's Ingrédients button both start hidden.
        /// </summary>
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

        private void UltraGrid_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
           
        }

        private void UltraGrid_FilterRow(object sender, FilterRowEventArgs e)
        {
        }

        private void UltraGrid_AfterGroupPosChanged(object sender, AfterGroupPosChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Columns with no active condition give empty text and are skipped, so only real filters
        /// reach the caption.
        /// </summary>
        private void UltraGrid_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            try
            {
                filtres = "";
                foreach (ColumnFilter colonne in ultraGrid.Rows.ColumnFilters.All)
                {
                    if (colonne.ToString().Trim().Length > 0)
                    {
                        filtres = filtres + colonne.Column.Header.Caption + " " + colonne.ToString() + " ";
                    }
                }



                EcrireTitre();
            }
            catch (Exception ex) { }
        }

        private void UltraGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            try
            {
                groupes = "";
                // Group-by columns are listed among band 0's sorted columns; only those flagged as
                // group-by are named, so a plain sort adds nothing.
                foreach (UltraGridColumn colonne in ultraGrid.DisplayLayout.Bands[0].SortedColumns)
                {
                    if (colonne.IsGroupByColumn)
                    {
                        groupes = groupes + colonne.Header.Caption+ " ";
                    }
                }
                groupes = groupes.Trim();


                EcrireTitre();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// After the user edits a column's summaries, gives each summary on that column a format by
        /// type; other types keep their format.
        /// </summary>
        private void UltraGrid_AfterSummaryDialog(object sender, AfterSummaryDialogEventArgs e)
        {
            try
            {
                if (e.SummariesChanged)
                {
                    foreach (SummarySettings summary in e.Column.Band.Summaries)
                    {
                        if (summary.SourceColumn == e.Column)
                        {
                            switch (summary.SummaryType)
                            {

                                case SummaryType.Average:
                                    summary.DisplayFormat = "Average: {0:$###.###}";
                                    break;
                                case SummaryType.Count:
                                    summary.DisplayFormat = "Count: {0}";
                                    break;
                                case SummaryType.Maximum:
                                    summary.DisplayFormat = "Maximum: {0:$###.###}";
                                    break;
                                case SummaryType.Minimum:
                                    summary.DisplayFormat = "Minimum: {0:$###.###}";
                                    break;
                                case SummaryType.Sum:
                                    // Sums are shown as whole numbers, so 12.6 shows as 13.
                                    summary.DisplayFormat = "{0:0}";
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void Etendre_toolStripButton2_Click(object sender, EventArgs e)
        {
            EtendreReduire();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the components container, which holds the calc manager, data source, Excel
        /// exporter and print document.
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
        /// The layout declares Charger's columns, including CLIENT, TYPE, SOUS_TYPE, REGION, Date
        /// and qte_bl, plus hidden Stock and Qte2; the editors' fixed start dates are replaced by
        /// Raz on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecapBonsCommandesPeriodeDetail));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rayon", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qte2", 2);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOUS_TYPE", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REGION", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_bl", 8);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("famille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_unite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_capacite");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ingr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.etendre_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ingr1_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.ingr_toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.etendre_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(993, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ingr_toolStripButton1
            // 
            this.ingr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ingr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ingr_toolStripButton1.Image")));
            this.ingr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ingr_toolStripButton1.Name = "ingr_toolStripButton1";
            this.ingr_toolStripButton1.Size = new System.Drawing.Size(85, 22);
            this.ingr_toolStripButton1.Text = "Ingrédients";
            this.ingr_toolStripButton1.Visible = false;
            this.ingr_toolStripButton1.Click += new System.EventHandler(this.Ingr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.toolStripButton1.Text = "Colonnes";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // etendre_toolStripButton2
            // 
            this.etendre_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.etendre_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("etendre_toolStripButton2.Image")));
            this.etendre_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.etendre_toolStripButton2.Name = "etendre_toolStripButton2";
            this.etendre_toolStripButton2.Size = new System.Drawing.Size(112, 22);
            this.etendre_toolStripButton2.Text = "Etendre/réduire";
            this.etendre_toolStripButton2.Click += new System.EventHandler(this.Etendre_toolStripButton2_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ingr1_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(993, 86);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ingr1_ultraButton1
            // 
            this.ingr1_ultraButton1.Location = new System.Drawing.Point(754, 91);
            this.ingr1_ultraButton1.Name = "ingr1_ultraButton1";
            this.ingr1_ultraButton1.Size = new System.Drawing.Size(147, 29);
            this.ingr1_ultraButton1.TabIndex = 6;
            this.ingr1_ultraButton1.Text = "Voir ingrédients";
            this.ingr1_ultraButton1.Visible = false;
            this.ingr1_ultraButton1.Click += new System.EventHandler(this.Ingr1_ultraButton1_Click);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(754, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(707, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(572, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(400, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(530, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(391, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Bons de commande pour livraisons prevues du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 111);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(993, 447);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 56;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 311;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Format = "0";
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Width = 83;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Famille";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 202;
            ultraGridColumn5.Header.Caption = "Unité";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 81;
            ultraGridColumn6.Header.Caption = "Capacité";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 102;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance7;
            ultraGridColumn9.DataType = typeof(decimal);
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Width = 215;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 121;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.DataType = typeof(System.DateTime);
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 111;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance8;
            ultraGridColumn15.DataType = typeof(decimal);
            ultraGridColumn15.Format = "0";
            ultraGridColumn15.Header.Caption = "Qté livrée";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 60;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = System.Drawing.Color.Orange;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter)));
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(981, 431);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterGroupPosChanged += new Infragistics.Win.UltraWinGrid.AfterGroupPosChangedEventHandler(this.UltraGrid_AfterGroupPosChanged);
            this.ultraGrid.AfterSummaryDialog += new Infragistics.Win.UltraWinGrid.AfterSummaryDialogEventHandler(this.UltraGrid_AfterSummaryDialog);
            this.ultraGrid.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.UltraGrid_FilterRow);
            this.ultraGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.UltraGrid_AfterSortChange);
            this.ultraGrid.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid_AfterRowFilterChanged);
            this.ultraGrid.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.UltraGrid_FilterCellValueChanged);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // FormRecapBonsCommandesPeriodeDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(993, 558);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormRecapBonsCommandesPeriodeDetail";
            this.Text = "FormRecapBonsCommandesPeriode";
            this.Load += new System.EventHandler(this.FormRecapBonsCommandesPeriode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        /// <summary>
        /// Public period box; the needs constructor hides it.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ingr1_ultraButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ingr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton etendre_toolStripButton2;
    }
}

/*
 * Builds a screen that totals one inventory's zone count sheets, computes the theoretical stock of
 * each article variant for the stock that inventory targets, and writes the gaps into the stock
 * tables. On load, Raz reads the inventory header and the agency list and fills the grid from one
 * of four queries. It then sets date_stock and calls Calculer_stock_date, which starts from each
 * variant's current stock and adds back or removes movements dated after the count to fill the
 * computed columns. Enregistrer reads those computed cells back and writes every change in one
 * transaction. Raz must therefore run first, because it sets _stk_id, dt_agence and date_stock for
 * the later steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;


namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    public partial class Form_cumul_inv_zone : Form
    {
        /// <summary>
        /// Agency rows loaded by Raz. Calculer_stock_date searches them for the agency whose
        /// ag_stock_vente equals _stk_id, so this table must be filled before the stock is
        /// computed.
        /// </summary>
        System.Data.DataTable dt_agence = new DataTable(); 
        /// <summary>
        /// Opens the screen in count-sheet mode, because _scan keeps its default of false. The data
        /// is loaded only later, by the Load handler.
        /// </summary>
        public Form_cumul_inv_zone(int inv_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this._inv_id = inv_id;
        }

        /// <summary>
        /// Opens the screen with a choice of mode. When scan is true, the grid reads quantities
        /// from the scan table and asks the user for a closing date instead of using the inventory
        /// date.
        /// </summary>
        public Form_cumul_inv_zone(int inv_id,bool scan)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this._inv_id = inv_id;
            this._scan = scan;
        }

        private int _inv_id;
        /// <summary>
        /// Stock of the inventory, read from inv_stock in Raz. It is 0 until that header row has
        /// been found, and every stock query in this file filters on it.
        /// </summary>
        private int _stk_id;

        /// <summary>
        /// remettre l'affichage à zero
        /// </summary>
        private void Raz()
        {
            try
            {
                // The save button is shown only to users whose level is below 2. Other users can
                // view, print and export the totals but cannot validate them.
                if (BraleZo.Utilisateur.Class_user._niveau < 2)
                {
                    this.enr_toolStripButton1.Visible = true;
                }
                else
                {
                    this.enr_toolStripButton1.Visible = false;
                }
                this.num_inv_ultraLabel5.Text = this._inv_id.ToString();

                if (BraleZo.Utilisateur.Class_user._niveau < 3)
                {
                    this.val_toolStripButton1.Visible = true;
                }
                else
                {
                    this.val_toolStripButton1.Visible = true;
                }


                // Each method creates its own ClassBD with the current connection settings. No
                // command or connection is shared between methods.
                BraleZo.BD.ClassBD bd0 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());

                // Reads the inventory header joined to its stock, so that the labels, _stk_id and
                // the inventory date come from a single row.
                bd0.Cmd.CommandText = " select * from inventaire join stock on stk_id=inv_stock where inv_id=@id";
                bd0.AjouterParam("@id", this._inv_id);
                DataTable dt_inv_scan = new DataTable();
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                bd0.DataAdapter.Fill(dt_inv_scan);
                // The same command object is reused with new text. The @id parameter stays
                // attached but plays no part in this query.
                bd0.Cmd.CommandText = "select * from agence";
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                // Clearing the table first keeps the agency list from holding rows from an earlier
                // load.
                dt_agence.Clear() ;
                bd0.DataAdapter.Fill(dt_agence);
                // The header fields are filled only when exactly one row comes back. If none comes
                // back, _stk_id stays 0 and the date editor keeps its earlier value.
                if (dt_inv_scan.Rows.Count == 1)
                {
                    DataRow dr_inv_scan = dt_inv_scan.Rows[0];
                    this.inv_lib_ultraLabel2.Text = dr_inv_scan["inv_libelle"].ToString();
                    this.stk_lib_ultraLabel2.Text = dr_inv_scan["stk_libelle"].ToString();
                    this._stk_id = Convert.ToInt32(dr_inv_scan["inv_stock"]);
                    this.date_inv_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr_inv_scan["inv_date"]).Date;
                }

                this.Text = "CUMUL INVENTAIRES " + this._inv_id.ToString() + " " + this.inv_lib_ultraLabel2.Text + " " + this.stk_lib_ultraLabel2.Text;

                // Yes lists every variant in the catalogue, and a variant with no count gets
                // qte_re 0. No lists only the variants that appear in this inventory's count
                // lines. In both cases qte_re is a subquery sum that falls back to 0 when it finds
                // no rows.
                if (MessageBox.Show("Voulez vous afficher la liste complete des articles ( cliquez sur OUI ) \n dans ce cas les article snon inventoriés seront mis a zéro !  ou bien uniquement ceux qui ont ete inventoriés ( cliquez sur NON )",
                    "CHOIX ARTICLES POUR RECTIFS", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    if (_scan)
                    {
                        // Scan mode, counted variants only. Quantities are summed from the scan
                        // lines of this inventory for each article and eiz_ra_id pair. The date
                        // column is null, so Calculer_stock_date uses date_stock for every row.
                        bd0.Cmd.CommandText = "select distinct art_id,art_libelle,eiz_ra_id as erz_ref,coul_libelle,taille_libelle ,art_pruht, art_puvttc, " +
                        " (select case when sum(eiz_qte) is null then 0 else sum(eiz_qte) end from elem_inventaire_zone_scan  as a " +
                        " where eiz_invd=@id and a.eiz_art=art_id and b.eiz_ra_id=a.eiz_ra_id ) " +
                        " as qte_re,  null  as date " +
                        " from inventaire_zone_vetement " +

                        " join elem_inventaire_zone_scan as b on izv_inventaire=eiz_invd " +
                        " join article on eiz_art=art_id" +
                         " join prop_vetement on pv_art=eiz_art and pv_ref=eiz_ra_id " +
                        " join couleur on pv_couleur=coul_id " +
                        " join taille on pv_taille=taille_id " +
                        
                        " where izv_inventaire=@id" +
                        " group by art_id,art_libelle,eiz_ra_id,coul_libelle,taille_libelle,art_pruht,art_puvttc" +
                        " order by art_libelle asc , art_id asc , eiz_ra_id asc ";
                    }
                    else
                    {
                        // Count-sheet mode, counted variants only. art_puvttc is replaced by
                        // ep_prix when a promotion whose period covers @date has a price for the
                        // article. The date column is the latest count time of the article in this
                        // inventory.
                        bd0.Cmd.CommandText = "select distinct art_id,art_libelle, erz_ref,coul_libelle,taille_libelle ,art_pruht, case when ep_prix is null then art_puvttc else ep_prix end  as art_puvttc, " +
                        " (select case when sum(erz_qte) is null then 0 else sum(erz_qte) end from elem_ref_inv_zone_vet  as a " +
                        " where erz_invd=@id and a.erz_art=art_id and b.erz_ref=a.erz_ref ) " +
                        " as qte_re, (select max(eaz_date) from elem_art_inv_zone_vet where eaz_invd=@id and eaz_art=art_id)  as date " +
                        " from inventaire_zone_vetement " +

                        " join elem_ref_inv_zone_vet as b on erz_invd=izv_inventaire " +
                        " join article on erz_art=art_id" +
                         " join prop_vetement on pv_art=erz_art and pv_ref=erz_ref " +
                        " join couleur on pv_couleur=coul_id " +
                        " join taille on pv_taille=taille_id " +
                         " left join promotion on promo_debut<=@date and promo_fin>=@date " +
                        " left join elem_promo on ep_promo=promo_id and ep_art=art_id " +
                        " where izv_inventaire=@id" +
                        " group by art_id,art_libelle,erz_ref,coul_libelle,taille_libelle,art_pruht,art_puvttc,ep_prix" +
                        " order by art_libelle asc , art_id asc , erz_ref asc ";
                    }
                    
                }
                else
                 if (_scan)
                {
                    // Scan mode, full catalogue. Each article and pv_ref pair from prop_vetement
                    // becomes a row, and its scanned quantity defaults to 0. pv_ref is aliased as
                    // erz_ref so the grid and the later methods use one column key in every mode.
                    bd0.Cmd.CommandText = "select distinct art_id,art_libelle,pv_ref as erz_ref,coul_libelle,taille_libelle ,art_pruht, art_puvttc, " +
                    " (select case when sum(eiz_qte) is null then 0 else sum(eiz_qte) end from elem_inventaire_zone_scan  as a " +
                    " where eiz_invd=@id and a.eiz_art=art_id and pv_ref=a.eiz_ra_id ) " +
                    " as qte_re, null as date " +
                    " from  article " +
                    " join prop_vetement on pv_art=art_id " +
                    " left join inventaire_zone_vetement on izv_inventaire=@id " +
                    " left join couleur on pv_couleur=coul_id " +
                    " left join taille on pv_taille=taille_id " +
                    " group by art_id,art_libelle,pv_ref,coul_libelle,taille_libelle,art_pruht,art_puvttc" +
                    " order by art_libelle asc , art_id asc , pv_ref asc ";
                }
                else
                {
                    // Count-sheet mode, full catalogue. It applies the same promotion price and
                    // latest count date as the counted-only query, but starts from every article
                    // variant.
                    bd0.Cmd.CommandText = "select distinct art_id,art_libelle,pv_ref as erz_ref,coul_libelle,taille_libelle ,art_pruht, case when ep_prix is null then art_puvttc else ep_prix end  as art_puvttc, " +
                    " (select case when sum(erz_qte) is null then 0 else sum(erz_qte) end from elem_ref_inv_zone_vet  as a " +
                    " where erz_invd=@id and a.erz_art=art_id and pv_ref=a.erz_ref ) " +
                    " as qte_re, (select max(eaz_date) from elem_art_inv_zone_vet where eaz_invd=@id and eaz_art=art_id)  as date " +
                    " from  article " +
                    " join prop_vetement on pv_art=art_id " +
                    " left join inventaire_zone_vetement on izv_inventaire=@id " +
                    " left join elem_ref_inv_zone_vet as b on erz_invd=izv_inventaire " +
                    " left join couleur on pv_couleur=coul_id " +
                    " left join taille on pv_taille=taille_id " +
                    " left join promotion on promo_debut<=@date and promo_fin>=@date " +
                    " left join elem_promo on ep_promo=promo_id and ep_art=art_id " +

                    " group by art_id,art_libelle,pv_ref,coul_libelle,taille_libelle,art_pruht,art_puvttc,ep_prix" +
                    " order by art_libelle asc , art_id asc , pv_ref asc ";
                }

                System.Data.DataTable dt_ligne_inv = new DataTable();
                // @date is bound after the text is chosen but before the fill. Only the two
                // count-sheet queries reference it, to pick the promotion in force on the
                // inventory date.
                bd0.AjouterParam("@date", this.date_inv_ultraDateTimeEditor1.DateTime.Date);
                bd0.DataAdapter.SelectCommand = bd0.Cmd;
                bd0.DataAdapter.Fill(dt_ligne_inv);

                // The query supplies neither qte_theo, Diff, Valeur, ttc nor valeur rectifs. These
                // grid columns stay empty until Calculer_stock_date writes them.
                this.ultraGrid.DataSource = dt_ligne_inv;

               

                // Without scan, date_stock is the inventory date when Calculer_stock_date runs.
                if (!_scan)
                {
                    this.date_stock = this.date_inv_ultraDateTimeEditor1.DateTime.Date;
                    this.Calculer_stock_date();
                }
                else
                {
                    // In scan mode the stock date comes from this dialog. If the user cancels,
                    // Calculer_stock_date is not run and the computed columns stay empty.
                    Form_choix_date_fermeture dial = new Form_choix_date_fermeture();
                    if (dial.ShowDialog() == DialogResult.OK)
                    {
                        this.date_stock = dial._date.Date;
                        this.Calculer_stock_date();
                    }
                }
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString()); }
        }

        /// <summary>
        /// Calculer le stock à la date de l'inventaire et les écarts de stock
        /// </summary>
        private void Calculer_stock_date()
        {
            // Holds the article and ref of the row being processed, so that an error report names
            // the variant that failed.
            string tag = "";
            try
            {
                decimal qte_th;

                BraleZo.BD.ClassBD bd0 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                  Class_var.Get_serveur(), Class_var.Get_instance());

                // The cut-off is the day after date_stock, at midnight. With a stock date of day
                // D, only movements strictly after D+1 00:00 are reversed, so movements made
                // during day D stay in the computed stock.
                bd0.AjouterParam("@date", this.date_stock.AddDays(1)) ;

                bd0.AjouterParam("@art", DBNull.Value);
                bd0.AjouterParam("@ref", DBNull.Value);
                bd0.AjouterParam("@stock",this._stk_id); 
                // ag_id stays -1 when no agency sells from this stock. In that case @sc_deb and
                // @sc_fin are never added, and the sales step below is skipped by the same test.
                int ag_id = -1;
                if (dt_agence.Select("ag_stock_vente=" + this._stk_id.ToString()).Length != 0)
                {
                    ag_id =Convert.ToInt32( dt_agence.Select("ag_stock_vente="+this._stk_id.ToString())[0]["ag_id"]);
                    // Sub-cash-register numbers of an agency fall in the range [ag_id*100,
                    // (ag_id+1)*100). For example, agency 3 covers registers 300 to 399.
                    bd0.AjouterParam("@sc_deb", ag_id * 100); 
                     bd0.AjouterParam("@sc_fin", (ag_id+1) * 100); 
                }
                decimal val_th;
                val_th = 0;
                decimal val_re;
                val_re = 0;

                // Each grid row is one variant. Its result is built from the current stock and six
                // movement totals, and each query reuses the same parameters with that row's
                // values.
                foreach (UltraGridRow ligneGrid in this.ultraGrid.Rows)
                {

                    tag = "art=" + ligneGrid.Cells["art_id"].Value.ToString() + " ref=" + ligneGrid.Cells["erz_ref"].Value.ToString();

                    // The parameters were added once before the loop. Only their values change
                    // here, so the command keeps a single @art and a single @ref.
                    bd0.Cmd.Parameters["@art"].Value   = ligneGrid.Cells["art_id"].Value;
                    bd0.Cmd.Parameters["@ref"].Value = ligneGrid.Cells["erz_ref"].Value;
                    // A row with a count date replaces the stock date with that count time. Other
                    // rows use the stock date.
                    if (ligneGrid.Cells["date"].Value != null && ligneGrid.Cells["date"].Value != DBNull.Value)
                    {
                        bd0.Cmd.Parameters["@date"].Value = ligneGrid.Cells["date"].Value;
                    }
                    else
                    {
                        // @date must be reset on every row. Otherwise a row without a count date
                        // would keep the count time of the previous row.
                        bd0.Cmd.Parameters["@date"].Value = this.date_stock.AddDays(1);
                    }

                    // A null ref needs its own SQL text because "sa_ref=@ref" never matches a null
                    // ref. The same split is repeated for each query below.
                    if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select sa_qte from stock_article where sa_art=@art and sa_ref is null and sa_stock=@stock";
                    }
                    else
                    {
                        bd0.Cmd.CommandText = "select sa_qte from stock_article where sa_art=@art and sa_ref=@ref and sa_stock=@stock";
                    
                    }
                    DataTable dt = new DataTable();
                    bd0.DataAdapter.SelectCommand = bd0.Cmd;
                    bd0.DataAdapter.Fill(dt);

              // Current stock of the variant in this stock, 0 when no stock_article row exists.
              qte_th = dt.Rows.Count > 0 ? Convert.ToDecimal(dt.Rows[0]["sa_qte"]) : 0;

              // Sales are added back only for stocks that an agency sells from. Only sales in
              // closed cash sessions within the agency's sub-register range and after @date are
              // counted.
              if (dt_agence.Select("ag_stock_vente=" + this._stk_id.ToString()).Length != 0)
              {
                  bd0.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end  as qte from vente " +
                      " join caisse on v_caisse=cais_id and cais_date_cloture is not null " +
                  " and v_date>@date and " +
                  " v_sous_caisse>=@sc_deb and v_sous_caisse<@sc_fin " +
                  " and v_art=@art and v_ref=@ref";
                  if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                  {
                      bd0.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end  as qte from vente " +
                      " join caisse on v_caisse=cais_id and cais_date_cloture is not null " +
                  " and v_date>@date and " +
                  " v_sous_caisse>=@sc_deb and v_sous_caisse<@sc_fin " +
                  " and v_art=@art and v_ref is null";
                      
                  }
                  System.Data.DataTable dt_ventes = new DataTable();
                  bd0.DataAdapter.SelectCommand = bd0.Cmd;
                  bd0.DataAdapter.Fill(dt_ventes);

                  // Sales after the cut-off reduced the current stock, so adding them back
                  // rebuilds the quantity held at the cut-off.
                  qte_th+= Convert.ToDecimal(dt_ventes.Rows[0]["qte"]);
                
              }


                    //les modiff de stock
              bd0.Cmd.CommandText = "select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte from modif_stock_article "+
                   " where msa_date_appli>@date and msa_stock=@stock and msa_art=@art and msa_ref=@ref "; 
              if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte from modif_stock_article " +
                             " where msa_date_appli>@date and msa_stock=@stock and msa_art=@art and msa_ref is null ";
                        
                    }

            DataTable dt_modif_stock =new DataTable();
            
             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_modif_stock);

             // Stock adjustments applied after the cut-off are removed in the same way, whatever
             // their sign.
             qte_th -= Convert.ToDecimal(dt_modif_stock.Rows[0]["qte"]);

             bd0.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article "+
                   " where ta_date_appli>@date and  ta_origine=@stock and ta_art=@art and ta_ref=@ref ";
                if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article " +
                             " where ta_date_appli>@date and  ta_origine=@stock and ta_art=@art and ta_ref is null ";
                        
                    }

            DataTable dt_trans = new DataTable() ;

             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_trans);

             // Transfers that left this stock after the cut-off are added back.
             qte_th += Convert.ToDecimal(dt_trans.Rows[0]["qte"]);

             bd0.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article "+
                   " where ta_date_appli>@date and  ta_destination=@stock and ta_art=@art and ta_ref=@ref ";
                if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article " +
                                   " where ta_date_appli>@date and  ta_destination=@stock and ta_art=@art and ta_ref is null";
                      
                    }

            DataTable dt_trans0 = new DataTable();

             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_trans0);

             // Transfers that arrived in this stock after the cut-off are removed.
             qte_th -= Convert.ToDecimal(dt_trans0.Rows[0]["qte"]);

             // Purchase lines on invoices with fa_doc other than 'A', saved to this stock after
             // the cut-off, increased the stock, so the next step subtracts them.
             bd0.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat join facture_achat on ea_fac=fa_id " +
                   " and ea_art=@art and ea_ref=@ref and fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=@stock "+
               " and fa_doc<>'A' ";
                if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat join facture_achat on ea_fac=fa_id " +
                                   " and ea_art=@art and ea_ref is null and fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=@stock  " +
                          " and fa_doc<>'A' ";
                        
                    }

            DataTable dt_f_ach = new DataTable();

             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_f_ach);

             // For example, a current stock of 10, with 2 later sales, a later adjustment of +3, 1
             // unit transferred out, 4 units transferred in, then 5 purchased, gives 10+2-3+1-4-5
             // = 1 at this point.
             qte_th -= Convert.ToDecimal(dt_f_ach.Rows[0]["qte"]);


             bd0.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat join facture_achat on ea_fac=fa_id " +
                   " and ea_art=@art and ea_ref=@ref and fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=@stock " +
                " and fa_doc='A' ";
                if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat join facture_achat on ea_fac=fa_id " +
                                   " and ea_art=@art and ea_ref is null and fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=@stock  " +
                          " and fa_doc='A' ";
                        
                    }

            DataTable dt_fa_av = new DataTable();

             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_fa_av);

             // Invoices with fa_doc 'A' reduced the stock, so their quantity is added back.
             qte_th += Convert.ToDecimal(dt_fa_av.Rows[0]["qte"]);


             bd0.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte from elem_bon join bon_livraison on eb_bon=bl_id " +
                   " and eb_art=@art and eb_ref=@ref and bl_date_bon>@date and bl_saisi='O' and bl_stock=@stock ";
                if (ligneGrid.Cells["erz_ref"].Value == null || ligneGrid.Cells["erz_ref"].Value == DBNull.Value)
                    {
                        bd0.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte from elem_bon join bon_livraison on eb_bon=bl_id " +
                                   " and eb_art=@art and eb_ref is null  and bl_date_bon>@date and bl_saisi='O' and bl_stock=@stock ";
                      
                    }

            DataTable dt_bl = new DataTable() ;

             bd0.DataAdapter.SelectCommand = bd0.Cmd;
             bd0.DataAdapter.Fill(dt_bl);

             // Delivery notes marked bl_saisi='O' after the cut-off are subtracted as the last
             // movement. Continuing the example, 1 + 2 (fa_doc 'A') - 1 (delivery note) gives a
             // theoretical quantity of 2.
             qte_th -= Convert.ToDecimal(dt_bl.Rows[0]["qte"]);


             // The theoretical value totals qte_th times the unit cost without rounding. The
             // counted value instead adds up the rounded Valeur cells.
             val_th += qte_th * Convert.ToDecimal(ligneGrid.Cells["art_pruht"].Value);

            

             // qte_theo is an int grid column, so a fractional qte_th is converted when shown.
             ligneGrid.Cells["qte_theo"].Value = qte_th;
              // The gap is the counted quantity minus the theoretical one. With qte_re 5 and
              // qte_th 2, Diff is 3, and Enregistrer applies this Diff as the stock change.
              ligneGrid.Cells["Diff"].Value=Convert.ToInt32(  ligneGrid.Cells["qte_re"].Value)-qte_th;

              // Counted value is qte_re times art_pruht, rounded to 2 decimals with halves rounded
              // away from zero. For example, 5 × 4.125 = 20.625 becomes 20.63.
              ligneGrid.Cells["Valeur"].Value = Math.Round(Convert.ToInt32(ligneGrid.Cells["qte_re"].Value) * Convert.ToDecimal(ligneGrid.Cells["art_pruht"].Value),2, MidpointRounding.AwayFromZero);
              val_re += Convert.ToDecimal(ligneGrid.Cells["Valeur"].Value);
              // Correction value is Diff times art_pruht with the same rounding. For example, 3 ×
              // 4.50 gives 13.50.
              ligneGrid.Cells["valeur rectifs"].Value = Math.Round(Convert.ToInt32(ligneGrid.Cells["Diff"].Value) *Convert.ToDecimal( ligneGrid.Cells["art_pruht"].Value),2,MidpointRounding.AwayFromZero) ;
              ligneGrid.Cells["ttc"].Value = Math.Round(Convert.ToInt32(ligneGrid.Cells["qte_re"].Value) * Convert.ToDecimal(ligneGrid.Cells["art_puvttc"].Value),2, MidpointRounding.AwayFromZero);
              // A row turns red when stock was expected but nothing was counted. These are the
              // variants that validation will bring down to zero.
              if (qte_th > 0 && Convert.ToDecimal(ligneGrid.Cells["qte_re"].Value) == 0)
              {
                  ligneGrid.CellAppearance.BackColor = Color.Red;
              }

                }

                // The two totals are shown as raw decimals, with no number formatting.
                this.val_stk_theo_ultraLabel5.Text= val_th.ToString();

                this.val_stk_inv_ultraLabel10.Text = val_re.ToString();
             
            
            
            }
            catch (Exception ex)
            {
                // The error report starts with the variant tag, so a failure in any of the seven
                // queries can be traced to its row.
                BraleZo.RecupErreur.ClassErreur.Erreur(tag + "\n" + ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
            }
        }

        /// <summary>
        /// afficher les colonnes de valeur et de prix
        /// </summary>
        private void valeur()
        {
            try
            {
                    // Shows the cost, sale price and value columns, which the designer hides.
                    // Nothing in this file hides them again.
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["Valeur"].Hidden = false;
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Hidden = false;
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["art_puvttc"].Hidden = false;
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["ttc"].Hidden = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
            }
        }

        /// <summary>
        /// Date used to compute the theoretical stock. Raz sets it to the inventory date in
        /// count-sheet mode, or to the date chosen in the dialog in scan mode.
        /// </summary>
        private DateTime date_stock;
       
        /// <summary>
        /// l'utilisateur definit la date à appliquer les écarts de stock
        /// </summary>
        /// <param name="date">date de retournée</param>
        /// <returns>vrai si l'application des écarts de stock est confirmée</returns>
        private bool appliquer_date_anterieure(out DateTime date)
        {
            try
            {
                // The out parameter is assigned first so that every return path, including the
                // catch, leaves it set.
                date = DateTime.Now;
                if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?",
                    "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The month picker supplies the application date. Cancelling it returns false,
                    // and date keeps DateTime.Now.
                    using (BraleZo.GestionCommerciale.divers.Form_choix_mois f_chx = new divers.Form_choix_mois(true))
                    {
                        if (f_chx.ShowDialog() == DialogResult.OK)
                        {
                            date = f_chx._date;

                              // On refusal, date is reset to now and false is returned, so the
                              // caller writes nothing.
                              if (MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?", "CONFIRMATION",
    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                return true;
                            }
                            else
                            {
                                date = DateTime.Now;
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    // Without a backdated choice, the gaps apply from the inventory date, with the
                    // time part dropped.
                    if (MessageBox.Show("Les écarts de stock vont être appliqués à partir du : " +
                        this.date_inv_ultraDateTimeEditor1.DateTime.ToShortDateString(), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        date = this.date_inv_ultraDateTimeEditor1.DateTime.Date;
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+ Program.maj.ToString());
                // Any failure counts as a refusal, so validation stops without writing.
                date = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        ///   Enregistrer le cumul des feuilles d'inventaire 
        /// créer les ecarts de stock en tenant compte de la date donnée par l'utilisateur  
        /// </summary>   
           private void Enregistrer()
        {
            try
            {
                // The default button is No, so pressing Enter at this prompt cancels the
                // validation.
                if (MessageBox.Show("Vous êtes sur le point de valider cet inventaire \nVous ne pourrez plus revenir dessus ! " +
                    "Êtes vous certain de vouloir continuer ? ", "CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                   BraleZo.BD.ClassBD bd0 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                  Class_var.Get_serveur(), Class_var.Get_instance());



                    try
                    {
                        // The connection is opened and the transaction started before any write.
                        // Every write below runs on bd0.Cmd inside this one transaction.
                        bd0.Cmd.Connection.Open();
                        bd0.Trans = bd0.Cmd.Connection.BeginTransaction();
                        bd0.Cmd.Transaction = bd0.Trans;


                        BraleZo.BD.ClassBD.ChargerUtilCour(bd0, 
                            BraleZo.Utilisateur.Class_user._id);

                        DateTime date_inv = this.date_inv_ultraDateTimeEditor1.DateTime.Date;

                        // The value set here is always replaced by appliquer_date_anterieure
                        // through its out parameter.
                        DateTime date_appli = date_inv;

                        // If the date is not confirmed, nothing is executed, no commit happens,
                        // and the finally block closes the connection.
                        if (this.appliquer_date_anterieure(out date_appli))
                        {
                            #region liste articles

                            
                            // @inv_date is the inventory day. It is stored as the header date, as
                            // sa_date_control and as msa_date_modif, while @date_appli decides
                            // which positions change.
                            bd0.AjouterParam("@id",this._inv_id);
                            bd0.AjouterParam("@inv_date_traitement",DateTime.Now);
                            bd0.AjouterParam("@inv_date", date_inv.Date);
                            bd0.AjouterParam("@stk",this._stk_id );

                            // Records when this inventory was processed.
                            bd0.Cmd.CommandText = "update inventaire set " +
                                " inv_date=@inv_date, inv_date_traitement=@inv_date_traitement " +
                                " where inv_id=@id";

                            bd0.Cmd.ExecuteNonQuery();

                            // Existing detail lines of the inventory are deleted first, so the
                            // inserts below leave one line per grid row even if the inventory was
                            // saved before.
                            bd0.Cmd.CommandText ="delete from elem_inventaire where ev_id=@id" ;
                            bd0.Cmd.ExecuteNonQuery();

                            string ajout_ev = "insert into elem_inventaire( ev_id,ev_art, ev_ref,ev_qte_th,ev_qte_re,ev_ligne,ev_res,ev_date) " +
                                " values(@id,@ev_art, @ev_ref,@ev_qte_th,@ev_qte_re,@ev_ligne,@ev_res,@ev_date) ";

                            // The row parameters are added once as DBNull and overwritten for each
                            // row. This way the insert and the update texts can share one
                            // parameter set.
                            bd0.AjouterParam("@ev_art",DBNull.Value) ;
                            bd0.AjouterParam("@ev_ref",DBNull.Value);
                            bd0.AjouterParam("@ev_qte_th",DBNull.Value);
                            bd0.AjouterParam("@ev_qte_re",DBNull.Value);
                            bd0.AjouterParam("@ev_ligne",DBNull.Value);
                            bd0.AjouterParam("@ev_res",DBNull.Value);
                            bd0.AjouterParam("@ev_date",DBNull.Value);
                            bd0.AjouterParam("@util",BraleZo.Utilisateur.Class_user._id );

                            // Applies the gap to each position_stock row of the variant in this
                            // stock, dated on or after the application date. The value changes at
                            // that position's average unit value. For example, with qty 20, value
                            // 100 and a gap of -2, the new value is 100 + (-2×100/20) = 90 and the
                            // new qty is 18.
                            string update_pos0 = "update position_stock set ps_valeur =case when ps_qte<>0 then  ps_valeur+(@ecart*ps_valeur/ps_qte) " +
                                "    else ps_valeur+@valeur end " +
                            " ,ps_qte=ps_qte+@ecart where ps_art=@ev_art " +
                            "and ps_date>=@date_appli and ps_stock=@stk and ps_ref=@ev_ref";

                            // Same update for variants with no ref. It has no ps_ref filter, so it
                            // reaches every position of the article in this stock.
                            string update_pos = "update position_stock set ps_valeur =case when ps_qte<>0 then  ps_valeur+(@ecart*ps_valeur/ps_qte) " +
                                "    else ps_valeur+@valeur end " +
                            " ,ps_qte=ps_qte+@ecart  where ps_art=@ev_art " +
                            "and ps_date>=@date_appli and ps_stock=@stk ";

                            // Moves the current stock of the variant by the gap and stamps the
                            // inventory day as its last control date.
                            string update_sa = "update stock_article set sa_qte=sa_qte+@ecart,sa_date_control=@inv_date"+
                            "  where sa_art=@ev_art and sa_stock=@stk and sa_ref=@ev_ref";

                            // Same as update_sa, for the stock_article row that has a null ref.
                            string update_smart = "update stock_article set sa_qte=sa_qte+@ecart,sa_date_control=@inv_date"+
                            "  where sa_art=@ev_art and sa_stock=@stk and sa_ref is null";

                            // The article's total stock value moves by @valeur, which is the
                            // rounded Diff times art_pruht.
                            string update_art = "update article set art_valeur_stk=art_valeur_stk+@valeur " +
                                " where art_id=@ev_art";

                            // Fallback adjustment record, valued at @valeur. It is used when no
                            // average value can be found for the application date.
                            string insert_msa = "insert into modif_stock_article " +
                                " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur)" +
                                " values (@ev_art,@ev_ref,@stk,@ecart,@date_appli,@inv_date,@util,@valeur)";



                            bd0.AjouterParam("@ecart",DBNull.Value) ;
                            bd0.AjouterParam("@valeur",DBNull.Value);
                            bd0.AjouterParam("@date_appli",date_appli);

                            // Rows are written in display order, so any sorting done in the grid
                            // changes ev_ligne but not the quantities.
                            foreach (UltraGridRow ligneGrid in this.ultraGrid.Rows)
                            {
                                // Rows without an article id are skipped entirely and produce
                                // neither a detail line nor an adjustment.
                                if (ligneGrid.Cells["art_id"].Value != null && ligneGrid.Cells["art_id"].Value != DBNull.Value)
                                {
                                    bd0.Cmd.CommandText = ajout_ev;
                                    // Line numbers start at 1, from the grid's 0-based index.
                                    bd0.Cmd.Parameters["@ev_ligne"].Value = ligneGrid.Index+1;
                                    bd0.Cmd.Parameters["@ev_art"].Value = ligneGrid.Cells["art_id"].Value;
                                    bd0.Cmd.Parameters["@ev_ref"].Value = ligneGrid.Cells["erz_ref"].Value;
                                    bd0.Cmd.Parameters["@ev_qte_th"].Value = ligneGrid.Cells["qte_theo"].Value;
                                    // qte_re is read from the cell text, so it is converted as
                                    // displayed.
                                    bd0.Cmd.Parameters["@ev_qte_re"].Value =Convert.ToDecimal(ligneGrid.Cells["qte_re"].Text);
                                    bd0.Cmd.Parameters["@ev_date"].Value = ligneGrid.Cells["date"].Value;
                                    bd0.Cmd.ExecuteNonQuery();

                                    // A row with a zero gap gets a detail line only. No
                                    // adjustment, stock, position or article value is changed for
                                    // it.
                                    if (Convert.ToDecimal(ligneGrid.Cells["diff"].Value) != 0)
                                    {

                                        bd0.Cmd.Parameters["@ecart"].Value = Convert.ToDecimal(ligneGrid.Cells["diff"].Value);
                                        // For example, a unit cost of 4.50 with a gap of -3 gives
                                        // -13.50, which is added to art_valeur_stk and used as the
                                        // adjustment value.
                                        bd0.Cmd.Parameters["@valeur"].Value = Math.Round(Convert.ToDecimal(ligneGrid.Cells["art_pruht"].Value) *
                                            Convert.ToDecimal(ligneGrid.Cells["Diff"].Value), 2, MidpointRounding.AwayFromZero);

                                        bd0.Cmd.CommandText = update_art;
                                        bd0.Cmd.ExecuteNonQuery();

                                        decimal val_cour;
                                        val_cour = 0;
                                        // The average unit value is taken from every
                                        // position_stock row of the article dated exactly on the
                                        // application date, without a filter on stock or ref.
                                        bd0.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@ev_art and ps_date=@date_appli";
                                        DataTable dt_art_env = new DataTable();

                                        bd0.DataAdapter.SelectCommand = bd0.Cmd;
                                        bd0.DataAdapter.Fill(dt_art_env);
                                        if (dt_art_env.Rows.Count > 0)
                                        {
                                            decimal qtt;
                                            qtt = 0;
                                            decimal vall;
                                            vall = 0;
                                            foreach (DataRow dr in dt_art_env.Rows)
                                            {
                                                qtt += Convert.ToDecimal(dr["ps_qte"]);
                                                vall += Convert.ToDecimal(dr["ps_valeur"]);

                                            }
                                            // With a total quantity of 0, no division is done and
                                            // val_cour stays 0, which leads to the fallback
                                            // insert.
                                            if (qtt != 0)
                                            {
                                                val_cour = vall / qtt;
                                            }

                                        }
                                        // When an average exists, the adjustment is valued at that
                                        // average times the gap. For example, positions of qty 10
                                        // and 30 with values 50 and 150 give 200/40 = 5, and a gap
                                        // of -2 is valued at -10.
                                        if (val_cour != 0)
                                        {
                                            bd0.AjouterParam("@pruht0", val_cour);

                                            bd0.Cmd.CommandText = "insert into modif_stock_article " +
                     " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur)" +
                     " values (@ev_art,@ev_ref,@stk,@ecart,@date_appli,@inv_date,@util,@pruht0*@ecart)";

                                        }
                                        else
                                        {
                                            bd0.Cmd.CommandText = insert_msa;
                                        }
                                        bd0.Cmd.ExecuteNonQuery();


                                        // A row with a ref updates only that variant. A row
                                        // without one updates the null-ref stock line and all
                                        // positions of the article.
                                        if (ligneGrid.Cells["erz_ref"].Value != null && ligneGrid.Cells["erz_ref"].Value != DBNull.Value)
                                        {
                                            bd0.Cmd.CommandText = update_sa;
                                            bd0.Cmd.ExecuteNonQuery();
                                            bd0.Cmd.CommandText = update_pos0;
                                            bd0.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            bd0.Cmd.CommandText = update_smart;
                                            bd0.Cmd.ExecuteNonQuery();
                                            bd0.Cmd.CommandText = update_pos;
                                            bd0.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                            #endregion

                            // Commit only after every row is written. The form is then closed,
                            // so it cannot be validated twice.
                            bd0.Trans.Commit();
                            bd0.Cmd.Connection.Close();
                            MessageBox.Show("Enregistrement effectué avec succès!");
                            this.Close();
                        }
                    }
                    catch (System.Data.Common.DbException ex1)
                    {
                        // On a database error the transaction is rolled back, so none of the row
                        // writes from this validation remain.
                        if (bd0.Trans != null)
                            bd0.Trans.Rollback();
                        bd0.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        // The connection is closed on every path, including after a successful
                        // commit or when the date was refused.
                        bd0.Cmd.Connection.Close();

                    }
                }
                else
                {
                    MessageBox.Show("Enregistrement  annulé!");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// imprimer la grille
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // parametres pour l'impression de la grille
                    int marge = 40;
                    // Sets the same margin on all four sides of the default page settings.
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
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

            catch (Exception ex5)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex5.ToString(),Class_societe._nom_courant+" "+ Program.maj.ToString());
            }

            
 
        
        }

        /// <summary>
        /// exporter la grille vers Excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // A "/" in the title would be read as a path separator, so it is replaced before
                // the title is used as the default file name.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only the cell values are exported, without grid formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+ Program.maj.ToString());
            }
        }

        private void Form_cumul_inv_zone_Load(object sender, EventArgs e)
        {
            // Loading runs the whole chain of header, rows and theoretical stock.
            this.Raz();
        }
        /// <summary>
        /// Chooses the scan-table queries and the closing-date dialog. It is set only by the
        /// two-argument constructor.
        /// </summary>
        private bool _scan;

        private void val_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only makes the value columns visible; it does not recompute them.
            this.valeur();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        private void Form_cumul_inv_zone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees Ctrl+P, Ctrl+X and Ctrl+S before
                // the focused control. Ctrl+S calls Enregistrer even when the save button is
                // hidden for the user's level.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else
                        if (e.KeyCode == Keys.X)
                        {
                            this.Excel();
                        }
                        else
                            if (e.KeyCode == Keys.S)
                            {
                                this.Enregistrer();
                            }
                }
            }
            catch (Exception)
            {
             
            }
        }

       
      
    }
}

/*
 * Lists the articles of an inventory whose stock would turn negative at the inventory's
 * application date. It lets the user split each difference between a change dated at the
 * application date and one dated at the inventory date, then writes the inventory into the stock
 * tables. On Load, Raz fills the header labels and calls Charger, which checks the cash and
 * accounting dates, reads position_stock at the application date and adds one grid row per element
 * whose counted and theoretical quantities differ. If no row ends below zero, Charger goes
 * straight to Enregistrer; otherwise only negative rows stay visible for editing. Enregistrer
 * re-checks every row and applies all changes in one database transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
	public class FormApplicationDateAnterieureNegatif : System.Windows.Forms.Form
	{
		/// <summary>
		/// Inventory being applied; its header fields, stock and element list feed the grid in
		/// Charger and the parameters in Enregistrer.
		/// </summary>
		private Class_inventaire inventaire;
		/// <summary>
		/// While true, Enregistrer also stamps inv_date_traitement on the header and adds each
		/// row's ECART to stock_article.
		/// </summary>
		private bool valid = true;
		/// <summary>
		/// Stays true until Charger ends, so UltraGrid_AfterCellUpdate ignores cell changes made
		/// while rows are being loaded.
		/// </summary>
		private bool init = true;
		/// <summary>
		/// Background for STK_FIN cells below zero, shared by Charger and UltraGrid_AfterCellUpdate
		/// so both mark negatives the same way.
		/// </summary>
		private Color coul_cellule_stk_neg=Color.OrangeRed;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel inv_date_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel inv_lib_ultraLabel1;
        private Infragistics.Win.Misc.UltraButton stk0_ultraButton1;
				
		/// <summary>
		/// The colour theme is applied after InitializeComponent because the controls must exist
		/// first; data is only loaded later, when Load calls Raz.
		/// </summary>
		public FormApplicationDateAnterieureNegatif(Class_inventaire inventaire )
		{
			InitializeComponent();
		    BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			this.inventaire=inventaire;
		}
		/// <summary>
		/// Runs once on Load: writes the inventory name and both dates into the labels, then loads
		/// the grid through Charger, whose result is not used here.
		/// </summary>
		private void Raz()
		{
			try
			{
				this.inv_lib_ultraLabel1.Text="Liste des stock négatifs : "+ this.inventaire.Libelle;
				this.inv_date_ultraLabel1.Text=" Date inventaire : "+this.inventaire.Date_inventaire.ToShortDateString() + " -- DATE APPLICATION : " + this.inventaire.Date_application.ToShortDateString();
Charger();
			}
			catch(Exception err)
			{
				ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " "+Program.maj);
			}
		}
        public bool Charger()
		{
			try
			{
				// A new database object per call; its single command and adapter are reused for
				// every query below, so parameters added later stay on the command.
				BraleZo.BD.ClassBD bd=new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
				
				DateTime d1=this.inventaire.Date_application;
				
					// With the cash option on, the application date must not be later than the end
					// of the last closed cash session; no closed session at all also stops the
					// load.
					if(Class_params.caisse)
					{
						bd.Cmd.CommandText="select max(cais_fin) as max_date_caisse from caisse where cais_date_cloture is not null ";
						DataTable cais=new DataTable();
						bd.DataAdapter.SelectCommand  = bd.Cmd;
						bd.DataAdapter.Fill(cais);
						if(cais.Rows.Count==0||cais.Rows[0]["max_date_caisse"]==DBNull.Value)
						{
							MessageBox.Show("Pas de caisse cloturée, traitement impossible !");
							return false;
						}
						if(d1>Convert.ToDateTime(cais.Rows[0]["max_date_caisse"]))
						{
							MessageBox.Show("La caisse du " + d1.ToShortDateString() +" n'est pas cloturée, traitement impossible !");
							return false;
						}
						
					}
					
				    // With accounting on, the date must fall strictly after the current exercise
				    // start and not before the lock date; the combined test also rejects dates
				    // before _date_situation.
				    if(Class_params.compta)
					{
						if(d1<=Class_societe._date_deb_exo_courant)
						{
							MessageBox.Show("La date d'application " + d1.ToShortDateString() + " est antérieure à la date de début d\'exercice " + Class_societe._date_deb_exo_courant.ToShortDateString() + ", traitement impossible !");
							return false;
						}
						if(d1<Class_societe._verrou)
						{
							MessageBox.Show("La date d'application " + d1.ToShortDateString() + " est antérieure à la date de verrou " + Class_societe._verrou.ToShortDateString() + ", traitement impossible !");
							return false;
						}
						if(d1<=Class_societe._date_deb_exo_courant||d1<Class_societe._verrou||d1<Class_societe._date_situation)
						{
							MessageBox.Show("La date d'application " + d1.ToShortDateString() + " est antérieure à la date de début d\'exercice, traitement impossible !");
							return false;
						}
					}
					// Reads every position of this stock at the application date once; each grid
					// row then looks up its own article in this table instead of querying again.
					bd.Cmd.CommandText="select ps_art,ps_ref,ps_qte,ps_valeur from position_stock where ps_date=@date_appli and ps_stock=@stock";
					bd.AjouterParam("@date_appli",d1);
					bd.AjouterParam("@stock",this.inventaire.Stock);
					DataTable ps_existe=new DataTable();
					bd.DataAdapter.SelectCommand  = bd.Cmd;
					bd.DataAdapter.Fill(ps_existe);
					// Without any position at that date there is nothing to compare against, so
					// the load stops and the grid stays empty.
					if(ps_existe.Rows.Count==0)
					{
						MessageBox.Show("Pas de position de stock trouvée à la date du " + d1.ToShortDateString() + " , traitement impossible !");
						return false;
					}
					
					bool trouve_un_neg=false;
					foreach(Class_elem_inventaire ei in this.inventaire.Liste_elements)
					{
						// Only elements with a non-zero difference get a row; elements already
						// matching their theoretical quantity are neither shown nor written per
						// row by Enregistrer.
						decimal ecart=ei.Qte_reelle-ei.Qte_theo;
						if(ecart!=0)
						{
							Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow1 = this.ultraDataSource1.Rows.Add();
			                ultraDataRow1["ID"] = ei.Art_id;
			                ultraDataRow1["REF_ID"] = ei.Ref_id;
			                ultraDataRow1["DESIGNATION"] = ei.Designation;
			                ultraDataRow1["STOCK THEO"] = ei.Qte_theo;
			                ultraDataRow1["INVENTAIRE"] = ei.Qte_reelle;
			                ultraDataRow1["ECART"] = ecart;
							
							// The filter always matches the article and adds the ref only when it
							// is a positive number, so an element without ref matches any ref of
							// that article.
							object ref_ps=ei.Ref_id;
							string filtre_ps="ps_art="+ei.Art_id;
							if(ref_ps!=null&&ref_ps!=DBNull.Value&&Convert.ToInt32(ref_ps)>0)
							{
								filtre_ps+=" and ps_ref="+Convert.ToInt32(ref_ps);
							}
							// No position found: the end stock before the change counts as 0, so
							// STK_FIN equals the difference itself and non_trouv marks the row.
							if(ps_existe.Select(filtre_ps).Length==0)
							{
								ultraDataRow1["STK_FIN_THEO"]=0;
								ultraDataRow1["STK_FIN"]=ecart;
								ultraDataRow1["MODIF_FIN"]=ecart;
								ultraDataRow1["MODIF_JOUR"]=0;
								ultraDataRow1["non_trouv"]=true;
								// The article is loaded through the same database object to take
								// its pruht, which Enregistrer later uses to value the changes.
								ClassArticle art=new ClassArticle(ei.Art_id,false,bd);
								ultraDataRow1["pruht"]=art.art_pruht;
							}
							else
							{
								// The first matching position gives the stock at the application
								// date; STK_FIN adds the difference, e.g. position 1 and ECART -2
								// give STK_FIN -1.
								decimal qte_fin_theo=Convert.ToDecimal(ps_existe.Select(filtre_ps)[0]["ps_qte"]);
								ultraDataRow1["STK_FIN_THEO"]=qte_fin_theo;
								ultraDataRow1["STK_FIN"]=qte_fin_theo+ecart;
								ultraDataRow1["MODIF_FIN"]=ecart;
								ultraDataRow1["MODIF_JOUR"]=0;
								ultraDataRow1["non_trouv"]=false;
								ClassArticle art=new ClassArticle(ei.Art_id,false,bd);
								ultraDataRow1["pruht"]=art.art_pruht;
							}
							// With art_val_puaht set, the element's own Puht replaces the
							// article's pruht for this row.
							if(BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_val_puaht)
							{
								ultraDataRow1["pruht"]=ei.Puht;
							}
							// One row below zero is enough to keep the form open for editing
							// instead of saving straight away.
							if(Convert.ToDecimal(ultraDataRow1["STK_FIN"])<0)
							{
								trouve_un_neg=true;
							}
						}
					}
					if(trouve_un_neg)
					{
						// Rows that end at or above zero are hidden rather than removed, so
						// Enregistrer still loops over them and saves them.
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow1 in this.ultraGrid.Rows)
						{
                            if (Convert.ToDecimal(gridRow1.Cells["STK_FIN"].Value) >= 0)
                            {
                                gridRow1.Hidden = true;
                            }
                            else
                            {
                                gridRow1.Cells["STK_FIN"].Appearance.BackColor = this.coul_cellule_stk_neg;
                            }
							// Rows whose article had no position at the application date get a red
							// non_trouv cell.
							if((bool)gridRow1.Cells["non_trouv"].Value)
							{
								gridRow1.Cells["non_trouv"].Appearance.BackColor=Color.Red;
							}
						}
						// Returning false leaves the grid for the user to edit MODIF_JOUR and save
						// by hand.
						return false;
					}
					else
					{
                        // No negative row: saving happens at once, and true is returned whatever
                        // Enregistrer reports.
                        Enregistrer();
						return true;
					}
			}
			catch(Exception err)
			{
				ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " "+Program.maj);
				
				return false;
			}	
            finally
            {
                // From here on, edits in the grid are recomputed by UltraGrid_AfterCellUpdate.
                init = false;
            }
		}
		/// <summary>
		/// For each visible row still below zero, copies STK_FIN into MODIF_JOUR; e.g. ECART -2,
		/// STK_FIN_THEO 1, STK_FIN -1 sets MODIF_JOUR -1, and the update handler then gives
		/// MODIF_FIN -1 and STK_FIN 0.
		/// </summary>
		public bool PasserAZeroADateAppli()
		{
			try
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow1 in this.ultraGrid.Rows)
				{
					if(!gridRow1.Hidden)
					{
						decimal stk_fin=Convert.ToDecimal(gridRow1.Cells["STK_FIN"].Value);
						if(stk_fin<0)
						{
							gridRow1.Cells["MODIF_JOUR"].Value=stk_fin;
						}
					}
				}
				return true;
			}
			catch(Exception err)
			{
				ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " "+Program.maj);
				return false;
			}	
		}
        /// <summary>
        /// Checks every grid row, including hidden ones, asks for confirmation, then inside one
        /// transaction updates the inventory header, stock_article, article, modif_stock_article
        /// and position_stock. It returns false and writes nothing if a row is negative, a split
        /// does not add up, or the user answers No. On success it sets DialogResult to OK.
        /// </summary>
        public bool Enregistrer()
        {
           
             BraleZo.BD.ClassBD bd=new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            try
			{
			
			// Collects the designation and id of each negative row for the warning message.
			string art_negatif="";
				bool trouve_un_neg=false;
				bool diff=false;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow1 in this.ultraGrid.Rows)
					{
						if(Convert.ToDecimal(gridRow1.Cells["STK_FIN"].Value)<0)
						{
						trouve_un_neg=true;
						art_negatif+="\n" + gridRow1.Cells["DESIGNATION"].Text + " (id=  " + gridRow1.Cells["ID"].Text + ")";
						}
					decimal ecart=Convert.ToDecimal(gridRow1.Cells["ECART"].Value);
					decimal mod=0;
					// An empty MODIF_FIN or MODIF_JOUR counts as 0; their sum must equal ECART,
					// e.g. ECART -2 with MODIF_FIN -1 and MODIF_JOUR -1 passes.
					if(gridRow1.Cells["MODIF_FIN"].Text.Trim().Length>0)
					{
						mod=Convert.ToDecimal(gridRow1.Cells["MODIF_FIN"].Value);
					}
					if(gridRow1.Cells["MODIF_JOUR"].Text.Trim().Length>0)
					{
					mod+=Convert.ToDecimal(gridRow1.Cells["MODIF_JOUR"].Value);
					}
					// A row whose split does not add up to ECART is painted red so the user can
					// find it.
					if(ecart!=mod)
					{
					diff=true;
					gridRow1.Appearance.BackColor=Color.Red;
					}
					}
				// Negative stock is checked before the split mismatch, so only its message is
				// shown when both occur.
				if(trouve_un_neg)
				{
					MessageBox.Show("Présence de stock négatif pour : " +art_negatif + "\nEnregistrement annulé...");
					return false;
				}
				if(diff)
				{
					MessageBox.Show("Présence de cumul de modification non égales à l'écart de base.\nEnregistrement annulé...");
					return false;
				}
				if(MessageBox.Show("Vérifications OK ,Êtes vous sûr(e) de vouloir valider cet inventaire au "+this.inventaire.Date_application.ToShortDateString() + " ? Vous ne pourrez plus revenir dessus... ","CONFIRMATION VALIDATION",MessageBoxButtons.YesNo)==DialogResult.No)
                {
					MessageBox.Show("Enregistrement annulé");
					return false;

                }
			
                // Everything below runs on one opened connection inside one transaction, committed
                // only after the last statement.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd,BraleZo.Utilisateur.Class_user._id);

		BraleZo.BD.ClassBD.ChargerUtilCour(bd,BraleZo.Utilisateur.Class_user._id);

                // Parameters are declared once with placeholder values; the row loop only
                // overwrites their values before each statement.
                bd.AjouterParam("@inv_id", this.inventaire.Id);
                bd.AjouterParam("@util", BraleZo.Utilisateur.Class_user._id);
                // @date holds the processing time for the header update; it is switched to the
                // application date inside the row loop, after the header is written.
                bd.AjouterParam("@date",System.DateTime.Now);
                bd.AjouterParam("@date_now",System.DateTime.Now);
                bd.AjouterParam("@qte_reelle",System.DBNull.Value);
                bd.AjouterParam("@ecart",System.DBNull.Value);
                bd.AjouterParam("@art",System.DBNull.Value);
                bd.AjouterParam("@stock",this.inventaire.Stock);
                bd.AjouterParam("@date_inv",this.inventaire.Date_inventaire);
                bd.AjouterParam("@valeur",System.DBNull.Value);
                bd.AjouterParam("@ref",System.DBNull.Value);
                bd.AjouterParam("@qte_th",System.DBNull.Value);
                bd.AjouterParam("@ev_qte_unite",System.DBNull.Value);
					bd.AjouterParam("@date_appli",this.inventaire.Date_application);
					// on modifie l'entête de l'inventaire
					if(valid)
						{
						bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli  where inv_id=@inv_id";
		               bd.Cmd.ExecuteNonQuery();
						}
					else
					{
													bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_appli=@date_appli " +
													" where inv_id=@inv_id";
						
		               bd.Cmd.ExecuteNonQuery();
					}
                // Hidden rows are processed too, so every listed difference reaches the database.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow1 in this.ultraGrid.Rows)
                {
                    // A positive REF_ID goes into @ref; otherwise @ref is DBNull and the
                    // statements below use their forms without ref.
                    if (gridRow1.Cells["REF_ID"].Value != null && gridRow1.Cells["REF_ID"].Value != System.DBNull.Value && Convert.ToInt32(gridRow1.Cells["REF_ID"].Value) > 0)
                    {
						bd.Cmd.Parameters["@ref"].Value=Convert.ToInt32(gridRow1.Cells["REF_ID"].Value);
                    }
                    else
                    {
						bd.Cmd.Parameters["@ref"].Value=System.DBNull.Value;
                    }
				bd.Cmd.Parameters["@art"].Value=Convert.ToInt32(gridRow1.Cells["ID"].Value);
				if(valid)
					{
						// stock_article receives the whole ECART in one update, whatever the split
						// between MODIF_FIN and MODIF_JOUR.
						bd.Cmd.Parameters["@ecart"].Value=Convert.ToDecimal(gridRow1.Cells["ECART"].Value);
						if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
						{
							bd.Cmd.CommandText="update stock_article set  sa_qte=sa_qte+@ecart,sa_date_control=@date_inv  where sa_art=@art and sa_stock=@stock and sa_ref=@ref";
						}
						else
						{
							bd.Cmd.CommandText="update stock_article set  sa_qte=sa_qte+@ecart,sa_date_control=@date_inv  where sa_art=@art and sa_stock=@stock ";
						}
						bd.Cmd.ExecuteNonQuery();
						bd.AjouterParam("@pruht",Convert.ToDecimal(gridRow1.Cells["pruht"].Value));
						//ARTICLE
		               bd.Cmd.Parameters["@valeur"].Value = Convert.ToDecimal(gridRow1.Cells["pruht"].Value)*Convert.ToDecimal(gridRow1.Cells["ecart"].Value);
		// With art_val_puaht, the article value is recomputed as the price times the article's
		// summed stock_article quantity, and both prices are set to it.
		if(BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_val_puaht)
		{
		              bd.Cmd.CommandText="update article set art_valeur_stk=@puht*(select sum(sa_qte) from stock_article where sa_art=art_id)   ,art_puaht=@puht,art_pruht=@puht  where art_id=@art";
		        bd.AjouterParam("@puht", Convert.ToDecimal(gridRow1.Cells["pruht"].Value));
		              bd.Cmd.ExecuteNonQuery();
		}
		else
		{
		              bd.Cmd.CommandText="update article set art_valeur_stk=art_valeur_stk+@valeur  where art_id=@art";
		              bd.Cmd.ExecuteNonQuery();
		}
					// POSITION
					bd.Cmd.Parameters["@date"].Value=this.inventaire.Date_application;
					// @valeur_fin values MODIF_FIN at pruht and is only used for positions with
					// zero quantity; @date now carries the application date, where the position
					// updates start.
					bd.AjouterParam("@valeur_fin",Convert.ToDecimal(gridRow1.Cells["pruht"].Value)*Convert.ToDecimal(gridRow1.Cells["MODIF_FIN"].Value));
					bd.AjouterParam("@modif_fin",Convert.ToDecimal(gridRow1.Cells["MODIF_FIN"].Value));
					
					// VALORISATION AUTO DE LA MODIF
					if(Convert.ToDecimal(bd.Cmd.Parameters["@modif_fin"].Value)!=0)
					{
					// Recherche valeur / qté à la date application
					decimal pruht0=0;
					// Average value at the application date over all positions of the article:
					// quantities 4 and 6 with values 20 and 40 give pruht0 60 / 10 = 6.
					bd.Cmd.CommandText="select ps_qte,ps_valeur from position_stock where ps_art=@art and ps_date=@date_appli";
					DataTable ps_existe=new DataTable();
					bd.DataAdapter.SelectCommand  = bd.Cmd;
					bd.DataAdapter.Fill(ps_existe);
					if(ps_existe.Rows.Count>0)
					{
					decimal sum_ps_qte=0;
					decimal sum_ps_valeur=0;
					foreach(DataRow dr in ps_existe.Rows)
					{
					sum_ps_qte+=Convert.ToDecimal(dr["ps_qte"]);
					sum_ps_valeur+=Convert.ToDecimal(dr["ps_valeur"]);
					}

					// A summed quantity of 0 leaves pruht0 at 0, which makes the insert fall back
					// to the row's pruht.
					if(sum_ps_qte!=0)
					{
					pruht0=sum_ps_valeur/sum_ps_qte;
					}
					}
					// The MODIF_FIN change is recorded at the application date, valued at pruht0
					// when available, e.g. pruht0 6 and MODIF_FIN -2 give -12.
					if(pruht0!=0)
					{
						bd.AjouterParam("@pruht0",pruht0);
						if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
							{
								bd.Cmd.CommandText ="insert into modif_stock_article " +
									" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
										" values (@art,@ref,@stock,@modif_fin,@date_appli,@date_now,@util,@pruht0*@modif_fin)";
							}
							else
							{
								bd.Cmd.CommandText ="insert into modif_stock_article " +
									" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
										" values (@art,null,@stock,@modif_fin,@date_appli,@date_now,@util,@pruht0*@modif_fin)";
							}
						}
					else
						{
							if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
							{
								bd.Cmd.CommandText ="insert into modif_stock_article " +
									" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
										" values (@art,@ref,@stock,@modif_fin,@date_appli,@date_now,@util,@pruht*@modif_fin)";
							}
							else
							{
								bd.Cmd.CommandText ="insert into modif_stock_article " +
									" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
										" values (@art,null,@stock,@modif_fin,@date_appli,@date_now,@util,@pruht*@modif_fin)";
							}
						}
					bd.Cmd.ExecuteNonQuery();
					}
		// POSITION_STOCK :
		if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
		{
		// Shifts every position from the application date on; ps_valeur is assigned before ps_qte,
		// so it scales by the old quantity: qty 5, value 50, change -2 give value 30, qty 3.
		bd.Cmd.CommandText ="update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@modif_fin*ps_valeur/ps_qte)     else ps_valeur+@valeur_fin end  ,ps_qte=ps_qte+@modif_fin  where ps_art=@art and ps_date>=@date and ps_stock=@stock and ps_ref=@ref";
		}
		else
		{
		              bd.Cmd.CommandText ="update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@modif_fin*ps_valeur/ps_qte)     else ps_valeur+@valeur_fin end  ,ps_qte=ps_qte+@modif_fin where ps_art=@art and ps_date>=@date and ps_stock=@stock";
		}
		              bd.Cmd.ExecuteNonQuery();
                // With art_val_puaht, positions of the article from @date on are revalued as
                // quantity times the row's price.
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_val_puaht)
		{
                              bd.Cmd.CommandText="update position_stock set  ps_valeur =ps_qte*@puht  where ps_art=@art and ps_date>=@date";
                              bd.AjouterParam("@puht", Convert.ToDecimal(gridRow1.Cells["pruht"].Value));
                              bd.Cmd.ExecuteNonQuery();
		}

						// MODIF_JOUR is applied separately at the inventory date: it is recorded
						// in modif_stock_article, valued at pruht, and shifts positions from
						// @date_inv onward.
						if(gridRow1.Cells["MODIF_JOUR"].Text.Trim().Length>0)
						{
						if(Convert.ToDecimal(gridRow1.Cells["MODIF_JOUR"].Text)!=0)
						{
					bd.AjouterParam("@modif_jour",Convert.ToDecimal(gridRow1.Cells["MODIF_JOUR"].Text));
					
					if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
					{
					bd.Cmd.CommandText ="insert into modif_stock_article " +
						" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
						" values (@art,@ref,@stock,@modif_jour,@date_inv,@date_now,@util,@pruht*@modif_jour)";
					}
					else
					{
					bd.Cmd.CommandText ="insert into modif_stock_article " +
						" ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
						" values (@art,null,@stock,@modif_jour,@date_inv,@date_now,@util,@pruht*@modif_jour)";
					}
					bd.Cmd.ExecuteNonQuery();
					if(bd.Cmd.Parameters["@ref"].Value!=System.DBNull.Value)
					{
					// Same proportional revaluation as for MODIF_FIN; a position with zero
					// quantity gains pruht times MODIF_JOUR instead.
					bd.Cmd.CommandText ="update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@modif_jour*ps_valeur/ps_qte)     else ps_valeur+@pruht*@modif_jour end  ,ps_qte=ps_qte+@modif_jour  where ps_art=@art and ps_date>=@date_inv and ps_stock=@stock and ps_ref=@ref";
					}
					else
					{
					bd.Cmd.CommandText ="update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@modif_jour*ps_valeur/ps_qte)     else ps_valeur+@pruht*@modif_jour end  ,ps_qte=ps_qte+@modif_jour where ps_art=@art and ps_date>=@date_inv and ps_stock=@stock";
					}
					bd.Cmd.ExecuteNonQuery();
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_val_puaht)
					{
                                  bd.Cmd.CommandText="update position_stock set  ps_valeur =ps_qte*@puht  where ps_art=@art and ps_date>=@date_inv";
                                  bd.AjouterParam("@puht", Convert.ToDecimal(gridRow1.Cells["pruht"].Value));
                                  bd.Cmd.ExecuteNonQuery();
					}
                                }
						}   
					}
                }
                // Stamps the control date on every article of the inventory, including those
                // without a grid row because their difference was 0.
                bd.Cmd.CommandText="update stock_article set sa_date_control=@date_inv  where sa_art in (select ev_art from elem_inventaire where ev_id=@inv_id)";
			bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Setting DialogResult closes the form when it is shown modally and tells the
                // caller the inventory was applied.
                this.DialogResult=DialogResult.OK;
                return true;


            }
            catch (System.Data.Common.DbException err)
            {
                // A database error rolls back the transaction begun above, so no part of the
                // inventory is kept.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;


            }
            catch (System.Exception err)
            {
                // Other errors are only logged; the finally block still closes the connection.
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
               bd.Cmd.Connection.Close(); 
            }
        }

        /// <summary>
        /// Prints the grid as displayed, with 40 hundredths of an inch margins, the form title
        /// centred and the company name and print date in the header.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                int m = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Offers the form title as file name, with slashes replaced since they cannot appear in a
        /// file name, and exports cell values rather than formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the column display dialog on this grid and waits for it to close.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes f = new Form_affichage_colonnes(this.ultraGrid);
                f.ShowDialog();
                return;
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// The form has KeyPreview on, so Ctrl+P, Ctrl+X and Ctrl+S reach this handler before the
        /// focused control.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.S)
                    {
                        this.Enregistrer();
                    }


                }

            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// Enter moves focus to the next control as Tab would.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Loading happens here rather than in the constructor, so the form exists before Charger
        /// can show messages or fill the grid.
        /// </summary>
        private void FormApplicationDateAnterieureNegatif_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Keeps each row consistent when MODIF_JOUR or MODIF_FIN changes: MODIF_FIN becomes ECART
        /// minus MODIF_JOUR, STK_FIN becomes STK_FIN_THEO plus MODIF_FIN, and colours flag
        /// mismatches and negatives.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (!init)
                {
                    if (e.Cell.Column.Key == "MODIF_JOUR")
                    {
                        decimal ecart = Convert.ToDecimal(e.Cell.Row.Cells["ECART"].Value);
                        decimal mod_jour = 0;
                        if (e.Cell.Row.Cells["MODIF_JOUR"].Text.Trim().Length > 0)
                        {
                            mod_jour = Convert.ToDecimal(e.Cell.Row.Cells["MODIF_JOUR"].Text.Trim());
                        }
                        // Example: ECART -2 and MODIF_JOUR -1 give MODIF_FIN -1; an empty
                        // MODIF_JOUR gives MODIF_FIN equal to ECART.
                        decimal mod_fin = ecart - mod_jour;
                        e.Cell.Row.Cells["MODIF_FIN"].Value = mod_fin;
                    }
                    // The MODIF_FIN cell written above raises this event again, so STK_FIN and the
                    // row colour are also refreshed for MODIF_FIN changes.
                    if (e.Cell.Column.Key == "MODIF_JOUR" || e.Cell.Column.Key == "MODIF_FIN")
                    {
                        decimal stock_avant = Convert.ToDecimal(e.Cell.Row.Cells["STK_FIN_THEO"].Value);
                        decimal modif_fin = Convert.ToDecimal(e.Cell.Row.Cells["MODIF_FIN"].Value);
                        decimal stock_fin = stock_avant + modif_fin;
                        e.Cell.Row.Cells["STK_FIN"].Value = stock_fin;

                        decimal ecart = Convert.ToDecimal(e.Cell.Row.Cells["ECART"].Value);
                        decimal mod = 0;
                        if (e.Cell.Row.Cells["MODIF_FIN"].Text.Trim().Length > 0)
                        {
                            mod = Convert.ToDecimal(e.Cell.Row.Cells["MODIF_FIN"].Value);
                        }
                        if (e.Cell.Row.Cells["MODIF_JOUR"].Text.Trim().Length > 0)
                        {
                            mod += Convert.ToDecimal(e.Cell.Row.Cells["MODIF_JOUR"].Value);
                        }
                        // Red marks a split that Enregistrer would refuse; white resets it once
                        // the sum matches again.
                        if (ecart != mod)
                        {
                            e.Cell.Row.Appearance.BackColor = Color.Red;

                        }
                        else
                        {
                            e.Cell.Row.Appearance.BackColor = Color.White;
                        }
                    }
                    // The STK_FIN value set above lands here, updating the negative-stock colour
                    // of that cell.
                    if (e.Cell.Column.Key == "STK_FIN")
                    {
                        if (Convert.ToDecimal(e.Cell.Value) < 0)
                        {
                            e.Cell.Appearance.BackColor = this.coul_cellule_stk_neg;

                        }
                        else
                        {
                            e.Cell.Appearance.BackColor = Color.White;
                        }

                    }

                }

            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Stk0_ultraButton1_Click(object sender, System.EventArgs e)
        {
            this.PasserAZeroADateAppli();
        }

        /// <summary>
        /// Enter first commits the edited cell, so the update handler runs before focus moves on.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (this.ultraGrid.ActiveCell != null)
                        this.ultraGrid.UpdateData();
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// MODIF_JOUR is the only visible column without ActivateOnly; activating any other cell
        /// sends Tab, so focus skips to the next editable cell.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraCalcManager1_ValueDirtied(object sender, Infragistics.Win.UltraWinCalcManager.ValueDirtiedEventArgs e)
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the toolbar, labels, button and grid. Every visible column except MODIF_JOUR is
        /// ActivateOnly, the data source types the numeric columns as decimal and non_trouv as
        /// bool, and UpdateMode OnCellChange commits each edit to the data source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApplicationDateAnterieureNegatif));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESIGNATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK THEO");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INVENTAIRE");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECART");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STK_FIN_THEO");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STK_FIN");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIF_FIN");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIF_JOUR");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("non_trouv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REF_ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESIGNATION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK THEO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INVENTAIRE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ECART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STK_FIN_THEO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STK_FIN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODIF_FIN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODIF_JOUR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("non_trouv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pruht");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.stk0_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.inv_date_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.inv_lib_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.stk0_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.inv_date_ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.inv_lib_ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 425);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // stk0_ultraButton1
            // 
            this.stk0_ultraButton1.Location = new System.Drawing.Point(12, 70);
            this.stk0_ultraButton1.Name = "stk0_ultraButton1";
            this.stk0_ultraButton1.Size = new System.Drawing.Size(450, 29);
            this.stk0_ultraButton1.TabIndex = 52;
            this.stk0_ultraButton1.Text = "Passer les stock négatif à 0 via  modif au jour d\'inventaire";
            this.stk0_ultraButton1.Click += new System.EventHandler(this.Stk0_ultraButton1_Click);
            // 
            // inv_date_ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.inv_date_ultraLabel1.Appearance = appearance2;
            this.inv_date_ultraLabel1.Location = new System.Drawing.Point(12, 41);
            this.inv_date_ultraLabel1.Name = "inv_date_ultraLabel1";
            this.inv_date_ultraLabel1.Size = new System.Drawing.Size(965, 23);
            this.inv_date_ultraLabel1.TabIndex = 51;
            this.inv_date_ultraLabel1.Text = "Dimanche";
            // 
            // inv_lib_ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.inv_lib_ultraLabel1.Appearance = appearance3;
            this.inv_lib_ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.inv_lib_ultraLabel1.Name = "inv_lib_ultraLabel1";
            this.inv_lib_ultraLabel1.Size = new System.Drawing.Size(965, 23);
            this.inv_lib_ultraLabel1.TabIndex = 50;
            this.inv_lib_ultraLabel1.Text = "Dimanche";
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 260;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance5;
            ultraGridColumn4.Format = "0";
            ultraGridColumn4.Header.Caption = "Stock théorique";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 103;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Format = "0";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance7;
            ultraGridColumn6.Format = "0";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance8;
            ultraGridColumn7.Format = "0";
            ultraGridColumn7.Header.Caption = "Stock fin avant";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance9;
            ultraGridColumn8.Format = "0";
            ultraGridColumn8.Header.Caption = "Stock fin après";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 90;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance10;
            ultraGridColumn9.Format = "0";
            ultraGridColumn9.Header.Caption = "Modif fin";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Width = 80;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance11;
            ultraGridColumn10.Format = "0";
            ultraGridColumn10.Header.Caption = "Modif jour";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.Header.Caption = "non trouvé";
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Width = 52;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.Header.Caption = "Pruht";
            ultraGridColumn12.Header.VisiblePosition = 11;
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
            ultraGridColumn12});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExtendFirstCell;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.Orange;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 106);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 311);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            this.ultraCalcManager1.ValueDirtied += new Infragistics.Win.UltraWinCalcManager.ValueDirtiedEventHandler(this.ultraCalcManager1_ValueDirtied);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormApplicationDateAnterieureNegatif
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormApplicationDateAnterieureNegatif";
            this.Text = "LISTE DES STOCKS NEGATIFS A LA DATE D APPLICATION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormApplicationDateAnterieureNegatif_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

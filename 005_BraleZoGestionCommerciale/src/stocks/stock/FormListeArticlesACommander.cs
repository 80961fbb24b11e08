/*
 * Lists the articles whose quantity on open customer orders exceeds their computed stock plus the
 * quantity on supplier proformas not in state 'V', or, when built with an article id, shows that
 * one article regardless. On Load, Raz reads the article totals and fills the root band of
 * ultraDataSource1. For each article it adds a row, then runs two more queries whose results fill
 * the "commandes" and "proformas" child bands. Printing and Excel export work on the filled grid
 * and can be started from the toolbar or with Ctrl+P and Ctrl+X.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.stock
{
   public partial class FormListeArticlesACommander : Form
   {
      /// <summary>
      /// When true and nothing is found, Raz disposes the form silently instead of showing a
      /// message; when rows are found, Raz calls Show itself.
      /// </summary>
      private bool demarrage;
      /// <summary>
      /// Article id; a value above zero switches Raz to single-article mode. Zero or a negative
      /// value means all articles with open orders.
      /// </summary>
      private int artid;

      public FormListeArticlesACommander(bool _demarrage, int art_id)
      {
         InitializeComponent();
         // Runs after InitializeComponent so that the colour scheme is applied to controls that
         // already exist.
         Utilisateur.Class_var.Appliquer_couleur(this);
         demarrage = _demarrage;
         artid = art_id;
      }

      private void Raz()
      {
         // One connection object is reused for the main query and for every child query, so
         // CommandText and SelectCommand are reset before each Fill.
         ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
         try
         {
            // Default query, grouped per article over lines of bons with no validation date. Stock
            // is stock_article quantities minus sales in caisses not yet closed, minus
            // vente_stock_fac lines in closed caisses not yet processed. Each CASE turns a null
            // sum into 0, so an article with no movement gets 0 rather than null.
            bd.Cmd.CommandText = "select  ebc_art,sum(ebc_qte) as comm "
               + " , ("
               + " (select case when sum(sa_qte) is null then 0 else  sum(sa_qte) end  from stock_article where sa_art=ebc_art) "
               + " - (select  case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=ebc_art and v_caisse in (select cais_id from caisse where cais_date_cloture is null ) ) "
               + "  - (select  case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac where vsf_art=ebc_art and vsf_caisse in (select cais_id from caisse where cais_date_cloture is not null ) and vsf_caisse_traite is null ) "
               + "  ) as stock "
               + ", art_libelle,fam_libelle, pers_nom+' '+pers_prenom as fourn "
               + ", (select case when sum(ep_qte) is null then 0 else sum(ep_qte)  end from elem_proforma where ep_art=ebc_art and ep_prof in " 
               + " (select pf_id from  proforma_fourn where (pf_etat is null or pf_etat<>'V') ) " 
               + " ) as prof "
               + " from elem_bon_commande join article on art_id=ebc_art "
               + " join famille on art_famille=fam_id "
               + " left join fournisseur on art_fournisseur=fourn_id "
               + " left join personne on fourn_pers=pers_id "
               + " where ebc_bc in "
               + " (select bc_id from bon_commande where bc_date_valid is null)"
               + " group by ebc_art,art_libelle, fam_libelle, pers_nom,pers_prenom "
               + " order by art_libelle,ebc_art";
            // Single-article mode replaces the query with one driven from article, so the article
            // is returned even with no open order line; comm is then a subquery that yields 0.
            if( artid > 0)
            {
               ClassArticle art = new ClassArticle(artid, false, bd);
               this.Text = "SUIVI COMMANDES " + art.libelle_complet;
               bd.Cmd.CommandText = "select  art_id as ebc_art  ,(select case when sum(ebc_qte) is null then 0 else  sum(ebc_qte) end from elem_bon_commande "
                  + "  where ebc_art=art_id and ebc_bc in (select bc_id from bon_commande where bc_date_valid is null) ) as comm "
                  + " , ("
                  + " (select case when sum(sa_qte) is null then 0 else  sum(sa_qte) end  from stock_article where sa_art=art_id)" ;
                 
               // With an empty caisse option, only the unprocessed vente_stock_fac quantities are
               // subtracted from stock. Otherwise, sales in open caisses are subtracted as well,
               // as in the default query.
               if (Class_params.option_caisse.Trim() == "")
               {
                  bd.Cmd.CommandText += "  - (select  case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac where vsf_art=art_id and vsf_caisse in (select cais_id from caisse where cais_date_cloture is not null ) and vsf_caisse_traite is null ) "
                                    + "  ) as stock";
               }
               else
               {
                  bd.Cmd.CommandText+=  " - (select  case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and v_caisse in (select cais_id from caisse where cais_date_cloture is null ) ) "
                                    + "  - (select  case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac where vsf_art=art_id and vsf_caisse in (select cais_id from caisse where cais_date_cloture is not null ) and vsf_caisse_traite is null ) "
                                    + "  ) as stock";
               }
                bd.Cmd.CommandText +=   " , art_libelle,fam_libelle, pers_nom+' '+pers_prenom as fourn "
                 + ", (select case when sum(ep_qte) is null then 0 else sum(ep_qte)  end from elem_proforma where ep_art=art_id and ep_prof in "
                  + " (select pf_id from  proforma_fourn where (pf_etat is null or pf_etat<>'V') ) "
                  + " ) as prof "
                  + " from article  "
                  + " join famille on art_famille=fam_id "
                  + " left join fournisseur on art_fournisseur=fourn_id "
                  + " left join personne on fourn_pers=pers_id "
                 
                  + " where  art_id=@art "
                  + " group by art_id,art_libelle, fam_libelle, pers_nom,pers_prenom,art_id "
                  + " order by art_libelle,art_id";
               // Only this mode binds @art before the main Fill. The default query has no
               // parameter.
               bd.AjouterParam("@art", artid);
            }
            System.Data.DataTable table = new System.Data.DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(table);
            // Open bons for one article, one row per bon with its summed quantity, oldest bon date
            // first. @art is bound inside the loop below.
            string sql_cde = " select ebc_bc , sum(ebc_qte) as ebc_qte , pers_nom+' '+pers_prenom as Client,bc_date as Date " 
               + " from elem_bon_commande join bon_commande on ebc_bc=bc_id and bc_date_valid is null " 
               + "  and ebc_art=@art " 
               + " join client_credit on bc_cli=cc_id " 
               + " join personne on pers_id=cc_pers " 
               + " group by ebc_bc , " 
               + " pers_nom,pers_prenom , " 
               + "bc_date order by bc_date asc ";
            // Proforma lines for one article whose proforma state is null or not 'V', ordered by
            // arrival, then departure, then invoice date. The state label comes from a left join,
            // so it may be null.
            string sql_proforma = " select ep_qte, pers_nom+' '+pers_prenom as fourn " 
               + "  , pf_date_facture,pf_date_saisie,pf_date_depart,etc_libelle,pf_date_arrivee "
               + " from elem_proforma join " 
               + " proforma_fourn on ep_prof=pf_id  " 
               + "  and (pf_etat is null or pf_etat<>'V') "
               + " and ep_art=@art " 
               + " join fournisseur on fourn_id=pf_fournisseur " 
               + " join personne on pers_id=fourn_pers " 
               + " left join etat_tc on pf_etat=etc_id "
               + " order by pf_date_arrivee,pf_date_depart,pf_date_facture ";

            // Convert.ToDecimal relies on the CASE expressions never returning null for comm, prof
            // and stock.
            foreach( System.Data.DataRow row in table.Rows )
            {
               decimal qte_cde = Convert.ToDecimal(row["comm"]);
               decimal qte_prof = Convert.ToDecimal(row["prof"]);
               decimal qte_stock = Convert.ToDecimal(row["stock"]);
               // Example: comm 10, prof 3, stock 4 gives 10 > 7, so the row is added. In
               // single-article mode the row is added even when comm 5, prof 3, stock 4 fails the
               // test.
               if( qte_cde > qte_prof + qte_stock || artid > 0 )
               {
                  var new_row1 = ultraDataSource1.Rows.Add();
                  new_row1["ID"] = row["ebc_art"];
                  new_row1["ARTICLE"] = row["art_libelle"];
                  new_row1["FAMILLE"] = row["fam_libelle"];
                  new_row1["FOURNISSEUR"] = row["fourn"];
                  new_row1["STOCK"] = qte_stock;
                  new_row1["BONS COMMANDES"] = qte_cde;
                  new_row1["PROFORMA"] = qte_prof;
                  // The shortfall column is filled only when there is a shortfall. With comm 10,
                  // prof 3, stock 4 it is 10 - 3 - 4 = 3. In the 5/3/4 case it stays empty.
                  if( qte_cde > qte_prof + qte_stock )
                  {
                     new_row1["A COMMANDER"] = qte_cde - qte_prof - qte_stock;
                  }

                  // Rebinds @art to the current article before switching the shared command to the
                  // child queries.
                  bd.AjouterParam("@art", row["ebc_art"]);
                  bd.Cmd.CommandText = sql_cde;
                  System.Data.DataTable table2 = new System.Data.DataTable();
                  bd.DataAdapter.SelectCommand = bd.Cmd;
                  bd.DataAdapter.Fill(table2);
                  foreach( System.Data.DataRow row2 in table2.Rows )
                  {
                     var new_row2= new_row1.GetChildRows("commandes").Add();
                     new_row2["Bon"] = row2["ebc_bc"];
                     new_row2["Client"] = row2["Client"];
                     new_row2["Date"] = row2["Date"];
                     new_row2["Quantité"] = row2["ebc_qte"];
                  }
                  // Reuses the parameters already bound for sql_cde, so the proforma query runs
                  // for the same article.
                  bd.Cmd.CommandText = sql_proforma;
                  System.Data.DataTable table3 = new System.Data.DataTable();
                  bd.DataAdapter.SelectCommand = bd.Cmd;
                  bd.DataAdapter.Fill(table3);
                  foreach( System.Data.DataRow row3 in table3.Rows )
                  {
                     var new_row2 = new_row1.GetChildRows("proformas").Add();
                     new_row2["Fournisseur"] = row3["fourn"];
                     new_row2["Date saisie"] = row3["pf_date_saisie"];
                     new_row2["Etat"] = row3["etc_libelle"];
                     new_row2["Date facture"] = row3["pf_date_facture"];
                     new_row2["Date départ"] = row3["pf_date_depart"];
                     new_row2["Date arrivée"] = row3["pf_date_arrivee"];
                     new_row2["Quantité"] = row3["ep_qte"];
                  }
               }
               
            }
            // Nothing matched. At startup the form is disposed without a message; otherwise the
            // user is told that no article to order was found.
            if( ultraDataSource1.Rows.Count == 0 )
            {
               if( demarrage )
               {
                  this.Dispose();
               }
               else
               {
                  System.Windows.Forms.MessageBox.Show("Pas d'article a commander trouvé");
               }
            }
            else
            {
                if(demarrage)
                {
                    this.Show();
                }
            }
            // In single-article mode every child band is expanded, so the bons and proformas show
            // without clicking.
            if(artid > 0 )
            {
               ultraGrid.Rows.ExpandAll(true);
            }
         }

         catch( Exception ex )
         {
            // Every failure, whether in SQL, conversion or data-source filling, is reported
            // through ClassErreur with the current company name and Program.maj. The grid keeps
            // whatever rows were added before the failure.
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
         }
      }

      /// <summary>
      /// Prints the grid as it currently looks, fitted to one page width by the designer setting,
      /// after the user confirms the print dialog.
      /// </summary>
      private void Imprimer()
      {
         try
         {
            ultraGridPrintDocument1.Grid = ultraGrid;
            // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
            // side.
            int margins = 40;
            ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margins;
            ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margins;
            ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margins;
            ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margins;

            // Uses the window title, which in single-article mode is "SUIVI COMMANDES" followed by
            // the article label.
            ultraGridPrintDocument1.DocumentName = this.Text;

            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
            // The leading line breaks move the date and company text below the centred title.
            ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
            ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

            printDialog1.Document = ultraGridPrintDocument1;
            if( printDialog1.ShowDialog() == DialogResult.OK )
            {
               ultraGridPrintDocument1.Print();
            }
         }
         catch( Exception ex )
         {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
         }

      }

      /// <summary>
      /// Exports the grid to an .xlsx file chosen by the user. The proposed file name is derived
      /// from the window title.
      /// </summary>
      private void Excel()
      {
         try
         {
            // A slash in the title, for example in an article label, would be read as a directory
            // separator, so it is replaced by an underscore.
            saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
            if( saveFileDialog1.ShowDialog() == DialogResult.OK )
            {
               // Exports cell values rather than formulas.
               ultraGridExcelExporter1.ExportFormulas = false;
               this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
            }
         }
         catch( Exception ex )
         {
            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
         }
      }

      private void Colonnes()
      {
         try
         {
            STATS.Form_affichage_colonnes frm = new STATS.Form_affichage_colonnes(ultraGrid);
            frm.ShowDialog();
         }
         catch( Exception ex )
         {
             ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
         }
      }

      /// <summary>
      /// KeyPreview is set on the form, so these shortcuts reach this handler even while the grid
      /// has focus. Keys without Ctrl are ignored.
      /// </summary>
      private void Form_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            if( e.Control ) // Ctrl
            {

               if( e.KeyCode == Keys.P )
               { // Ctrl + P

                  Imprimer();
               }
               else
               {
                  if( e.KeyCode == Keys.X )
                  {  // Ctrl + X

                     this.Excel();
                  }
               }
            }
         }
         catch( Exception ex )
         {
             ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
      /// The grid is filled only when the form loads, so the data is not refreshed later in this
      /// code.
      /// </summary>
      private void FormListeArticlesACommander_Load(object sender, EventArgs e)
      {
          Raz();
      }
   }
}

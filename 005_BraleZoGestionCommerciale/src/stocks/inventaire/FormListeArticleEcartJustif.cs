/*
 * Lists each article held in stock at a chosen stock date, alongside its latest inventory count
 * and gap and the purchases, sales and stock corrections between the two dates. On load, Raz fills
 * both date editors from the database and then calls Charger; the OK button calls Charger again
 * with whatever dates the editors hold. Charger runs one SQL query into a DataTable that becomes
 * the grid's data source. It then computes the columns the query does not return (mvt_stock,
 * ps_qte_init, stock_init) row by row. Printing, Excel export and the column chooser all act on
 * the grid as it stands, and the first two reuse the window title that Charger builds.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public partial class FormListeArticleEcartJustif : Form
    {
        #region variables

        /// <summary>
        /// Appended with the current company name to every error passed to ClassErreur.Erreur in
        /// this form.
        /// </summary>
        private const int NumeroVersion = 603;

        #endregion variables

        #region constructeurs

        public FormListeArticleEcartJustif()
        {
            InitializeComponent();

            
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #endregion constructeurs

        #region mes fonctions

        /// <summary>
        /// Sets both dates from the database and then loads the grid. If either lookup comes back
        /// empty, a message is shown and Charger is not called. If only the second lookup fails,
        /// the inventory date has already been replaced while the stock date keeps its previous
        /// value.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bd_tmp = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only inventories with a processing date count. A MAX over no matching rows still
                // returns one row holding NULL, so the check below tests for DBNull as well as for
                // an empty table.
                bd_tmp.Cmd.CommandText = "select max(inv_date) as date_inv from inventaire where inv_date_traitement is not null ";
                DataTable dt = new DataTable();
                bd_tmp.DataAdapter.SelectCommand = bd_tmp.Cmd;
                bd_tmp.DataAdapter.Fill(dt);
                if(dt.Rows.Count==0 || dt.Rows[0]["date_inv"] == DBNull.Value)
                {
                    MessageBox.Show("pas d'inventaire trouvé");
                    return;
                }

                DateTime dernier_inv = Convert.ToDateTime(dt.Rows[0]["date_inv"]);
                date_inventaire__ultraDateTimeEditor1.DateTime = dernier_inv;

                // Takes the latest period end strictly before now among periods whose closing flag
                // is NULL or anything other than 'O'. The same command object is reused, so its
                // text and parameter are replaced before this second fill.
                bd_tmp.Cmd.CommandText = "select max(ec_fin) as date_fin from exercice_comptable  where (ec_cloture is null or ec_cloture<>'O') and ec_fin<@today ";
                bd_tmp.AjouterParam("@today", DateTime.Now);
                DataTable dt2 = new DataTable();
                bd_tmp.DataAdapter.SelectCommand = bd_tmp.Cmd;
                bd_tmp.DataAdapter.Fill(dt2);
                if (dt2.Rows.Count == 0 || dt2.Rows[0]["date_fin"] == DBNull.Value)
                {
                    MessageBox.Show("pas d'exercice comptable trouvé");
                    return;
                }

                DateTime dernier_ex = Convert.ToDateTime(dt2.Rows[0]["date_fin"]);
                date_stock_ultraDateTimeEditor2.DateTime = dernier_ex;

                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        private void Charger()
        {
            try
            {
                // The title later names the print document and the Excel file. ToShortDateString
                // follows the current culture, so its separators can vary.
                this.Text = "LISTE ARTICLES AU " + date_stock_ultraDateTimeEditor2.DateTime.Date.ToShortDateString() + " inventaire au "
                    + date_inventaire__ultraDateTimeEditor1.DateTime.Date.ToShortDateString();

                // The grid headers carry the dates in use, so a printout or export states the
                // period it covers.
                ultraGrid.DisplayLayout.Bands[0].Columns["ps_qte_init"].Header.Caption = "Stock initial au " + date_stock_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();
                ultraGrid.DisplayLayout.Bands[0].Columns["ps_qte"].Header.Caption = "Stock corrigé au " + date_stock_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();

                ultraGrid.DisplayLayout.Bands[0].Columns["stock_inv"].Header.Caption = "Inventaire au " + date_inventaire__ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                ultraGrid.DisplayLayout.Bands[0].Columns["stock_init"].Header.Caption ="Stock théorique au "+ date_inventaire__ultraDateTimeEditor1.DateTime.Date.ToShortDateString();


                ultraGrid.DisplayLayout.Bands[0].Columns["ps_valeur"].Header.Caption = "Valeur Stock au " + date_stock_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@date_stock", date_stock_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@date_inv_deb", date_inventaire__ultraDateTimeEditor1.DateTime.Date);


                // Each upper bound is the next day used with a strict '<', or '<=' for cash
                // sessions, so the whole chosen day is included whatever its time part. With stock
                // date D and inventory date I, purchases, delivery notes and corrections count
                // when dated after D and before I+1, and sales count for cash sessions whose end
                // falls after D+1 and up to I+1.
                DateTime date_stock_plus_un = date_stock_ultraDateTimeEditor2.DateTime.Date.AddDays(1);
                DateTime date_inv_plus_un = date_inventaire__ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                bd.AjouterParam("@date_caisse_deb", date_stock_plus_un);
                bd.AjouterParam("@date_caisse_fin", date_inv_plus_un);
                bd.AjouterParam("@date_inv_fin", date_inv_plus_un);

                // Only articles with a position_stock row at the stock date whose ps_qte and
                // ps_valeur are both nonzero are returned, one row per article after grouping. ref
                // is the reference with the smallest ra_id. PU is total value over total quantity
                // rounded to 3 decimals, or art_pruht when that quantity is 0; for example 150
                // over 12 gives 12.500. stock_inv comes from the highest inv_id inventory in the
                // inventory-day window that contains the article, and ecart is its counted minus
                // theoretical quantity. In achats, purchase lines with fa_doc 'A' count negatively
                // and only delivery notes with bl_saisi 'O' are added.
                bd.Cmd.CommandText = "select distinct art_id as id,(select ra_ref from ref_article where ra_art=art_id and ra_id in (select min (ra_id) from ref_article where ra_art=art_id)) as ref , art_libelle as libelle ,art_capacite as capa,art_unite as unite ,art_famille,fam_libelle  as famille " +
                    ",(select sum(ps_qte) from position_stock where ps_art=art_id and ps_date=@date_stock) as ps_qte " +
                    " ,(select sum(ps_valeur) from position_stock where ps_art=art_id and ps_date=@date_stock)  as ps_valeur " +
                " ,case when sum(ps_qte)<>0 then round(sum(ps_valeur)/sum(ps_qte),3) else  art_pruht  end as PU " +

                " ,(select ev_qte_re from elem_inventaire where ev_art=art_id and ev_id in (select max(inv_id) from inventaire join elem_inventaire on ev_id=inv_id and ev_art=art_id where inv_date>=@date_inv_deb and inv_date<@date_inv_fin)) as stock_inv " +
                " ,(select ev_qte_re-ev_qte_th from elem_inventaire where ev_art=art_id and ev_id in (select max(inv_id) from inventaire join elem_inventaire on ev_id=inv_id and ev_art=art_id " +
                "  where inv_date>=@date_inv_deb and inv_date<@date_inv_fin)) as ecart " +


                ", (select "+
"  case when sum(ea_qte) is null then 0 else sum( case when fa_doc='A' then -ea_qte else ea_qte end)   end " +
" from elem_achat join facture_achat on ea_fac=fa_id "+
   " and  ea_art=art_id and "+
   " fa_enregistrement>1000 and "+
   " fa_date_facture>@date_stock and fa_date_facture<@date_inv_fin "+
   " ) "+
   " + "+
   " ( "+
   " select case when sum(eb_qte) is null then 0 else sum(eb_qte) end  from elem_bon where eb_art=art_id and "+
   "   eb_bon in "+
   " ( "+
   " select bl_id from bon_livraison where bl_date_bon>@date_stock and bl_date_bon<@date_inv_fin and bl_saisi='O'  "+
    ") "+
    "  )  as achats " +



    " , " +
     " ( select sum(v_qte) from vente where v_art=art_id " +
      "   and v_caisse in (select cais_id from caisse where cais_fin>@date_caisse_deb and cais_fin<=@date_caisse_fin ) " +
    " ) as ventes " +

    " , " +
     " ( select case when sum(msa_qte) is null then 0 else sum(msa_qte) end  from modif_stock_article " +
     " where msa_art=art_id " +
     " and msa_date_appli>@date_stock and msa_date_appli<@date_inv_fin " +
     " ) as rectifs " +
                

" from article "+
  " join famille on art_famille=fam_id "+
  " join position_stock on ps_art=art_id and ps_date=@date_stock "+

" where ps_qte<>0 and ps_valeur<>0  "+

" group by  "+

   " art_id,art_libelle,art_capacite,art_unite,art_famille,fam_libelle,art_pruht  " +

   
  " order by art_famille,art_libelle, art_id asc ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtArticle = new DataTable();
                bd.DataAdapter.Fill(dtArticle);
                // Replaces the bound source, so the grid rows below are the freshly loaded
                // articles.
                ultraGrid.DataSource = dtArticle;

                // Nulls count as zero here; ventes in particular is NULL when no matching sale
                // exists. The net movement is achats minus ventes plus rectifs, so 10 bought, 7
                // sold and a correction of -1 give 2.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    
                    decimal mvt = 0;
                    if (row.Cells["achats"].Value!=null && row.Cells["achats"].Value != DBNull.Value)
                    {
                        mvt += Convert.ToDecimal(row.Cells["achats"].Value);
                    }

                    if (row.Cells["ventes"].Value != null && row.Cells["ventes"].Value != DBNull.Value)
                    {
                        mvt -= Convert.ToDecimal(row.Cells["ventes"].Value);
                    }

                    if (row.Cells["rectifs"].Value != null && row.Cells["rectifs"].Value != DBNull.Value)
                    {
                        mvt += Convert.ToDecimal(row.Cells["rectifs"].Value);
                    }

                    row.Cells["mvt_stock"].Value = mvt;

                    decimal ecart = 0;
                    if (row.Cells["ecart"].Value != null && row.Cells["ecart"].Value != DBNull.Value)
                    {
                        ecart = Convert.ToDecimal(row.Cells["ecart"].Value);
                      
                    }

                    // Backs the inventory gap out of the stock quantity. With ps_qte 20 and ecart
                    // -3, ps_qte_init becomes 23; with no inventory line, ecart stays 0 and
                    // ps_qte_init equals ps_qte.
                    if (row.Cells["ps_qte"].Value != null && row.Cells["ps_qte"].Value != DBNull.Value)
                    {
                        row.Cells["ps_qte_init"].Value = Convert.ToDecimal(row.Cells["ps_qte"].Value) - ecart;
                    }

                    // Because ecart is ev_qte_re minus ev_qte_th, stock_inv minus ecart gives back
                    // the theoretical quantity ev_qte_th. For example, 17 counted with ecart -3
                    // gives 20.
                    if (row.Cells["stock_inv"].Value != null && row.Cells["stock_inv"].Value != DBNull.Value)
                    {
                        row.Cells["stock_init"].Value = Convert.ToDecimal(row.Cells["stock_inv"].Value) - ecart;
                    }
                }


                


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        /// <summary>
        /// Opens a connection and a transaction, runs ChargerUtilCour for the current user id
        /// inside it, and commits. It returns true only after the commit and the success message. A
        /// DbException rolls the transaction back and any other exception is only logged; both
        /// return false. The finally block closes the connection on every path.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Margins of 40 are in hundredths of an inch for System.Drawing.Printing page settings.
        /// Combined with FitWidthToPages = 1 from the designer, all visible columns are scaled to
        /// one page wide. Nothing prints unless the print dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;



                ultraGridPrintDocument1.DocumentName = this.Text.Trim();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the side header texts below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";



                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        private void Excel()
        {
            try
            {
                // Each '/' in the title, as produced by short dates in cultures that use slashes,
                // becomes '_' because '/' cannot appear in a file name. The export is written only
                // if the save dialog returns OK.
                saveFileDialog1.FileName = this.Text.Replace("/", "_").Trim() + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        private void Colonnes()
        {
            try
            {
                // Shown modally on this grid, so column visibility changes apply before control
                // returns.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        #endregion mes fonctions

        #region evenements

        /// <summary>
        /// KeyPreview is enabled in the designer, so Ctrl+P and Ctrl+X reach this handler even
        /// while a child control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) { Imprimer(); }
                    else if (e.KeyCode == Keys.X) { Excel(); }
                    else if (e.KeyCode == Keys.N) { }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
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
        /// Both date editors share this handler, so Return moves focus to the next control the way
        /// Tab does.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) { SendKeys.Send("{TAB}"); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + NumeroVersion);
            }
        }

        /// <summary>
        /// Selecting the whole text on entry lets typing replace the date; any exception here is
        /// ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception) { }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the OK button beside the date editors; it only reloads the grid with the dates
        /// currently entered.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Raz sets the dates from the database before the first load, so the designer's default
        /// dates are shown only when a lookup finds nothing.
        /// </summary>
        private void FormListeArticleEcartJustif_Load(object sender, EventArgs e)
        {
            
           
            Raz();
          
            
        }

        private void UltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void UltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        #endregion evenements

        
    }
}

/*
 * Shows the articles returned by the stock_article_avec_ref query in a grid, lets the user print
 * or export them, and offers two database repairs. The grid is filled once on Load.
 * supprimer_stock deletes every stock and position row carrying a ref, then walks that grid row by
 * row and rewrites each article's cost and stock value, plus the cost on its sales and positions,
 * all in one transaction. supprimer_vente_ref clears the ref on all sales in a single statement
 * without a transaction. Errors in every action are passed to ClassErreur with the current company
 * name and Program.maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_anomalie_stock_avec_ref : Form
    {
        public Form_anomalie_stock_avec_ref()
        {
            InitializeComponent();
            // Applies the shared colour scheme to the controls created by InitializeComponent, so
            // it must stay after that call.
            Class_var.Appliquer_couleur(this);
        }
        //---------------------------------------
        
        //-------------------------------------------------
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side header texts below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing only runs when the user confirms the dialog; cancelling returns
                    // silently.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                }

                return;
            }
            catch (Exception exp_err)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp_err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }
        //-------------------------------------------------
        private void Excel()
        {
            try
            {
                // The default file name is the window title with slashes replaced, since "/"
                // cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values, not as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

                return;
            }
            catch (Exception exp_err)
            {
                //comportement en cas d'erreur
                BraleZo.RecupErreur.ClassErreur.Erreur(exp_err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }
        
        //-------------------------------------------------
        private void supprimer_stock()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()); ;
            try
            {
                bd.Cmd.Connection.Open();
                // Everything up to Commit runs in one transaction, so the deletions and the
                // per-article updates are either all applied or all rolled back on any exception.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Passes the current user id to ClassBD.ChargerUtilCour on the same transaction
                // before any change is made.
                ClassBD.ChargerUtilCour(bd, Class_user._id);



                // These deletions must run before the loop, so that the sum below only counts
                // stock rows whose sa_ref is null.
                bd.Cmd.CommandText = "delete from stock_article where sa_ref is not null";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "delete from position_stock where ps_ref is not null";
                bd.Cmd.ExecuteNonQuery();



                // The parameters are added once with null values and only their values change per
                // row, while the command text is swapped for each statement.
                bd.AjouterParam("@art_id", DBNull.Value);
                bd.AjouterParam("@pruht", DBNull.Value);
                bd.AjouterParam("@val", DBNull.Value);

                // Rows come from the grid as filled on Load, one pass per article shown.
                Int32 nb_lig = ultraGrid.Rows.Count;
                for (Int32 i = 0; i < nb_lig; i++)
                {
                    bd.Cmd.Parameters["@art_id"].Value=ultraGrid.Rows[i].Cells["art_id"].Value;
                    bd.Cmd.Parameters["@pruht"].Value= ultraGrid.Rows[i].Cells["art_puaht"].Value;

                    bd.Cmd.CommandText = "select sum(sa_qte) as qte from stock_article where sa_art=@art_id";                    
                    object qte = bd.Cmd.ExecuteScalar();
                    // A null sum, meaning no stock rows are left for the article, counts as 0.
                    // Example: a remaining quantity of 3 and an art_puaht of 1.255 give 3.765,
                    // which rounds to 3.77; midpoints round away from zero.
                    Decimal val = Math.Round(((qte == null || qte == DBNull.Value ? 0m : Convert.ToDecimal(qte)) * Convert.ToDecimal(ultraGrid.Rows[i].Cells["art_puaht"].Value)), 2, MidpointRounding.AwayFromZero); 
                    bd.Cmd.Parameters["@val"].Value = val;

                    // art_pruht takes the grid's art_puaht value, and that same value drives the
                    // sale and position updates below.
                    bd.Cmd.CommandText = "update article set art_pruht=@pruht,art_valeur_stk=@val where art_id=@art_id ";
                    bd.Cmd.ExecuteNonQuery();

                    // Each sale's cost becomes the unit price times the sale quantity.
                    bd.Cmd.CommandText = "update vente set v_pruht=@pruht*v_qte where v_art=@art_id ";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "update position_stock set ps_valeur=ps_qte*@pruht where ps_art=@art_id ";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                System.Windows.Forms.MessageBox.Show("Suppression et modifactions effectuées avec succès!");
                return;
            }
            catch (Exception exp_err)
            {
                // Trans is still null if the failure came before BeginTransaction, for example
                // when the connection failed to open.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                //comportement en cas d'erreur
                BraleZo.RecupErreur.ClassErreur.Erreur(exp_err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }

            finally
            {
                bd.Cmd.Connection.Close();
            }
           
        }
        //-------------------------------------------------
        private void supprimer_vente_ref()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Sets v_ref to null on every sale that has one; the sale rows themselves are
                // kept.
                bd.Cmd.CommandText = "update vente set v_ref=null where v_ref is not null";
                bd.Cmd.Connection.Open();
                // nb is the number of sales changed, and it is reported to the user.
                Int32 nb =bd.Cmd.ExecuteNonQuery();
                System.Windows.Forms.MessageBox.Show("Modifications "+ nb.ToString() +" ventes effectuées avec succès!");
                return;
            }
            catch (Exception exp_err)
            {          
                //comportement en cas d'erreur
                BraleZo.RecupErreur.ClassErreur.Erreur(exp_err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }

            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        //-------------------------------------------------
        private void Form_anomalie_stock_avec_ref_Load(object sender, EventArgs e)
        {
            // Loads the grid's data when the form opens; ClearBeforeFill empties the table first.
            this.stock_article_avec_refTableAdapter.Fill(this.dataSet_stock.stock_article_avec_ref);
        }

        /// <summary>
        /// The toolbar handlers only forward to the private actions above.
        /// </summary>
        private void suppr_sa_toolStripButton1_Click(object sender, EventArgs e)
        {
            supprimer_stock();
        }

        private void suppr_vente_toolstrip_Click(object sender, EventArgs e)
        {
            supprimer_vente_ref();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}

/*
 * Edits the maximum quantity per article for one chosen stock, listing the articles either by
 * family or by rayon. Loading the form calls raz, which fills the family, rayon and stock lists
 * and clears the family and rayon choices. Each load button refills art_rayon_max for the chosen
 * stock and that family or rayon, and records the stock in _stock. In the grid only MAX is
 * editable. Saving walks the grid rows in one transaction, writing or deleting max_rayon_art rows
 * keyed on article and _stock; printing and Excel export reuse the grid, and KeyPreview lets
 * Ctrl+P, Ctrl+X and Ctrl+S reach the same methods.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Data.OleDb;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_stock_max_rayon : Form
    {
        /// <summary>
        /// _stock is what Enregistrer writes with; it changes only when a family or rayon is
        /// loaded, so saving uses the stock of the last load, not the one the combo shows now.
        /// </summary>
        int _fam, _stock, _rayon;
        public Form_stock_max_rayon()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on controls that must already exist.
            Class_var.Appliquer_couleur(this);
            
        }
        void raz()
        {
            try
            {
                // Sets _stock back to 0, so a save before any load writes with stock id 0.
                _fam = 0; _stock = 0; _rayon = 0;
                rayon1TableAdapter.Fill(dataSet_article.rayon1);
                familleTableAdapter.Fill(gestion_comm.famille);
                stockTableAdapter.FillBySANSTOUT(dataSet_stock.stock);

                

                this.ActiveControl = fam_comboBox1;
                // Clearing after the fills leaves family and rayon empty until the user picks; the
                // stock combo is not cleared here.
                fam_comboBox1.SelectedItem = null;
                rayon_comboBox1.SelectedItem = null;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void charger_famille()
        {
            try
            {
                // A null SelectedValue converts to 0; the unchecked (short) cast later wraps ids
                // above 32767, while Convert.ToInt16 on the family id throws OverflowException
                // instead.
                _stock = Convert.ToInt32(stk_comboBox2.SelectedValue);
                // ClearBeforeFill is true, so this replaces the grid rows and drops any unsaved
                // MAX edits.
                art_rayon_maxTableAdapter.Fill_by_fam_stock(dataSet_stock.art_rayon_max, (short)_stock,Convert.ToInt16(fam_comboBox1.SelectedValue));
                ultraGroupBox2.Text = "FAMILLE : "+fam_comboBox1.Text + " stock : "+stk_comboBox2.Text;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void charger_rayon()
        {
            try
            {
                _stock = Convert.ToInt32(stk_comboBox2.SelectedValue);
                // Same as charger_famille but filtered by rayon; it also replaces unsaved edits.
                art_rayon_maxTableAdapter.FillBy_rayon_stock(dataSet_stock.art_rayon_max, (short)_stock,Convert.ToInt16(rayon_comboBox1.SelectedValue));
                ultraGroupBox2.Text = "RAYON : " + rayon_comboBox1.Text + " stock : " + stk_comboBox2.Text;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
       
        void Imprimer()
        {
            try
            {
                // With an empty grid nothing is printed and no message is shown.
                if (ultraGrid.Rows.Count > 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int m = 40; //marge
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines start the left and right header text two lines
                    // below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // Slashes are not allowed in file names; with the title "STOCK MAXIMUM PAR RAYON"
                // the default name is "STOCK MAXIMUM PAR RAYON.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        public bool Enregistrer()
        {
            // Created outside the try so the catch blocks and finally can reach its connection.
            ClassBD x = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes the cell still being edited into the data source so the loop reads its
                // value.
                this.ultraGrid.UpdateData();
                
                x.Cmd.Connection.Open();
                x.Trans = x.Cmd.Connection.BeginTransaction();
                x.Cmd.Transaction = x.Trans;

                // Runs on the same connection and transaction before any write.
                ClassBD.ChargerUtilCour(x, Class_user._id);
                

                // Inserts the pair (article, stock) if absent, else updates its max.
                string req1 = " if not exists (select mra_art from max_rayon_art where mra_art=@art and mra_stock=@stk) " +
                                " insert into max_rayon_art (mra_art,mra_max,mra_stock) values (@art,@max,@stk) " +
                                " else update max_rayon_art set mra_max=@max where mra_art=@art and mra_stock=@stk ";

                string req2 = "delete from max_rayon_art where mra_art=@art and mra_stock=@stk";


                // The parameters are added once and only their values change per row; @stk stays
                // _stock for every row.
                x.AjouterParam("@art", DBNull.Value );
                x.AjouterParam("@stk", _stock);
                x.AjouterParam("@max",DBNull.Value);
               
                foreach (UltraGridRow row in ultraGrid.Rows)
                {

                    x.Cmd.Parameters["@art"].Value =Convert.ToInt32( row.Cells["art_id"].Value);
                    // An empty MAX removes the article's row for this stock instead of storing a
                    // null.
                    if (row.Cells["mra_max"].Value ==null  ||(row.Cells["mra_max"].Value == DBNull.Value))
                    {
                        x.Cmd.CommandText = req2;
                        
                    }
                    else
                    {
                        // For example, article 7 with MAX 12 inserts (7, 12, _stock) or sets the
                        // existing row's max to 12.
                        x.Cmd.Parameters["@max"].Value = Convert.ToInt32(row.Cells["mra_max"].Value);
                        x.Cmd.CommandText = req1;
                    }
                    // A database error on any row goes to the DbException handler, which rolls
                    // back every earlier row of this save.
                    x.Cmd.ExecuteNonQuery();
                }
                

                x.Trans.Commit();
                x.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                // Exceptions that are not DbException go to the generic handler below, which does
                // not call Rollback.
                if (x.Trans != null)
                    x.Trans.Rollback();
                x.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                // Also runs after the closes above; calling Close on a connection that is already
                // closed is allowed.
                x.Cmd.Connection.Close();
            }
        }
        
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The bool returned by Enregistrer is ignored here and by the toolbar button.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) // ctrl + p pour imprimer
                        Imprimer();
                    else if (e.KeyCode == Keys.X) // ctrl + x pour excel
                        Excel();
                    else if (e.KeyCode == Keys.S) // ctrl + s pour enregistrer
                        Enregistrer();

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
       

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        
        
       
       
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_famille();
        }

        private void Form_stock_max_rayon_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void rayon_valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_rayon();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Cancels every delete, so rows leave the grid only when it is reloaded.
            MessageBox.Show("Vous ne pouvez pas supprimer de lignes");
            e.Cancel = true;
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the next cell as Tab would.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ultraGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            try
            {
                if (!e.Cell.CanEnterEditMode)
                {

                    // Read-only cells are skipped by sending Tab, so keyboard movement lands on
                    // editable cells such as MAX.
                    SendKeys.Send("{tab}");

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        
    }
}

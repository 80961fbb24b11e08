/*
 * Lists the articles held in the stock_min table in a grid and offers printing, Excel export and,
 * for some users, resetting the minimum stock of the selected articles to zero. On load, Raz fills
 * the table; if no rows come back, the form disposes itself. Toolbar clicks and Ctrl shortcuts
 * lead to Imprimer and Excel. The reset button goes through SupprimerSel, which checks the
 * selection and asks for confirmation before Enregistrer writes all changes in one transaction.
 * Caught errors go to ClassErreur, tagged with the current company name and the assembly revision.
 */
using BraleZo.RecupErreur;
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_alerte_stock_min : Form
    {
        public Form_alerte_stock_min()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Only users with _niveau below 4 see the reset button; for example, level 3 shows it
            // and level 4 keeps it hidden.
            if (BraleZo.Utilisateur.Class_user._niveau < 4)
            {
                suppr_toolStripButton1.Visible = true;
            }
            else
            {
                suppr_toolStripButton1.Visible = false;
            }


        }

        private void Raz()
        {
            try
            {
                // The adapter has ClearBeforeFill set, so each fill replaces the table's rows
                // instead of appending to them.
                this.stock_minTableAdapter.Fill(this.dataSet_article.stock_min);

                // With nothing to alert on, the form disposes itself during Load and never stays
                // open empty.
                if (dataSet_article.stock_min.Rows.Count == 0)
                {
                    this.Dispose();
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }
        }

        private void Imprimer()
        {
            try
            {

                // An empty grid skips the print dialog entirely.
                if (ultraGrid.Rows.Count != 0)
                {
                    // The same 40 is used for all four margins, in hundredths of an inch as with
                    // System.Drawing.Printing margins.
                    int marge = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                }

            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }

        }

        private void Excel()
        {
            try
            {

                // Slashes are replaced because they cannot appear in a file name; for example,
                // "STOCKS MINI" gives "STOCKS MINI.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }


            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }

        }

        private void SupprimerSel()
        {
            try
            {

                // The reset acts on highlighted grid rows, so an empty selection stops here with a
                // message.
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner des lignes !");
                    return;
                }

                // Only a Yes answer reaches Enregistrer, which shows its own success message.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les stocks mini pour le lsignes sélectionnées ?", "CONFIRMATION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Enregistrer();
                }

             

            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }

        }

        /// <summary>
        /// Opens a connection and transaction, runs ChargerUtilCour with the current user id, then
        /// sets art_stock_min to 0 for each selected row's art_id. It commits only after every row
        /// has been updated, so a database error rolls back all of them. It returns true after the
        /// commit and false on any caught exception. The finally block closes the connection on
        /// every path.
        /// </summary>
        public  bool Enregistrer()
        {
            ClassBD bd = new ClassBD ( Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;


                // This call runs on the same command and transaction, before any update.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                bd.Cmd.CommandText = " update article set art_stock_min=0 where art_id=@id";

                foreach (UltraGridRow Row in ultraGrid.Selected.Rows)
                {
                    bd.AjouterParam("@id", Row.Cells["art_id"].Value);
                    bd.Cmd.ExecuteNonQuery();
                }


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;

            }

            catch (System.Data.Common.DbException Err)
            {
                // Trans is still null when the failure happens before BeginTransaction, so there
                // is nothing to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
                return false;
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }


        private void Form_alerte_stock_min_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts reach it even while the grid has focus;
        /// Ctrl+Escape closes the form.
        /// </summary>
        private void Form_alerte_stock_min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        this.Dispose();
                    }

                }

            }

            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision);
            }

        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            SupprimerSel();
        }
    }
}

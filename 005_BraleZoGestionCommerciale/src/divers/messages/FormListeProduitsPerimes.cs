/*
 * Lists the active articles that have stock lots expiring on or before a chosen date and still
 * hold a positive quantity. On Load, Raz sets the date to today and calls Charger, which fills the
 * grid from SQL and puts the date in the form title. The OK button and the Return key in the date
 * editor call Charger again. Printing and Excel export both work on the grid as it is shown and
 * reuse the title that Charger set. Every failure is passed to ClassErreur along with the current
 * company name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.GestionCommerciale.STATS;

using BraleZo.ComptaPaye;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.divers.messages
{
    public partial class FormListeProduitsPerimes : Form
    {
        /// <summary>
        /// Set once by the constructor and read only by Raz.
        /// </summary>
        bool auto = false;
        /// <param name="auto">si auto vrai on ferme la fenêtre..s'il n'ya aucune ligne!</param>
        public FormListeProduitsPerimes(bool auto)
        {
            InitializeComponent();
            this.auto=auto;
            // Runs after InitializeComponent so that the controls it colours already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                // Resetting the date before loading means the first list covers everything expired
                // up to today.
                this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                this.Charger();
                this.ActiveControl = fin_ultraDateTimeEditor1;
                // Runs during Load, so in auto mode an empty result closes the form before the
                // user ever sees it.
                if (this.auto)
                    if (this.ultraGrid.Rows.Count == 0)
                        this.Close();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
            
          
        }

        /// <summary>
        /// Rebuilds the grid from scratch each time it is called. It returns false after logging a
        /// failure; in that case the title already shows the new date but the grid keeps its
        /// previous rows.
        /// </summary>
        public bool Charger()
        {
            ClassBD bd = new ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(),
               Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
            try
            {
                this.Text = "Produits périmés au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // Only the date part is passed, and the query uses adl_date<=@date, so lots
                // expiring on the chosen day itself are included.
                bd.AjouterParam("@date", fin_ultraDateTimeEditor1.DateTime.Date);
                // For each article and expiry date, the remaining quantity is purchases minus
                // sales for that date minus quantities on orders not yet validated (bc_date_valid
                // null); the null checks make missing sales or orders count as 0. Example: 10
                // bought, 3 sold and 2 on an open order gives 5, so the row shows; 10, 6 and 4
                // gives 0, and HAVING drops it. Articles whose art_actif is 'N' are excluded,
                // while null counts as active. ref is whichever single ra_ref the server returns
                // first.
                bd.Cmd.CommandText = "select art_id,art_libelle " +
                    " ,(select top 1 ra_ref from ref_article where ra_art=art_id) as ref " +
                   " , adl_date " +
                   " , ( " +
                   " sum (adl_qte) " +
                " - (select case when sum(vdl_qte) is null then 0 else sum(vdl_qte) end from vente_date_limite where vdl_art=adl_art and vdl_date=adl_date) " +
                    "    - (select case when sum(cdl_qte) is null then 0 else sum(cdl_qte) end from commande_date_limite where cdl_art=adl_art and cdl_date=adl_date and cdl_bc in (select bc_id from bon_commande where bc_date_valid is null ) ) " +
                    "    ) as qte " +
                    "from achat_date_limite  " + "join article on adl_art=art_id" +
                    " and adl_date<=@date " +
                    " and (art_actif is null or art_actif<>'N')" +
                    " group by art_id,adl_art,art_libelle,adl_date " +
                    " having  " +
                    " ( " +
                    " sum (adl_qte) " +
                " - (select case when sum(vdl_qte) is null then 0 else sum(vdl_qte) end from vente_date_limite where vdl_art=adl_art and vdl_date=adl_date) " +
                    "    - (select case when sum(cdl_qte) is null then 0 else sum(cdl_qte) end from commande_date_limite where cdl_art=adl_art and cdl_date=adl_date and cdl_bc in (select bc_id from bon_commande where bc_date_valid is null ) ) " +
                    "    ) >0 ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Binding the new DataTable replaces the designer's ultraDataSource1 as the grid's
                // source.
                this.ultraGrid.DataSource = dt;
                return true;
            }
            catch (System.Data.Common.DbException exb)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exb.ToString(), Class_societe._nom_courant+" "
                    + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
                return false;
            }
        }

        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = ultraGrid;
                // Sets a 40-unit margin on all four sides.
                int marg = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                // The centred header reuses the title set by Charger, so the printout names the
                // date that was queried.
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the side texts below the centred title line.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\n" +
                    "édité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant
                    + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Short dates can contain '/', which a file name cannot hold. For example,
                // "Produits périmés au 10/04/2017" becomes "Produits périmés au 10_04_2017.xlsx".
                // No other character is replaced.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    // Exports the grid's current rows, so any filters or sorting applied in the
                    // grid carry over into the file.
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
        }

        private void Colonnes()
        {
            try
            {
                // Opens a modal dialog that receives the grid itself, so any changes it makes
                // apply directly to this grid.
                Form_affichage_colonnes afc = new Form_affichage_colonnes(this.ultraGrid);
                afc.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
        }

        /// <summary>
        /// Because the form has KeyPreview set, these shortcuts work whichever control has focus.
        /// Ctrl+P and Ctrl+X match the labels shown on the toolbar buttons.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        this.Imprimer();
                    else if (e.KeyCode == Keys.X)
                        this.Excel();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Return reloads the list with the typed date, so the user does not have to click
                // OK.
                if (e.KeyCode == Keys.Return)
                {
                    this.Charger();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "
                    + Program.maj);
            }
        }

        /// <summary>
        /// Selecting the whole date on entry lets typing replace it; any failure here is silently
        /// ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }

      
        /// <summary>
        /// Load runs after the constructor has set auto, which Raz needs in order to decide whether
        /// to close.
        /// </summary>
        private void FormListeProduitsPerimes_Load(object sender, EventArgs e)
        {
            this.Raz();
        }
    }
}

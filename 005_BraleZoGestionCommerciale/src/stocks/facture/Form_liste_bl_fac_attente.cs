/*
 * Lists supplier delivery notes and invoices waiting in bl_fac_attente, each with its line items,
 * in a two-level grid where the user can pick one or delete one. On Load, Charger reads every
 * header with its line and unrecognised-line counts, then all line rows in one query, and builds
 * parent and child rows in ultraDataSource1. It also checks each unknown reference again against
 * ref_article. A double-click runs Selectionner, which copies the chosen header into the public
 * fields and closes the form with OK. Supprimer removes a header and its lines in one transaction;
 * printing and Excel export work from the toolbar or from Ctrl+P and Ctrl+X.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_liste_bl_fac_attente : Form
    {
        /// <summary>
        /// IdSel and the bfa_ fields below are written only by Selectionner, so they keep their
        /// defaults until a row is picked. Selectionner always sets bfa_total_ht and bfa_total_tva
        /// to 0 and never reads them from the grid.
        /// </summary>
        public int IdSel ;
        public int bfa_fournisseur;
        public DateTime bfa_date;
        public decimal bfa_total_ht;
        public decimal bfa_total_tva;
        /// <summary>
        /// Starts empty and is replaced with the REF cell text of the picked header.
        /// </summary>
        public string bfa_ref_fac = "";
        public Form_liste_bl_fac_attente()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {

        }
        /// <summary>
        /// Fills the data source once, so calling it again would append duplicate rows. Any failure
        /// is caught and reported through ClassErreur, which leaves the grid partly filled.
        /// </summary>
        private void Charger()
        {
            try
            {
                ClassBD BD_util;
                DataTable Table_liste ;
                DataTable elems;
                
                BD_util = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The two correlated subqueries count, for each header, all its lines and the
                // lines with a null ebfa_art. Ordering by date then id keeps headers with the same
                // date in a fixed order.
                BD_util.Cmd.CommandText = "select bfa_id,bfa_fournisseur,bfa_fournisseur_libelle,bfa_date,bfa_total_ht,bfa_total_tva,bfa_doc," +
                                        "  bfa_util,bfa_ref_fac,bfa_enregistrement,bfa_remarque " +
                                        "  ,(select count(1) from  elem_bl_fac_attente where ebfa_blfac=bfa_id ) as nb_lignes " +
                                        "  ,(select count(1) from  elem_bl_fac_attente where ebfa_blfac=bfa_id and ebfa_art is null ) as inconnus " +
                                        "  from bl_fac_attente " +
                                        " order by bfa_date , bfa_id ";

                BD_util.DataAdapter.SelectCommand = BD_util.Cmd;
                Table_liste  = new DataTable();
                BD_util.DataAdapter.Fill(Table_liste);
                // All lines are loaded in one query and split per header in memory with
                // DataTable.Select, which avoids one query per header.
                BD_util.Cmd.CommandText = "select  * from elem_bl_fac_attente " +
                                        " order by  ebfa_blfac,ebfa_ligne";
                elems = new DataTable();
                BD_util.DataAdapter.SelectCommand = BD_util.Cmd;
                BD_util.DataAdapter.Fill(elems);
                foreach (DataRow drv in Table_liste .Rows)
                {
                    UltraDataRow Row;
                    // The keys used on Row are the parent band columns declared on
                    // ultraDataSource1, so a rename in one place must be mirrored in the other.
                    Row = ultraDataSource1.Rows.Add();
                    Row["DATE"] = drv["bfa_date"];
                    Row["ID"] = drv["bfa_id"];
                    Row["FOURNISSEUR"] = drv["bfa_fournisseur_libelle"];
                    Row["NB LIGNES"] = drv["nb_lignes"];
                    Row["INCONNUS"] = drv["inconnus"];
                    Row["Remarques"] = drv["bfa_remarque"];
                    Row["fourn_id"] = drv["bfa_fournisseur"];
                    Row["REF"] = drv["bfa_ref_fac"];
                    UltraDataRowsCollection rows;
                    // Index 0 is the only child band, "Band 1", which holds the lines of this
                    // header.
                    rows = Row.GetChildRows(0);
                    // The filter is built from the header id, so header 12 gives "ebfa_blfac=12",
                    // and the rows come back sorted by ebfa_ligne.
                    foreach (DataRow elem in elems.Select("ebfa_blfac=" + drv["bfa_id"], "ebfa_ligne"))
                    {
                        Infragistics.Win.UltraWinDataSource.UltraDataRow sub_row;
                        sub_row = rows.Add();
                        sub_row["LIGNE"] = elem["ebfa_ligne"];
                        sub_row["ART_ID"] = elem["ebfa_art"];
                        sub_row["REF"] = elem["ebfa_ref"];
                        sub_row["LIBELLE"] = elem["ebfa_libelle"];
                        sub_row["QTE"] = elem["ebfa_qte"];
                        // A null ebfa_art turns into an empty string through ToString. This is the
                        // same condition the inconnus subquery counts, so each line that matches
                        // here was already counted once.
                        if (elem["ebfa_art"].ToString().Trim().Length == 0)
                        {
                            // ref non trouvee , verif sil l'article a ete généré entre temps
                            BD_util.Cmd.CommandText = "select  * from ref_article where ra_ref=@ref";
                            // The reference is trimmed before the lookup, so trailing spaces
                            // stored in ebfa_ref do not stop a match.
                            BD_util.AjouterParam("@ref", elem["ebfa_ref"].ToString().Trim());
                            DataTable table_ref;
                            table_ref = new DataTable();
                            BD_util.DataAdapter.SelectCommand = BD_util.Cmd;
                            BD_util.DataAdapter.Fill(table_ref);
                            // Only the first ref_article match is used. On a hit the line shows
                            // that article and the header count drops by one, so 3 unknowns with 2
                            // now found displays 1. Only the displayed values change and nothing
                            // is written back to the database.
                            if (table_ref.Rows.Count > 0)
                            {
                                sub_row["ART_ID"] = table_ref.Rows[0]["ra_art"];
                                Row["INCONNUS"] = Convert.ToInt32(Row["INCONNUS"]) - 1;
                            }
                        }
                    }
                }
                // This runs after the data source is filled, so the grid rows mirror it. A header
                // that still has unknown lines after the lookup gets a red INCONNUS cell, and each
                // line still without an article id gets a red row.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // The length test keeps Convert.ToInt32 from failing on an empty cell.
                    if (row.Cells["INCONNUS"].Text.Trim().Length > 0 && Convert.ToInt32(row.Cells["INCONNUS"].Text) > 0)
                    {
                        row.Cells["INCONNUS"].Appearance.BackColor = Color.Red;
                    }
                    foreach (UltraGridRow row_ch in row.ChildBands[0].Rows)
                    {
                        if (row_ch.Cells["ART_ID"].Text.Trim().Length == 0)
                        {
                            row_ch.Appearance.BackColor = Color.Red;
                        }
                    }
                }
                return;
            }
            catch (Exception exp)
            {
                string ch_er;
                ch_er = exp.ToString();
                string ch_entete;
                int ln;
                ln = 603;
                ch_entete = Class_societe._nom_courant + " " + ln.ToString();
                ClassErreur.Erreur(ch_er, ch_entete);
            }
        }
        /// <summary>
        /// Prints the grid as currently displayed, including its expanded child rows and the red
        /// highlights.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = ultraGrid;
                int margeHauteur;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // every side.
                margeHauteur = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeHauteur;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeHauteur;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeHauteur;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeHauteur;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading "\n\n" pushes the date and company texts two lines below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with "/" replaced by "_", because a
                // slash cannot appear in a file name.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exporting with formulas turned off writes cell values rather than formulas
                    // from the calc manager.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes form;
                // Opens the column display dialog on this grid, modally.
                form = new STATS.Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        /// <summary>
        /// Accepts only an active, selected row in band 0, which is a header. A child line row is
        /// rejected with the same message as having no selection at all.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                UltraGridRow  row;
                row = this.ultraGrid.ActiveRow;
                if (row != null && row.Selected == true && row.Band.Index == 0)
                {
                    // If any unknown line remains, the user must confirm. Answering No returns
                    // without touching the fields or DialogResult, so the form stays open.
                    if (row.Cells["INCONNUS"].Text.Trim().Length > 0 && Convert.ToInt32(row.Cells["INCONNUS"].Text) > 0)
                    {
                        // PRODUITS INCONNUS
                        if (MessageBox.Show("Des articles ne sont pas reconnus , si vous sélectionnez cette ligne , " +
                                                "ils ne seront pas importés dans les lignes d ela facture ou du BL\n" +
                                                    "Êtes vous sûr(e) de vouloir continuer?", "ARTICLES INCONNUS",
                                                    MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    IdSel = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["ID"].Value);
                    bfa_ref_fac = this.ultraGrid.ActiveRow.Cells["REF"].Text;
                    bfa_fournisseur = 0;
                    // An empty fourn_id, which comes from a null bfa_fournisseur, leaves the
                    // supplier at 0.
                    if (row.Cells["fourn_id"].Text.Trim().Length > 0)
                    {
                        bfa_fournisseur = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["fourn_id"].Value);
                    }
                    bfa_date = Convert.ToDateTime(this.ultraGrid.ActiveRow.Cells["DATE"].Value);
                    bfa_total_ht = 0;
                    bfa_total_tva = 0;
                    // When the form was opened with ShowDialog, setting DialogResult closes it and
                    // makes ShowDialog return OK.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne ! ");
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Deletes the active header after confirmation, under the same header-only rule as
        /// Selectionner.
        /// </summary>
        private void Supprimer()
        {
            ClassBD BD_util;
            BD_util = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                UltraGridRow row;
                row = this.ultraGrid.ActiveRow;
                if (row != null && row.Selected == true && row.Band.Index == 0)
                {

                    int id_bl;
                    id_bl = Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["ID"].Value);
                    if (MessageBox.Show("Confirmer suppression du document en attente id=" + id_bl, "SUPRESSION"
                                                        , MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The single @id parameter serves both delete statements.
                        BD_util.AjouterParam("@id", id_bl);
                        BD_util.Cmd.Connection.Open();
                        BD_util.Trans = BD_util.Cmd.Connection.BeginTransaction();
                        BD_util.Cmd.Transaction = BD_util.Trans;
                        // Called after the transaction is attached to Cmd, so whatever it runs
                        // through BD_util runs inside that transaction.
                        ClassBD.ChargerUtilCour(BD_util, Class_user._id);
                        // Lines are removed before their header so that no line is left pointing
                        // at a header id that no longer exists. On a DbException neither delete is
                        // kept.
                        BD_util.Cmd.CommandText = "delete from  elem_bl_fac_attente where ebfa_blfac=@id";
                        BD_util.Cmd.ExecuteNonQuery();
                        BD_util.Cmd.CommandText = "delete from bl_fac_attente where bfa_id=@id";
                        BD_util.Cmd.ExecuteNonQuery();
                        BD_util.Trans.Commit();
                        BD_util.Cmd.Connection.Close();
                        Raz();
                    }
                }

                return;
            }
            catch (System.Data.Common.DbException exp)
            {
                // Rollback here runs only if Trans was started; the finally block closes the
                // connection on every path.
                if (BD_util.Trans != null)
                    BD_util.Trans.Rollback();
                BD_util.Cmd.Connection.Close();
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                BD_util.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts work whichever control has focus. Only
        /// Ctrl+P and Ctrl+X are handled, and every other key passes through.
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
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// Turns Return into Tab so that Enter moves focus to the next control.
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
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Selects the whole date text on entry so that typing replaces it. A failure here, such as
        /// a sender of another type, is ignored.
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

        /// <summary>
        /// The grid is filled only here, once per opening of the form.
        /// </summary>
        private void Form_liste_bl_fac_attente_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// A double-click on a line row also lands here, and Selectionner then rejects it.
        /// </summary>
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }
    }
}

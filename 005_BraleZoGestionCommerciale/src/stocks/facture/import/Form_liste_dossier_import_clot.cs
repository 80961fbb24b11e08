/*
 * Lists validated import files with their import invoices and supplier references in a three-level
 * grid, and lets the user print or export it, expand or collapse it, open the cost-price view of a
 * file, or reverse a file. Raz fills the three tables of DataSet2 through table adapters when the
 * form loads. It then runs two aggregate queries for each top-level grid row to fill the unbound
 * CoeffV1 and CoeffV2 columns. Contrepasser reverses a selected file inside one database
 * transaction: it writes opposite accounting entries, appends negative purchase lines, takes
 * quantities and cost value back out of stock, and zeroes the file's totals. Each action catches
 * exceptions and passes them to the shared error reporter instead of letting them reach the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using BraleZo.ComptaPaye;
using BraleZo.BD;


namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public partial class Form_liste_dossier_import_clot : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource dossierimportBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.dossier_importTableAdapter dossier_importTableAdapter;
        /// <summary>
        /// Created when the field is initialised rather than by the designer; Raz uses it to load
        /// the supplier band's rows alongside the file list.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.fourn_importTableAdapter fourn_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.fourn_importTableAdapter();
        /// <summary>
        /// Created when the field is initialised; Raz uses it to load the invoice band's rows for
        /// the validated files.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.fact_importTableAdapter fact_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.fact_importTableAdapter();
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Tracks whether the grid is collapsed: true means the next Reduire call expands. Raz sets
        /// it to false after expanding everything on load, so the first click on the Detail button
        /// collapses the grid.
        /// </summary>
        private bool _red = true;
        private System.Windows.Forms.ToolStripSeparator red_toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton et_red_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton visu_toolStripButton1;
        private System.Windows.Forms.ToolStripButton contrepasse_toolStripButton1;


        /// <summary>
        /// Appliquer_couleur receives the whole form after InitializeComponent has created its
        /// controls.
        /// </summary>
        public Form_liste_dossier_import_clot()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads the validated files, their suppliers and their invoices, expands the grid and
        /// fills the two computed coefficient columns for each top-level row. The three fills come
        /// before ExpandAll and the loop because the grid rows come from dataSet2 through the
        /// binding source.
        /// </summary>
        void Raz()

        {
            try
            {
                dossier_importTableAdapter.FillBy_valid(dataSet2.dossier_import);
                fourn_importTableAdapter.FillBy_dossier_valid(dataSet2.fourn_import);
                fact_importTableAdapter.FillBy_dossier_valid(dataSet2.fact_import);
                ultraGrid.Rows.ExpandAll(true);
                _red= false;
                ClassBD BviteCalcul = new ClassBD(Class_var.Get_bd_type(),
                      Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The parameter is created once with a null value, and only its Value changes per
                // row, so the same command object serves both queries for each file.
                BviteCalcul.AjouterParam("@dossier", DBNull.Value);
                // ultraGrid.Rows holds only the top-level band, so one pair of queries runs per
                // import file, not per invoice or supplier row.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow e in ultraGrid.Rows)
                {
                    BviteCalcul.Cmd.Parameters["@dossier"].Value = Convert.ToInt32(e.Cells["di_id"].Value);
                    
                    // First query: the total amount excluding tax of every purchase line on the
                    // file's invoices, returned together with the file's two stored purchase
                    // coefficients.
                    BviteCalcul.Cmd.CommandText = "select sum(ea_ht) as ht ,di_coeff1,di_coeff2 from elem_achat  join facture_achat on ea_fac=fa_id "
                        + "join facture_import on fi_fac=fa_id "
                        + " join dossier_import on fi_dossier=di_id and di_id=@dossier "
                        + " group by di_coeff1,di_coeff2 ";
                  
                    DataTable dt = new DataTable();
                    BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                    BviteCalcul.DataAdapter.Fill(dt);
                    // Second query: the same lines valued at each article's current selling price
                    // with VAT removed. For example, 10 units at 120 TTC with a 20 % rate give
                    // 10*120/1.2 = 1000.
                    BviteCalcul.Cmd.CommandText = "select sum(ea_qte*art_puvttc/(1+tva_taux/100)) as ht  from elem_achat  join facture_achat on ea_fac=fa_id "
                      + "join facture_import on fi_fac=fa_id  join article on ea_art=art_id  join tva on tva_id=art_tva "
                     + " join dossier_import on fi_dossier=di_id and di_id=@dossier "
                     + " group by di_coeff1,di_coeff2 ";
                  
                    DataTable dr = new DataTable();
                    BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                    BviteCalcul.DataAdapter.Fill(dr);
                    // The coefficient cells stay blank when the file has no lines or when its
                    // selling value is zero.
                    if (dr.Rows.Count != 0 && Convert.ToDecimal(dr.Rows[0]["ht"]) != 0)
                    {
                        // Actual coefficient = selling value / (purchase total × stored
                        // coefficient), rounded to three decimals away from zero. With 1200 / (500
                        // × 2), the cell shows 1.200.
                        decimal coef1 = Math.Round(Convert.ToDecimal(dr.Rows[0]["ht"]) / (Convert.ToDecimal(dt.Rows[0]["ht"]) * Convert.ToDecimal(dt.Rows[0]["di_coeff1"])), 3, MidpointRounding.AwayFromZero);
                        decimal coef2 = Math.Round(Convert.ToDecimal(dr.Rows[0]["ht"]) / (Convert.ToDecimal(dt.Rows[0]["ht"]) * Convert.ToDecimal(dt.Rows[0]["di_coeff2"])), 3, MidpointRounding.AwayFromZero);
                        e.Cells["coeffv1"].Value = coef1;
                        e.Cells["coeffv2"].Value = coef2;
                    }
                }
            }
            catch (Exception a)
            {
                // A failure on any row ends the loop; rows processed before it keep the values
                // already written.
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid, one page wide per the designer setting. The form title is centred in
        /// the header, today's date sits on the right, and the current company's name and legal
        /// name sit on the left. Nothing happens when the grid is empty or the dialog is cancelled.
        /// </summary>
        void Imprimer()
                {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // Printing margins are in hundredths of an inch, so 40 leaves 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
                }

        /// <summary>
        /// Suggests the form title plus .xlsx as the file name and writes the grid to the chosen
        /// file; cancelling the dialog writes nothing.
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                    // Cell values are written to the workbook rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid,saveFileDialog1.FileName);
                    }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Expands or collapses every row of all bands and flips _red each time, so consecutive
        /// calls alternate.
        /// </summary>
        void Reduire()
        {
            try
            {
                if (_red == true)
                {
                    ultraGrid.Rows.ExpandAll(true);
                    _red = false;
                }
                else
                {
                    ultraGrid.Rows.CollapseAll(true);
                    _red = true;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the cost-price window for the file under the active row, whether that row is the
        /// file itself or one of its invoice or supplier rows. When the active row is not selected,
        /// it asks the user to select a file instead.
        /// </summary>
        void Visu_dossier()
        {
            try
            {
                if(ultraGrid.ActiveRow.Selected)
                {
                
                    int id_dossier = 0;
                    int ref_dossier = 0;
                    // Band 0 is the file band. Child bands hold invoices and suppliers, whose
                    // parent row carries the file id and number.
                    if (ultraGrid.ActiveRow.Band.Index == 0)
                    {
                        id_dossier = Convert.ToInt32(ultraGrid.ActiveRow.Cells["di_id"].Value);
                        ref_dossier = Convert.ToInt32(ultraGrid.ActiveRow.Cells["di_num_enregistrement"].Value);
                    }
                    else
                    {
                        id_dossier = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["di_id"].Value);
                        ref_dossier = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["di_num_enregistrement"].Value);
                    }


                    // Show is modeless, so this list stays usable while the cost-price window is
                    // open.
                    Form_recalcul_prix_import ff = new Form_recalcul_prix_import(id_dossier, true, ref_dossier);
                    ff.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un dossier !");
                }


            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Reverses the first selected file after three checks: each invoice of the file must have
        /// cost-price elements, the file date must be later than the lock date, and the user must
        /// confirm twice. The writes then run in one transaction on BviteCalcul's connection and
        /// are committed together at the end.
        /// </summary>
        void Contrepasser()
        {
            try
            {
                // Only the first selected row is used; with CellClickAction.RowSelect, a click
                // selects the whole row.
                if (ultraGrid.Selected.Rows.Count > 0)
                {

                    int dossier_id = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["di_id"].Value);
                    int num_dossier = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["di_num_enregistrement"].Value);
                    DateTime date_dossier = Convert.ToDateTime(ultraGrid.Selected.Rows[0].Cells["di_date"].Value);
                    BraleZo.BD.ClassBD BviteCalcul = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                   Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Loads the file's import invoices joined to their purchase invoices. dt is
                    // kept and walked again inside the transaction.
                    BviteCalcul.Cmd.CommandText = "select * from facture_import " +
                        " join facture_achat on fa_id=fi_fac where fi_dossier=@id_dossier";
                    BviteCalcul.AjouterParam("@id_dossier", dossier_id);
                    BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                    DataTable dt = new DataTable();
                    BviteCalcul.DataAdapter.Fill(dt);

                    // This check runs before anything is written. An invoice with no
                    // elem_fac_import rows stops the whole reversal, because the stock value taken
                    // back later comes from those rows.
                    foreach (DataRow A in dt.Rows)
                    {
                        BviteCalcul.AjouterParam("@fac", Convert.ToInt32(A["fi_fac"]));
                        BviteCalcul.Cmd.CommandText = "select * from elem_fac_import where efi_fac=@fac";
                        DataTable tab = new DataTable();
                        BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                        BviteCalcul.DataAdapter.Fill(tab);
                        if (tab.Rows.Count == 0)
                        {
                            MessageBox.Show("Impossible de contre-passer cette facture vous devez la resaisir en négatif !\nElle a été saisie avant la mise à jour pour l'enregistrmeent des prix de revient des articles!");
                            return;
                            
                        }


                    }
                    // A file dated on or before the lock date is refused; for example, a lock at
                    // 31 March blocks a file dated 31 March.
                    if (Class_societe._verrou >= date_dossier)
                    {

                        MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus contre-passer cette facture !", "OPERATION ANNULEE");
                        return;
                    }
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir contre-passer le dossier n °" + num_dossier.ToString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (MessageBox.Show("Absolument sûr(e) de vouloir contre-passer le dossier n °" + num_dossier.ToString() + " ?\nCe n'est pas reversible !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The connection is opened explicitly so that the transaction and
                                // every later ExecuteNonQuery share it; the finally block closes
                                // it on every path.
                                BviteCalcul.Cmd.Connection.Open();
                                BviteCalcul.Trans = BviteCalcul.Cmd.Connection.BeginTransaction();
                                BviteCalcul.Cmd.Transaction = BviteCalcul.Trans;
                                // The current user is loaded through the same command object,
                                // inside the transaction.
                                ClassBD.ChargerUtilCour(BviteCalcul, Utilisateur.Class_user._id);
                                BviteCalcul.AjouterParam("@date", date_dossier);
                                BviteCalcul.AjouterParam("@ref", num_dossier.ToString());
                                // Finds the purchase-journal entries booked for this file: same
                                // date, the file number as reference, and no accounting year
                                // attached. The adapter's SelectCommand already points at Cmd, so
                                // Fill runs this new text.
                                BviteCalcul.Cmd.CommandText = "select * from ecriture_comptable where ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref and ec_exo_cpt is null";
                                DataTable dt1 = new DataTable();
                                BviteCalcul.DataAdapter.Fill(dt1);

                                // Each entry found is written again with the same account line,
                                // label and amount, and with the original's date and reference.
                                BviteCalcul.Cmd.CommandText = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,"
             + " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,"
             + " ec_exo_cpt,ec_lt,ec_ag) values (@ec_poste,@date,'AC',@ec_code_ana,@ec_libelle,@ref,"
             + " @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,"
             + " null,null,@ec_ag)";
                                if (BviteCalcul.Cmd.Parameters.Contains("@ec_ag"))
                                {
                                    // @ec_ag is computed once before the loop, so all reversing
                                    // lines share one entry number.
                                    BviteCalcul.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(BviteCalcul);
                                }
                                else
                                {
                                    BviteCalcul.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(BviteCalcul));
                                }
                                // These parameters start as null and are set per row in the loop;
                                // any that the loop does not set stay null in the insert.
                                BviteCalcul.AjouterParam("@ec_poste", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_code_ana", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_libelle", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_montant", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_deb_cred", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_lettrage", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_date_let", DBNull.Value);
                                BviteCalcul.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                                BviteCalcul.AjouterParam("@ec_date_util", DateTime.Now);
                                foreach (DataRow aa in dt1.Rows)
                                {
                                    BviteCalcul.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(aa["ec_poste"]);
                                    BviteCalcul.Cmd.Parameters["@ec_libelle"].Value = aa["ec_libelle"].ToString();
                                    BviteCalcul.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(aa["ec_montant"]);
                                    // The side is swapped: an original debit becomes a credit and
                                    // any other value becomes a debit, so a D 100 line is written
                                    // back as C 100.
                                    BviteCalcul.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    if (aa["ec_deb_cred"].ToString().ToUpper() == "D") BviteCalcul.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                                    BviteCalcul.Cmd.ExecuteNonQuery();
                                }
                                // Second pass over the invoices, now inside the transaction.
                                foreach (DataRow A in dt.Rows)
                                {

                                    // The purchase invoice's totals are zeroed. Its existing lines
                                    // are kept and offset below by negative copies.
                                    BviteCalcul.Cmd.CommandText = BviteCalcul.Cmd.CommandText = "update facture_achat set fa_total_tva=0, fa_total_ht=0 where fa_id=@doc_id ";
                                    BviteCalcul.AjouterParam("@doc_id", Convert.ToInt32(A["fi_fac"]));

                                    BviteCalcul.Cmd.ExecuteNonQuery();
                                    // When the deadline option is on, the invoice's entry in
                                    // achat_date_limite is removed.
                                    if (Class_params.dateLimite)
                                    {
                                        BviteCalcul.Cmd.CommandText = "delete from achat_date_limite where adl_type_doc='F' and adl_id_doc=@doc_id";
                                        BviteCalcul.Cmd.ExecuteNonQuery();
                                    }

                                    BviteCalcul.Cmd.CommandText = "select * from elem_achat where ea_fac=@doc_id";
                                    DataTable dt2 = new DataTable();
                                    BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                                    BviteCalcul.DataAdapter.Fill(dt2);
                                    int ligne = dt2.Rows.Count;

                                    foreach (DataRow aa in dt2.Rows)
                                    {
                                        ligne++;
                                        // Quantity, amount, tax and eco-tax are negated so each
                                        // new line cancels its original. A blank eco-tax becomes 0
                                        // and a blank reference becomes null.
                                        BviteCalcul.AjouterParam("@qte", -Convert.ToDecimal(aa["ea_qte"]));
                                        BviteCalcul.AjouterParam("@ht", -Convert.ToDecimal(aa["ea_ht"]));
                                        BviteCalcul.AjouterParam("@tva", -Convert.ToDecimal(aa["ea_tva"]));
                                        BviteCalcul.AjouterParam("@art_id", Convert.ToInt32(aa["ea_art"]));
                                        if (aa["ea_ecotaxe"].ToString().Trim() != "")
                                        {
                                            BviteCalcul.AjouterParam("@ea_ecotaxe", -Convert.ToDecimal(aa["ea_ecotaxe"]));
                                        }
                                        else
                                        {
                                            BviteCalcul.AjouterParam("@ea_ecotaxe",0);
                                        }



                                        BviteCalcul.AjouterParam("@stock", Convert.ToInt32(A["fa_stock"]));
                                        if (aa["ea_ref"].ToString().Trim() != "")
                                        {
                                            BviteCalcul.AjouterParam("@ea_ref", Convert.ToInt32(aa["ea_ref"]));
                                        }
                                        else
                                        {
                                            BviteCalcul.AjouterParam("@ea_ref", DBNull.Value);
                                        }
                                        BviteCalcul.AjouterParam("@ea_ligne", ligne);
                                            BviteCalcul.Cmd.CommandText = "insert into elem_achat (ea_fac,ea_qte,ea_ht,ea_tva,ea_art,ea_ref,ea_ligne,ea_ecotaxe) "
                                        + " values (@doc_id,@qte,@ht,@tva,@art_id,@ea_ref,@ea_ligne,@ea_ecotaxe) ";
                                        BviteCalcul.Cmd.ExecuteNonQuery();
                                        // Adding the negative @qte removes the received quantity
                                        // from the invoice's warehouse stock. It also removes it
                                        // from every stock position dated on or after the file
                                        // date, which is the @date set before the accounting step.
                                        // Only articles whose art_code_gestion is 'O' are touched.
                                        BviteCalcul.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte "
                                                       + " where sa_stock=@stock and sa_art=@art_id and sa_art in ( select art_id from article where art_id=@art_id and art_code_gestion='O') ";
                                                   BviteCalcul.Cmd.ExecuteNonQuery();
                                        BviteCalcul.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte "
                                               + "  where ps_art=@art_id and ps_date>=@date "
                                               + " and ps_stock=@stock "
                                               + " and ps_art in ( select art_id from article where art_id=@art_id and art_code_gestion='O') ";
                                        BviteCalcul.Cmd.ExecuteNonQuery();
                                    }

                                    // The cost elements are read again inside the transaction. If
                                    // none are found now, everything written so far is rolled back
                                    // and the user is told which invoice failed.
                                    BviteCalcul.Cmd.CommandText = "select * from elem_fac_import where efi_fac=@doc_id";
                                    BviteCalcul.DataAdapter.SelectCommand = BviteCalcul.Cmd;
                                    DataTable dt3 = new DataTable();
                                    BviteCalcul.DataAdapter.Fill(dt3);
                                    if (dt3.Rows.Count == 0)
                                    {
                                        MessageBox.Show("Pas d'elements de montants trouvés pour la facture : " + A["fa_enregistrement"] + "\nContre passation annulée !");
                                        BviteCalcul.Trans.Rollback();
                                        BviteCalcul.Cmd.Connection.Close();
                                        return;

                                    }

                                    // Each element's cost price is subtracted from the article's
                                    // stock value and from its stock positions in the same
                                    // warehouse dated on or after the file date, again only for
                                    // articles whose art_code_gestion is 'O'.
                                    foreach (DataRow aa in dt3.Rows)
                                    {
                                        BviteCalcul.AjouterParam("@stock", Convert.ToInt32(A["fa_stock"]));
                                        BviteCalcul.AjouterParam("@art_id", Convert.ToInt32(aa["efi_art"]));
                                        BviteCalcul.AjouterParam("@ht", Convert.ToDecimal(aa["efi_mt_revient"]));
                                        BviteCalcul.AjouterParam("@date", date_dossier);
                                        BviteCalcul.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@ht "
                           + " where art_id=@art_id and art_code_gestion='O' ";
                                        BviteCalcul.Cmd.ExecuteNonQuery();
                                        BviteCalcul.Cmd.CommandText = "update position_stock set  ps_valeur=ps_valeur-@ht "
                                       + "  where ps_art=@art_id and ps_date>=@date "
                                       + " and ps_stock=@stock "
                                       + " and ps_art in ( select art_id from article where art_id=@art_id and art_code_gestion='O') ";
                                        BviteCalcul.Cmd.ExecuteNonQuery();
                                    }
                                }

                                // The file's VAT is zeroed and both purchase coefficients are
                                // reset to 1. Then every invoice of the file gets zero original
                                // and euro amounts.
                                BviteCalcul.Cmd.CommandText = "Update dossier_import set di_total_tva=0,di_coeff1=1,di_coeff2=1 "
                                + " where di_id=@id";


                                BviteCalcul.AjouterParam("@id", dossier_id);
                                BviteCalcul.Cmd.ExecuteNonQuery();

                                BviteCalcul.Cmd.CommandText = "Update facture_import set fi_montant_origine=0,fi_montant_euros=0 "
                                     + " where fi_dossier=@id";

                                BviteCalcul.Cmd.ExecuteNonQuery();


                                // Commit comes only after every invoice and the file itself have
                                // been updated.
                                BviteCalcul.Trans.Commit();
                                BviteCalcul.Cmd.Connection.Close();
                                MessageBox.Show("Enregistrement effectué avec succès!");
                            }
                            catch (DbException DBArt)
                            {
                                // A database error after BeginTransaction undoes the reversing
                                // entries, lines and stock changes together.
                                if (BviteCalcul.Trans != null)
                                    BviteCalcul.Trans.Rollback();
                                BviteCalcul.Cmd.Connection.Close();
                                RecupErreur.ClassErreur.Erreur(DBArt.ToString(), Class_societe._nom_courant + " " + Program.maj);

                            }
                            catch (Exception dd)
                            {
                                RecupErreur.ClassErreur.Erreur(dd.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

                            }
                            finally
                            {
                                BviteCalcul.Cmd.Connection.Close();
                            }

                        }

                    }
                }

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loading the form triggers the full data load and the coefficient calculation.
        /// </summary>
        private void Form_liste_dossier_import_clot_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Ctrl+X exports and Ctrl+P prints. KeyPreview, set in the designer, lets the form receive
        /// these keys before the focused grid does.
        /// </summary>
        private void Form_liste_dossier_import_clot_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else
                    {
                        if (e.KeyCode == Keys.P)
                        {
                            Imprimer();
                        }
                    }
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void et_red_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Reduire();
        }

        /// <summary>
        /// Double-clicking a row at any band level opens the cost-price view for its file.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Visu_dossier();
        }

        private void visu_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Visu_dossier();
        }

        private void Contrepasse_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Contrepasser();
        }
    }
}

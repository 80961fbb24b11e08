/*
 * Loads every article and its composition lines from the database into the grid's in-memory data
 * source, then lets the user print, export to Excel or choose visible columns. Opening the form
 * triggers the load, which reads each lookup table once and resolves codes to labels with
 * DataTable filters instead of further queries. The toolbar buttons and the Ctrl+P and Ctrl+X
 * shortcuts share the same print and export methods. The save action runs a single user-loading
 * call inside a transaction. Failures in each action are passed to the shared error reporter,
 * tagged with the current company name and Program.maj.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormListeArticleHabitat : Form
    {
        public FormListeArticleHabitat()
        {
            InitializeComponent();
            // Colours are applied after InitializeComponent so that the controls they target
            // already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);

        } 
        void Raz()
        {
            try
            {
                // One connection object serves every query in this method; only CommandText
                // changes between the Fill calls.
                BD.ClassBD BD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Whole tables are loaded up front so the per-article loop below can resolve ids
                // with DataTable.Select and no extra round trips.
                BD.Cmd.CommandText = "select *  from tva ";
                DataTable dtTva = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtTva);

                BD.Cmd.CommandText = "select *  from article  order by art_libelle, art_id ";
                DataTable dtArticle = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtArticle);

                BD.Cmd.CommandText = "select *  from elem_lot  order by el_lot,el_art ";
                DataTable dtElemLot = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtElemLot);

                BD.Cmd.CommandText = "select *  from famille ";
                DataTable dtFamille = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtFamille);


                // The join attaches each sub-family label to an article through asf_art; when an
                // article has several, only the first match is shown later.
                BD.Cmd.CommandText = "select *  from sous_famille  join article_sous_famille on asf_sous_fam=soufam_id ";
                DataTable dtSF = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtSF);

                BD.Cmd.CommandText = "select *  from ref_article ";
                DataTable dtRefArt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtRefArt);

                BD.Cmd.CommandText = "select *  from article_vendable ";
                DataTable dtVendable = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtVendable);


                BD.Cmd.CommandText = "select *  from stock_article ";
                DataTable dtStock = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtStock);

                // Clearing first keeps a second load from duplicating rows.
                ultraDataSource1.Rows.Clear();
                 
                foreach(DataRow dr in dtArticle.Rows)
                {
                   
                    UltraDataRow ur = ultraDataSource1.Rows.Add();
                    ur["art_id"] = dr["art_id"];
                    ur["art_libelle"] = dr["art_libelle"];

                    decimal PRU_HT= Convert.ToDecimal(dr["art_pruht"]);
                    decimal PUv_TTC= Convert.ToDecimal(dr["art_puvttc"]);
                    ur["art_pruht"] = PRU_HT;
                    ur["art_puvttc"] = PUv_TTC;
                    // If no tva row matches, indexing [0] throws and the outer catch stops the
                    // load, so rows added so far stay in the grid.
                    decimal TAUX_TVA=Convert.ToDecimal(dtTva.Select("tva_id=" + dr["art_tva"])[0]["tva_taux"]);

                    // Margin is the pre-tax sale price minus cost, e.g. PUV TTC 120 at 20% VAT
                    // gives 120 / 1.2 = 100, and with PRU 60 the margin is 40.00.
                    decimal MARGE = Math.Round(PUv_TTC / (1 + TAUX_TVA / 100) - PRU_HT, 2, MidpointRounding.AwayFromZero);

                    ur["MARGE"]= MARGE;

                    // With a zero cost the coefficient would divide by zero, so the COEFF cell is
                    // left empty; with the numbers above it is 100 / 60 = 1.67.
                    if (PRU_HT != 0)
                    {
                        ur["COEFF"] = Math.Round(PUv_TTC / (1 + TAUX_TVA / 100) / PRU_HT, 2, MidpointRounding.AwayFromZero);
                    }
                    
                    // Every article is expected to have a reference row; a missing one throws and
                    // ends the load like a missing VAT rate.
                    ur["ref_art"] = dtRefArt.Select("ra_art=" + dr["art_id"])[0]["ra_ref"];
                    ur["art_type"] = dr["art_type"];
                    ur["GESTION"] = dr["art_code_gestion"];
                    
                    ur["art_actif"] = dr["art_actif"];
                    // The grid shows the VAT label, not the rate or id.
                    ur["art_tva"] = dtTva.Select("tva_id=" + dr["art_tva"])[0]["tva_libelle"];
                    ur["Famille"] = dtFamille.Select("fam_id=" + dr["art_famille"])[0]["fam_libelle"];
                    if (dtSF.Select("asf_art=" + dr["art_id"]).Length != 0)
                    {
                        ur["Sous famille"] = dtSF.Select("asf_art=" + dr["art_id"])[0]["soufam_libelle"];
                    }
                    // Vendable is set to "O" only when the article has a row in article_vendable;
                    // otherwise both it and TVA FIXE stay empty.
                    if (dtVendable.Select("av_article=" + dr["art_id"]).Length != 0)
                    {
                        ur["Vendable"] = "O";
                       ur["TVA FIXE"]= dtVendable.Select("av_article=" + dr["art_id"])[0]["av_tva_fix"];
                    }

                    if (dtStock.Select("sa_art=" + dr["art_id"]).Length != 0)
                    {
                        ur["STOCK"] = dtStock.Select("sa_art=" + dr["art_id"])[0]["sa_qte"];
                    }
                    
                    // Composition lines are spread over rows: the first component fills the
                    // article's own row and each further one gets a new row that repeats only
                    // art_id and art_type. A lot with 3 components therefore produces 1 full row
                    // plus 2 partial rows.
                    string flt = "el_lot=" + dr["art_id"];
                    if (dtElemLot.Select(flt).Length > 0)
                    {
                        int i = 0;
                        decimal PRIX_THEO = 0;
                        foreach (DataRow r in dtElemLot.Select(flt))
                        {
                            Infragistics.Win.UltraWinDataSource.UltraDataRow u = null;
                            if (i == 0)
                            {
                                u = ur;
                            }
                            else
                            {
                                u = ultraDataSource1.Rows.Add();
                            }
                            i++;
                            u["art_type"] = dr["art_type"];
                            u["art_id"] = dr["art_id"];
             

                            // The component must itself exist in the article table, or [0] throws.
                            DataRow articleCompo = dtArticle.Select("art_id=" + r["el_art"])[0];
                            u["el_lot"] = r["el_lot"];
                            u["el_art"] = r["el_art"];
                            u["el_qte"] = r["el_qte"];
                            u["el_libelle"] = articleCompo["art_libelle"];
                            u["el_pruht"] = articleCompo["art_pruht"];
                            u["el_puvttc"] = articleCompo["art_puvttc"];
                            // Cost is quantity times the component's unit cost, rounded to cents,
                            // e.g. 2 × 3.335 = 6.67.
                            u["el_revientht"] = Math.Round(Convert.ToDecimal(r["el_qte"]) * Convert.ToDecimal(articleCompo["art_pruht"]), 2, MidpointRounding.AwayFromZero);

                            decimal Mt_ttc = Math.Round(Convert.ToDecimal(r["el_qte"]) * Convert.ToDecimal(articleCompo["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
                            u["el_mtttc"] = Mt_ttc;
                            // The theoretical price sums the already rounded line amounts, e.g.
                            // 6.67 + 10.00 = 16.67.
                            PRIX_THEO = PRIX_THEO + Mt_ttc;

                            u["el_ref"] = dtRefArt.Select("ra_art=" + articleCompo["art_id"])[0]["ra_ref"];
                            u["el_famille"] = dtFamille.Select("fam_id=" + articleCompo["art_famille"])[0]["fam_libelle"];
                            if (dtSF.Select("asf_art=" + articleCompo["art_id"]).Length != 0)
                            {
                                u["el_sous_famille"] = dtSF.Select("asf_art=" + articleCompo["art_id"])[0]["soufam_libelle"];
                            }

                        }
                        // The total is written only on the article's own row, not on the extra
                        // component rows.
                        ur["PRIX THEO COMPO"] = PRIX_THEO;
                    }



                }
                // The extra component rows never receive art_libelle, so this loop greys them to
                // set them apart from the article rows.
                foreach (UltraGridRow ugr in ultraGrid.Rows)
                {
                    if (ugr.Cells["art_libelle"].Text.Trim().Length == 0)
                    {
                        ugr.Appearance.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
            catch (Exception e)
            {
                string msg = e.ToString();
                RecupErreur.ClassErreur.Erreur(msg, ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        public bool Enregistrer()
        {
            // The connection is built before the try so that the catch and finally blocks can
            // reach it.
            BD.ClassBD BD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                BD.Cmd.Connection.Open();
                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                // Attaching the transaction to the command makes any command run on BD.Cmd during
                // the next call take part in it.
                BD.Cmd.Transaction = BD.Trans;

                // Loading the current user is the only work done between begin and commit.
                global::BraleZo.BD.ClassBD.ChargerUtilCour(BD, Utilisateur.Class_user._id);

                BD.Trans.Commit();
                BD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors roll back; other exceptions are just reported. The finally
                // block closes the connection again on every path, including success.
                if (BD.Trans != null) BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the date and company texts below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale+" )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the dialog returns OK; cancelling does nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // This local dialog and the exporter below shadow the designer fields of the same
                // names.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // The default file name comes from the form title plus .xlsx, passed through
                // NormaliserNomFichier.
                saveFileDialog1.FileName = ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // With formulas off, the workbook receives the values shown in the grid.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Colonnes()
        {
            try
            {
                // The column dialog works on the grid itself, so changes to visible columns apply
                // as soon as it closes.
                GestionCommerciale.STATS.Form_affichage_colonnes n_colonne = new GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                n_colonne.ShowDialog();
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }
        private void FormListeArticleHabitat_Load(object sender, EventArgs e)
        {
            // Data is loaded on Load rather than in the constructor, so the grid is already bound
            // when its rows are coloured.
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') e.KeyChar = ',';
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form receives these keys before the grid. Only
        /// Ctrl+P and Ctrl+X act; other keys pass through unchanged.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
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
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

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

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored; the user learns the outcome from the success message
            // or the error reporter.
            Enregistrer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}

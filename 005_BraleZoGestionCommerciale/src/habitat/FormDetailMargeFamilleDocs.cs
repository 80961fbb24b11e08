/*
 * Shows, for one document picked by an id and a type code, the cost, discounted net sale, discount
 * rate, margin and coefficient of each product family, with a child band that lists the families
 * of the component articles behind those lines. Load calls Charger, which runs the queries, fills
 * the parent rows of ultraDataSource1 and calls Composition for each of them to add the child
 * rows. Charger fills dtfam, which Composition then reads to look up labels. The toolbar buttons
 * and Ctrl+P / Ctrl+X both lead to Imprimer and Excel, which print or export the grid as it is
 * shown.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{    


    public partial class FormDetailMargeFamilleDocs : System.Windows.Forms.Form
    {       

        private int id;
        string typeDoc = "";
        /// <summary>
        /// Id-to-label lookup of all families, reloaded by Charger and read by Composition to name
        /// child rows.
        /// </summary>
        System.Data.DataTable dtfam = new System.Data.DataTable();
        /// <summary>
        /// Charger only runs on Load, so id and type must be set here first; the label text also
        /// feeds the print header and the export file name.
        /// </summary>
        public FormDetailMargeFamilleDocs(int id , string type , string libelle)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            this.id = id;
            typeDoc = type;
            this.ultraLabel1.Text = libelle;
        }

        /// <summary>
        /// Builds one parent row per family of the document from a grouped query, derives the
        /// ratios in code, then hands each row to Composition with the ungrouped line table.
        /// </summary>
        private void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                dtfam = new System.Data.DataTable();
                bd.Cmd.CommandText = " select fam_id,fam_libelle from famille";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtfam);

                System.Data.DataTable dtcolisage = new System.Data.DataTable();
                System.Data.DataTable dtdoc = new System.Data.DataTable();
                //*** restrictions sur les lignes des documents
                bd.AjouterParam("@id", id);
                // @id is added once, so both queries of a branch share it; the per-line query
                // fills dtcolisage now, while the grouped query is only set here and runs after
                // the branches.
                if (typeDoc == "D")
                {
                    bd.Cmd.CommandText = " select fam_id,fam_libelle ,ed_qte as qte ,ed_art as art  from elem_devis join famille on fam_id=ed_famille  where ed_devis = @id  order by  fam_id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcolisage);

                    bd.Cmd.CommandText = " select fam_id,fam_libelle  ,sum(ed_qte*ed_pruht) as revient_ht ,sum(ed_ht) as ht ,sum(ed_tva) as tva  ,sum(ed_remise) as remise  from elem_devis join famille on fam_id=ed_famille  where ed_devis = @id  group by fam_id,fam_libelle  order by  fam_libelle ";
                }
                else if (typeDoc == "B")
                {
                    bd.Cmd.CommandText = " select fam_id,fam_libelle ,ebc_qte as qte ,ebc_art as art  from elem_bon_commande join famille on fam_id=ebc_famille  where ebc_bc = @id  order by  fam_id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcolisage);

                    bd.Cmd.CommandText = " select fam_id,fam_libelle  ,sum(ebc_qte*ebc_pruht) as revient_ht ,sum(ebc_ht) as ht ,sum(ebc_tva) as tva  ,sum(ebc_remise) as remise  from elem_bon_commande join famille on fam_id=ebc_famille  where ebc_bc = @id  group by fam_id,fam_libelle  order by  fam_libelle ";
                }
                else if (typeDoc == "F")
                {
                    bd.Cmd.CommandText = " select fam_id,fam_libelle ,v_qte as qte ,v_art as art  from vente join famille on fam_id=v_famille  where v_fac = @id  order by  fam_id ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcolisage);

                    bd.Cmd.CommandText = " select fam_id,fam_libelle  ,sum(v_pruht) as revient_ht ,sum(v_ht) as ht ,sum(v_tva) as tva  ,sum(v_remise) as remise  from vente join famille on fam_id=v_famille  where v_fac = @id  group by fam_id,fam_libelle  order by  fam_libelle ";
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtdoc);

                // Clearing first means a reload replaces the rows instead of adding to them.
                ultraDataSource1.Rows.Clear();

                foreach (System.Data.DataRow rw in dtdoc.Rows)
                {
                    UltraDataRow rw1 = ultraDataSource1.Rows.Add();
                    rw1["fam_id"] = rw["fam_id"];
                    rw1["fam_libelle"] = rw["fam_libelle"];
                    
                    decimal vente = Convert.ToDecimal(rw["ht"]);
                    // Cost is rounded before the margin is taken, so the shown margin always
                    // equals the shown sale minus the shown cost.
                    decimal revient = Math.Round(Convert.ToDecimal(rw["revient_ht"]),2,MidpointRounding.AwayFromZero);
                    decimal tva = Convert.ToDecimal(rw["tva"]);
                    decimal remise = Convert.ToDecimal(rw["remise"]);

                    // Example: sale 150.00 and cost 100.004 give cost 100.00 and margin 50.00.
                    decimal marge = Math.Round(vente - revient,2,MidpointRounding.AwayFromZero);

                    rw1["revient_ht"] = revient;
                    rw1["vente_ht"] = vente;
                    rw1["remise_mt"] = remise;
                    rw1["Marge"] = marge;
                    // Coeff is sale over cost, so 150 / 100 gives 1.50; a zero cost leaves the
                    // cell empty rather than dividing by zero.
                    if (revient != 0)
                    {
                        decimal marge_pourc = Math.Round(vente / revient, 2, MidpointRounding.AwayFromZero);
                        rw1["Coeff"] = marge_pourc;
                    }

                    // Discount is taken as a share of the price before discount including tax:
                    // sale 100, tax 20, discount 30 give 30 * 100 / 150 = 20.00; a zero total
                    // leaves the cell empty.
                    if (vente + tva + remise != 0)
                    {
                        decimal remise_p = Math.Round(remise * 100 / (vente + tva + remise), 2, MidpointRounding.AwayFromZero);
                        rw1["remise_pourc"] = remise_p;
                    }

                    // The family id filters the line table, so the child rows only cover articles
                    // of this family.
                    Composition(dtcolisage, Convert.ToInt32(rw["fam_id"]), rw1);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the company name and browse number, and the grid
                // keeps the rows added before it.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Numero_browse.ToString());
            }
        }

        /// <summary>
        /// Adds child rows under rw giving, per component family, the cost of the components behind
        /// the lines of one document family.
        /// </summary>
        private void Composition(System.Data.DataTable dt, int famille, UltraDataRow rw)
        {

            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                Hashtable ht = new Hashtable();

                // Select filters the in-memory table with a text expression built from the integer
                // id.
                foreach (System.Data.DataRow rw1 in dt.Select("fam_id=" + famille.ToString()))
                {
                    int art = Convert.ToInt32(rw1["art"]);
                    decimal qte = Convert.ToDecimal(rw1["qte"]);
                    // The same ht table is passed for every line, so results from all lines of the
                    // family add up in it; the loop below reads its keys as article ids and its
                    // values as quantities.
                    BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat.ChercherComposantUnitaire(art , ht ,bd , qte);
                }

                Hashtable htfam = new Hashtable();
                // Each quantity is multiplied by the article's unit cost and summed per article
                // family: 4 × 2.50 plus 1 × 5.00 in one family gives 15.00.
                foreach (int art in ht.Keys)
                {
                    ClassArticle cla = new ClassArticle(art, false, bd);
                    decimal pr = Convert.ToDecimal(ht[art]) * cla.art_pruht;
                    int fam = cla.art_famille;
                    // mise en hashtable
                    if(!htfam.ContainsKey(fam))
                    {
                        htfam.Add(fam, pr);
                    }
                    else
                    {
                       htfam[fam] = Convert.ToDecimal(htfam[fam])+pr;
                    }
                }
                // parcours hashatble famille           
                foreach (int fam in htfam.Keys)
                {
                    // If a family is not in dtfam, indexing [0] throws, the catch logs it and no
                    // further child rows are added for this parent.
                    string libelle = dtfam.Select("fam_id=" + fam.ToString())[0]["fam_libelle"].ToString();
                    decimal prix = Convert.ToDecimal(htfam[fam]);

                    // Child band 0 is the "Band 1" band set up in the designer; Hashtable order is
                    // not fixed, so child rows come out unsorted.
                    UltraDataRow rw1 = rw.GetChildRows(0).Add();

                    rw1["fam_id"] = fam;
                    rw1["fam_libelle"] = libelle;
                    rw1["revient_ht"] = Math.Round(prix,2,MidpointRounding.AwayFromZero);
                } 
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Numero_browse.ToString());
            }
        }

        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                // The window title and the document label, on two lines, name the print job and
                // form the centred header.
                ultraGridPrintDocument1.DocumentName = this.Text + "\n" + ultraLabel1.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing only starts when the user confirms the dialog; cancelling does nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Numero_browse.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                System.Windows.Forms.SaveFileDialog save = new SaveFileDialog();
                // Default file name combines the title and label, passed through the shared name
                // normaliser before it is shown.
                save.FileName = ComptaPaye.Class_var.NormaliserNomFichier
                    (this.Text + " " + ultraLabel1.Text + ".xlsx");
                if (save.ShowDialog() == DialogResult.OK)
                {

                    UltraGridExcelExporter uGrdExcelExporter = new UltraGridExcelExporter();
                    // Cells are exported as values instead of formulas.
                    uGrdExcelExporter.ExportFormulas = false;
                    uGrdExcelExporter.Export(ultraGrid, save.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Numero_browse.ToString());
            }
        }

        #region EVT

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on in the designer, so these shortcuts reach the form even while
                // the grid has focus.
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Numero_browse.ToString());
            }
        }

        #endregion

        #region button

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        #endregion
        /// <summary>
        /// Loading runs once the form is created, after the constructor has set id and typeDoc.
        /// </summary>
        private void FormDetailMargeFamilleDocs_Load(object sender, EventArgs e)
        {
            Charger();
        }

   }
}

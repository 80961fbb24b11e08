/*
 * Shows a client invoice built from a table of stock articles and, once the user confirms it,
 * records it as a sale. The constructor calls Charger_fac. That method fills the company and
 * client headers, asks Calcul_nb_pages for the page count and clones the designed first page
 * through Creer_page for each extra page. It then spreads article rows, per-family subtotal rows
 * and a VAT recap across the page grids held in tab_data. Imprimer sends the form to a print
 * dialog. Facturer turns the same article table into sale lines for ClassVente.CreerVente, then
 * prints and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.Norme;
using System.Globalization;
using Microsoft.VisualBasic;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// Form that lays the invoice out as one panel per page, each with its own article grid. The
    /// first page is the designed fond_panel and the later pages are built in code as copies of it.
    /// </summary>
    public class Form_facture_stock : System.Windows.Forms.Form
    {
        #region deff
        /// <summary>
        /// Number of grid rows placed on one page before the next page's grid is used; both the
        /// page count and row placement divide by it.
        /// </summary>
        int nb_ligne_max = 56;
        /// <summary>
        /// Page count set by Calcul_nb_pages; it sizes tab_data and decides which print dialog
        /// Imprimer opens.
        /// </summary>
        int nb_pages = 1;
        int _num_fac;
        DateTime _date_fac = Convert.ToDateTime("01/01/2000");
        public Int16 _nb_pages_cli = 1;
        int num_cli;

        /// <summary>
        /// VAT accumulators keyed by the art_tva1 value as a string, each holding a montant_tva
        /// with the code's label, base and tax amount; one entry exists per distinct code found in
        /// the articles.
        /// </summary>
        Hashtable tab_tva = new Hashtable();
        /// <summary>
        /// One article grid per page: index 0 is the designed dataGridView1 and index k is the grid
        /// created for page k+1.
        /// </summary>
        DataGridView[] tab_data;
        /// <summary>
        /// Bold font applied to family subtotal rows so they stand out from article rows.
        /// </summary>
        Font font_typ = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        #endregion
        #region designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label cli_num_label;
        private System.Windows.Forms.Label page_label;
        private System.Windows.Forms.Panel recap_panel;
        private System.Windows.Forms.Label retard_label;
        private System.Windows.Forms.Label regl_label;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Label a_payer_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView recap_tva_dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn taux_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_ht_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tva_Column2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel fac_panel;
        private System.Windows.Forms.Label fac_date_label;
        private System.Windows.Forms.Label fac_num_label;
        private System.Windows.Forms.Panel cli_panel;
        private System.Windows.Forms.Label cli_adr_label;
        private System.Windows.Forms.Label cli_nom_label;
        private System.Windows.Forms.Panel soc_panel;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton factur_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ref_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn design_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn prop_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pu_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn qte_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ht_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttc_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colis_Column1;

        /// <summary>
        /// Article table supplied by the caller. Both Charger_fac and Facturer read it. The code
        /// reads the columns art_id, art_famille, fam_libelle, art_tva1, art_valeur_stk, qte,
        /// Article and v_ref.
        /// </summary>
        DataTable _dt_art = new DataTable();
        #endregion
        #region init
        /// <summary>
        /// Default name offered when saving the articles as XML; after a save it holds the chosen
        /// full path, so a later save starts from it.
        /// </summary>
        string st_xml="facture_stock.xml";
        /// <summary>
        /// Takes the client number and article table, then builds the whole invoice at once; the
        /// tool strip receives focus so its buttons are reachable from the keyboard.
        /// </summary>
        public Form_facture_stock(int cli,DataTable dt_art)
        {
            InitializeComponent();
            // Applies the application's colour scheme before content is filled in.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            num_cli = cli;
            _dt_art = dt_art;
            // Must run after InitializeComponent, since it writes into the designer's labels and
            // grids.
            Charger_fac();

            ActiveControl = toolStrip1;
        }

        /// <summary>
        /// Refreshes the company table and writes the company name and a multi-line address block
        /// into the header labels. Optional parts are skipped when empty: second address line, zero
        /// postcode, empty town, legal form (with capital only when non-zero) and SIRET.
        /// </summary>
        public void Soc()

        {
            try
            {
                // Reloads the company row so the Class_societe values read below are current.
                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);

                soc_label.Text = Class_societe._raison_sociale;
                soc_adr_label.Text = Class_societe._adresse1;
                if (Class_societe._adresse2.Trim() != "")
                    soc_adr_label.Text += "\n" + Class_societe._adresse2;

                if (Class_societe._cpost!=0)
                    soc_adr_label.Text += "\n" + Class_societe._cpost;
                if (Class_societe._bdis.Trim() != "")
                    soc_adr_label.Text += " " + Class_societe._bdis;

                if (Class_societe._forme_juridique.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + Class_societe._forme_juridique.Trim();
                    // Capital is appended only after a legal form, and only when it is non-zero.
                    if (Class_societe._capital != 0)
                        soc_adr_label.Text += " au capital de " + Class_societe._capital.ToString().Trim().Replace("E", "") + " €";
                }
                if (Class_societe._siret.Trim() != "")
                    soc_adr_label.Text += "\nSIRET : " + Class_societe._siret;
            }

            catch (Exception er)
            {
                // Errors are reported through ClassErreur with the company name and program
                // version; the header keeps whatever text was built before the failure.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Fills every part of the invoice in order: number, company, dates, client, pages, article
        /// rows, subtotals, VAT recap and net total. Labels are completed before Creer_page runs,
        /// because each new page copies their text. Any exception is reported and leaves the form
        /// partly filled.
        /// </summary>
        private void Charger_fac()
        {
            try
            {
               
                // Asks Class_params for the next sale invoice number for the current date.
                _num_fac = Class_params.Calcule_fac_vente_num(DateTime.Now, null);
                
                Soc();

                fac_num_label.Text = "FACTURE N° " + _num_fac.ToString();
                // Appends to the designer text of the date label rather than replacing it.
                fac_date_label.Text += System.DateTime.Today.ToShortDateString();
                string s = Class_params.message_retard;
                // With a 30-day delay the late-payment notice also gives the date interest becomes
                // due, one month from today.
                if (Class_params.delai_retard == 30)
                    s += " Ces intérêts seront dus à partir du " + DateTime.Now.AddMonths(1).ToShortDateString()+ ".";

                retard_label.Text = s;


                Class_client_credit cli = new Class_client_credit(num_cli, null);
                
                cli_nom_label.Text = cli.nom.Trim() + " " + cli.prenom.Trim();
                cli_adr_label.Text = cli.adr1;
                if (cli.adr2.Trim() != "")
                    cli_adr_label.Text += "\n" + cli.adr2.Trim();
                cli_adr_label.Text += "\n";
                // A postcode of zero is treated as absent and left out of the address.
                if (cli.cpost.ToString().Trim() != "0")
                {
                    cli_adr_label.Text += cli.cpost.ToString().Trim();
                }
                cli_adr_label.Text += " "+ cli.ville.Trim();

                // The window title combines invoice number and client name; Imprimer passes it on
                // as the print dialog's name.
                this.Text = fac_num_label.Text + " " + cli_nom_label.Text;
                fond_panel.Name = "page 1";

                //Calcul le nombre de page
                Calcul_nb_pages(_dt_art);

                // Array is sized from the page count so each page's grid can be looked up by row
                // position.
                tab_data = new DataGridView[nb_pages];
                tab_data[0] = dataGridView1;

                // Extra pages exist only when the rows need more than one page; page labels read
                // "Page n/total".
                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        Creer_page(i);
                    }
                }

                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                // Starts the VAT recap at header height; it is regrown once its rows are known.
                recap_tva_dataGridView1.Height = 20;

                // j is the running slot number across all pages, and num_page is j divided by
                // nb_ligne_max. With 56 rows per page, slot 55 lands on page index 0 and slot 56
                // on index 1.
                int o = 0; DataGridView d = tab_data[0]; int j = 0; int num_page = 0, Q;
                Double ttotal = 0.0, total = 0.0;
                int old_famille = -1;
                string old_fam = "";
               
                // The "1=1" filter returns every row, sorted by family label so rows of one family
                // are consecutive and subtotals can be emitted on each change.
                foreach (DataRow dr in _dt_art.Select("1=1", "fam_libelle asc"))
                {
                   
                    // When the family changes, a bold subtotal row for the previous family is
                    // written and its totals reset, then an empty row follows as a separator; both
                    // rows take a slot and may fall on a new page.
                    if (old_famille != -1 && old_famille != Convert.ToInt16(dr["art_famille"]))
                    {
                        num_page = (int)Math.DivRem(j, nb_ligne_max, out Q);
                        j += 1;
                        d = tab_data[num_page];
                        d.Rows.Add();
                        d.Rows[d.Rows.Count - 1].DefaultCellStyle.Font = font_typ;
                        d.Rows[d.Rows.Count - 1].Cells[design_Column1.Index].Value = "TOTAL " + old_fam;
                        d.Rows[d.Rows.Count - 1].Cells[ht_Column1.Index].Value = total.ToString("N",CultureInfo.CurrentCulture);
                        d.Rows[d.Rows.Count - 1].Cells[ttc_Column1.Index].Value = ttotal.ToString("N", CultureInfo.CurrentCulture);
                        total = 0.0; ttotal = 0.0;
                        num_page = (int)Math.DivRem(j, nb_ligne_max, out Q);
                        j += 1;
                    
                        d = tab_data[num_page];
                        d.Rows.Add();
                    }

                    // Records the current family and label so the next row can detect a change and
                    // name the subtotal.
                    old_famille = Convert.ToInt16(dr["art_famille"]);
                    old_fam = dr["fam_libelle"].ToString();
                    num_page = (int)Math.DivRem(j, nb_ligne_max, out Q);
                    j += 1;
                    d = tab_data[num_page];

                    
                    decimal tva;

                    // The first time a VAT code is met, its label is looked up in the TVA table
                    // and an accumulator is created; a code missing from that table raises
                    // IndexOutOfRangeException on the [0].
                    if (!tab_tva.ContainsKey(dr["art_tva1"].ToString()))
                    {
                        montant_tva mt = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["art_tva1"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(dr["art_tva1"].ToString()));
                        
                        tab_tva.Add(dr["art_tva1"].ToString(), mt);
                    }
                   
                    // Tax per line is value × rate / 100, rounded to 2 decimals away from zero.
                    // For example 10.05 at 5.5 gives 0.55275, which becomes 0.55.
                    tva =Math.Round(Convert.ToDecimal(dr["art_valeur_stk"]) * (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + dr["art_tva1"].ToString())[0]["tva_taux"]) / 100),2,MidpointRounding.AwayFromZero);
                 
                    ((montant_tva)tab_tva[dr["art_tva1"].ToString()]).tva_base += Convert.ToDecimal(dr["art_valeur_stk"]);
                    ((montant_tva)tab_tva[dr["art_tva1"].ToString()]).tva_montant += tva;
                    
                   
                    
                    // Adds the article row to the grid chosen for this slot; every cell below
                    // targets this last row.
                    d.Rows.Add();
                    

                    d[code_tva_Column1.Index, d.RowCount - 1].Value = dr["art_tva1"].ToString();

                    // With a non-zero quantity, unit price is value ÷ quantity rounded to 2
                    // decimals (25.00 for 3 gives 8.33). A blank or zero quantity shows "1,00"
                    // with the full value as unit price.
                    if (dr["qte"].ToString().Trim() != "" && Convert.ToDecimal(dr["qte"]) != 0)
                    {
                        d[qte_Column1.Index, d.RowCount - 1].Value = Convert.ToDecimal(dr["qte"]).ToString("N", CultureInfo.CurrentCulture);

                        d[pu_Column1.Index, d.RowCount - 1].Value = Math.Round(Convert.ToDecimal(dr["art_valeur_stk"]) / Convert.ToDecimal(dr["qte"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        d[qte_Column1.Index, d.RowCount - 1].Value = "1,00";
                        d[pu_Column1.Index, d.RowCount - 1].Value = dr["art_valeur_stk"];
                    }
                    d[ht_Column1.Index, d.RowCount - 1].Value = dr["art_valeur_stk"];
                

                    // Codes whose label contains "NP" keep their tax in the recap but add nothing
                    // to the TTC column or totals.
                    decimal tva_ttc = ((montant_tva)tab_tva[dr["art_tva1"].ToString()]).tva_lib.ToUpper().Contains("NP") ? 0 : tva;
                    d[ttc_Column1.Index, d.RowCount - 1].Value = Convert.ToDecimal(dr["art_valeur_stk"]) + tva_ttc;
                    
                    // Running HT and TTC totals of the current family, printed in its subtotal
                    // row.
                    total += Convert.ToDouble(dr["art_valeur_stk"]);
                    ttotal += Convert.ToDouble(dr["art_valeur_stk"]) + (double)tva_ttc;
                    string design = ""; string idf = "";
                    // Articles of type "V" take their reference from ref_article by article and
                    // v_ref, and a size and colour text from prop_vetement. Other articles use the
                    // Article column and the first reference found, or none.
                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + dr["art_id"].ToString())[0]["art_type"].ToString().ToUpper() == "V")
                    {
                        
                        d[design_Column1.Index, d.RowCount - 1].Value = Class_params.data.dataSet_31.article.Select("art_id=" + dr["art_id"].ToString())[0]["Article"].ToString().Trim();
                        idf = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr["art_id"].ToString() + " and ra_id=" + dr["v_ref"].ToString())[0]["ra_ref"].ToString();
                        d[design_Column1.Index, d.RowCount - 1].Value = Class_params.data.dataSet_31.article.Select("art_id=" + dr["art_id"].ToString())[0]["Article"];
                        design = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_id=" + dr["art_id"].ToString() + " and pv_ref=" + dr["v_ref"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_id=" + dr["art_id"].ToString() + " and pv_ref=" + dr["v_ref"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                    }
                    else
                    {
                       
                        d[design_Column1.Index, d.RowCount - 1].Value = dr["Article"];
                        design = "";
                        if (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr["art_id"].ToString()).Length!=0)
                        {
                            idf = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr["art_id"].ToString())[0]["ra_ref"].ToString();
                        }
                      
                        else
                        {
                            idf = "";
                        }
                        
                    }
                    d[ref_Column1.Index, d.RowCount - 1].Value = idf;
                    d[prop_Column1.Index, d.RowCount - 1].Value = design;

                }

                // Writes the subtotal of the last family, which the loop itself never emits.
                num_page = (int)Math.DivRem(j, nb_ligne_max, out Q);
                j += 1;
                d = tab_data[num_page];
                d.Rows.Add();
                d.Rows[d.Rows.Count - 1].DefaultCellStyle.Font = font_typ;
                d.Rows[d.Rows.Count - 1].Cells[design_Column1.Index].Value = "TOTAL " + old_fam;
                d.Rows[d.Rows.Count - 1].Cells[ht_Column1.Index].Value = total.ToString("N",CultureInfo.CurrentCulture);
                d.Rows[d.Rows.Count - 1].Cells[ttc_Column1.Index].Value = ttotal.ToString("N",CultureInfo.CurrentCulture);
  

                // Net to pay is built from the recap: base only for "NP" codes, base plus tax
                // otherwise.
                decimal ttl=0;
                foreach (montant_tva ht in tab_tva.Values)
                {
                    recap_tva_dataGridView1.Rows.Add();
                    recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = ht.tva_id;
                    recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht.tva_lib;
                    recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht.tva_base.ToString("N",CultureInfo.CurrentCulture);
                    recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = ht.tva_montant.ToString("N",CultureInfo.CurrentCulture);

                    if (ht.tva_lib.ToUpper().Contains("NP"))
                    {
                        ttl += ht.tva_base;

                    }
                    else
                    {
                        ttl +=  ht.tva_montant + ht.tva_base ;
                    }
                }

                // Grows the recap so every row shows without a scroll bar. For example, two VAT
                // codes give 22 + 2 × 13 = 48 pixels.
                recap_tva_dataGridView1.Height = 22 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                a_payer_label.Text = ttl.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (System.IndexOutOfRangeException er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Estimates the page count as one slot per article plus two per family, covering the
        /// subtotal and separator rows. For example, 100 articles in 3 families give 106 slots, and
        /// 106 / 56 rounded up is 2 pages.
        /// </summary>
        private void Calcul_nb_pages(DataTable dt)
        {
            try
            {
                int i = dt.Rows.Count;
                int old_famille = -1;
               

                // Iterates the field _dt_art sorted by family id, so each family is counted once
                // when its id changes.
                foreach (DataRow dr in _dt_art.Select("1=1", "art_famille asc"))
                {
                    if (old_famille != Convert.ToInt16(dr["art_famille"]))
                        i += 2;
                    old_famille = Convert.ToInt16(dr["art_famille"]);
                }

                

                // Ceiling division; zero slots would give zero pages, and tab_data[0] in
                // Charger_fac would then fail.
                nb_pages = (int)Math.Ceiling((decimal)i / nb_ligne_max);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds page number num_page as a copy of the first page: header panels and labels with
        /// the same text, plus an article grid with the same layout. The recap panel is moved onto
        /// it, and its grid is stored in tab_data.
        /// </summary>
        private void Creer_page(int num_page)
        {
            Panel p = new Panel();
            // Tag "O" marks panels created here as extra pages.
            p.Tag = "O";
            this.Controls.Add(p);
            p.Size = fond_panel.Size;
            p.Left = fond_panel.Left;

            p.Name = "page " + num_page;

            // Below 26 pages, each page sits 1280 pixels under the previous one. From 26 pages on,
            // all extra pages share top 0, and Imprimer switches to PrintForm2 at the same limit.
            if (nb_pages < 26)
                p.Top = (num_page - 1) * 1280;
            else
                p.Top = 0;
            Label lab = new Label();
            lab.Font = page_label.Font;
            lab.Size = page_label.Size;
            lab.Text = "Page " + num_page + "/" + nb_pages;
            lab.Location = page_label.Location;
            p.Controls.Add(lab);

            Panel soc_p = new Panel();
            soc_p.Size = soc_panel.Size;
            soc_p.Location = soc_panel.Location;
            soc_p.BorderStyle = soc_panel.BorderStyle;
            p.Controls.Add(soc_p);

            Label soc_l = new Label();
            soc_l.Font = soc_label.Font;
            soc_l.Size = soc_label.Size;
            soc_l.Text = soc_label.Text;
            soc_l.Location = soc_label.Location;
            soc_p.Controls.Add(soc_l);

            Label soc_adrl = new Label();
            soc_adrl.Font = soc_adr_label.Font;
            soc_adrl.Size = soc_adr_label.Size;
            soc_adrl.Text = soc_adr_label.Text;
            soc_adrl.Location = soc_adr_label.Location;
            soc_p.Controls.Add(soc_adrl);


            Panel cli_p = new Panel();
            cli_p.Location = cli_panel.Location;
            cli_p.BorderStyle = cli_panel.BorderStyle;
            cli_p.Size = cli_panel.Size;
            p.Controls.Add(cli_p);

            Label clil = new Label();
            clil.Font = cli_nom_label.Font;
            clil.Size = cli_nom_label.Size;
            clil.Location = cli_nom_label.Location;
            clil.Text = cli_nom_label.Text;
            cli_p.Controls.Add(clil);

            Label cli_adr = new Label();
            cli_adr.Font = cli_adr_label.Font;
            cli_adr.Size = cli_adr_label.Size;
            cli_adr.Location = cli_adr_label.Location;
            cli_adr.Text = cli_adr_label.Text;
            cli_p.Controls.Add(cli_adr);

            Panel fac_p = new Panel();
            fac_p.Location = fac_panel.Location;
            fac_p.Size = fac_panel.Size;
            fac_p.BorderStyle = fac_panel.BorderStyle;
            p.Controls.Add(fac_p);

            Label fac_n = new Label();
            fac_n.Font = fac_num_label.Font;
            fac_n.Text = fac_num_label.Text;
            fac_n.Size = fac_num_label.Size;
            fac_n.Location = fac_num_label.Location;
            fac_p.Controls.Add(fac_n);

            Label fac_d = new Label();
            fac_d.Font = fac_date_label.Font;
            fac_d.Text = fac_date_label.Text;
            fac_d.Size = fac_date_label.Size;
            fac_d.Location = fac_date_label.Location;
            fac_p.Controls.Add(fac_d);

            DataGridView dg = new DataGridView();
            dg.BorderStyle = dataGridView1.BorderStyle;
            dg.CellBorderStyle = dataGridView1.CellBorderStyle;
            dg.Left = dataGridView1.Left;
            dg.Top = dataGridView1.Top;
            dg.Width = dataGridView1.Width;
            dg.Height = dataGridView1.Height;

            // Columns are added in the same order as dataGridView1's, because Charger_fac writes
            // cells through the designer columns' Index values on every page grid.
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            

            c1.Width =  ref_Column1.Width;

            c1.HeaderText = ref_Column1.HeaderText;
            c1.DefaultCellStyle = ref_Column1.DefaultCellStyle;
           
            c5.Width = qte_Column1.Width;

            c5.HeaderText = qte_Column1.HeaderText;
            c5.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            
            c6.Width = ht_Column1.Width;

            c6.HeaderText = ht_Column1.HeaderText;
            c6.DefaultCellStyle = ht_Column1.DefaultCellStyle;
           
            c4.Width = pu_Column1.Width;

            c4.HeaderText = pu_Column1.HeaderText;
            c4.DefaultCellStyle = pu_Column1.DefaultCellStyle;
           
            c7.Width = code_tva_Column1.Width;

            c7.HeaderText = code_tva_Column1.HeaderText;
            c7.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
  
            c8.Width = ttc_Column1.Width;

            c8.HeaderText = ttc_Column1.HeaderText;
            c8.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
           
            c2.Width = design_Column1.Width;

            c2.HeaderText = design_Column1.HeaderText;
            c2.DefaultCellStyle = design_Column1.DefaultCellStyle;
     
            c3.Width = prop_Column1.Width;

            c3.HeaderText = prop_Column1.HeaderText;
            c3.DefaultCellStyle = prop_Column1.DefaultCellStyle;
            // The properties column and the colis column stay hidden when their designer columns
            // are hidden.
            c3.Visible = prop_Column1.Visible;
        
            c9.Visible = colis_Column1.Visible;
            c9.Width = colis_Column1.Width;

            c9.HeaderText = colis_Column1.HeaderText;
            c9.DefaultCellStyle = colis_Column1.DefaultCellStyle;

            dg.Columns.Add(c1);
            dg.Columns.Add(c2);
            dg.Columns.Add(c3);
            dg.Columns.Add(c4);
            dg.Columns.Add(c5);
            dg.Columns.Add(c6);
            dg.Columns.Add(c7);
            dg.Columns.Add(c8);
            dg.Columns.Add(c9);

            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AllowUserToResizeColumns = false;
            dg.AllowUserToResizeRows = false;
            dg.BackgroundColor = Color.White;
            dg.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;

            dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            dg.Location = dataGridView1.Location;
            dg.Name = "dataGrid";
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            dg.ScrollBars = ScrollBars.Vertical;
            p.Controls.Add(dg);

            // Moving the single recap panel on each call leaves it on the last page, just below
            // that page's grid.
            p.Controls.Add(recap_panel);
            recap_panel.Top = dg.Bottom + 5;

            // Page 2 goes to index 1, so Charger_fac's num_page picks this grid for its rows.
            tab_data[num_page - 1] = dg;

        }

        #endregion

        #region fonctions
        /// <summary>
        /// Prints the form with PrintForm when there are fewer than 26 pages and with PrintForm2,
        /// given the page count, otherwise. It then brings the form back to the front with focus on
        /// the tool strip.
        /// </summary>
        void Imprimer()
        {
            if (nb_pages < 26)
            {
                PrintForm dlg = new PrintForm(this, true);
                dlg.Name = Text;
                dlg.ShowDialog();
            }
            else
            {
                PrintForm2 dlg = new PrintForm2(this, true, nb_pages);
                dlg.Name = Text;
                dlg.ShowDialog();
            }
            Activate();
            ActiveControl = toolStrip1;
        }

        #region facture
        /// <summary>
        /// Asks for confirmation, then records the invoice as a sale in the current till. It
        /// returns false when the user declines, when CreerVente fails or when an exception occurs.
        /// On success it prints, shows a message, disposes the form and returns true.
        /// </summary>
        private bool Facturer()
        {
            if (MessageBox.Show("Êtes vous certain de vouloir confirmer cette facturation ? , elle sera enregistrée dans votre dernière caisse.", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                saveFileDialog1.DefaultExt = "xml";
                saveFileDialog1.FileName = st_xml;
                // Saving the article table as XML is optional; cancelling the dialog does not stop
                // the sale.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    st_xml = saveFileDialog1.FileName;
                    _dt_art.WriteXml(st_xml);
                }
               
                
                // Holds a text trace of the article line being processed, added to the error
                // report to show which row failed.
                string st="";
                try
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                   
                    
                        int mode_reglt = 0;
                        Boolean cheque = true; decimal tim = 0; 
                        string raison_client = cli_nom_label.Text.Trim();
                        int client_id = 0;
                        bool imprime = false;
                        long mouvement_id = 0;
                        string liste = "";
                        List<Class_ligne_vente> tlist = new List<Class_ligne_vente>();
                        List<Reglement> reglist = new List<Reglement>();
                        int no_art = 0;
                        decimal mttl = 0;
                        int vente_id = 0; int num_ord = 0; DateTime date_encaissement = DateTime.Now;
                        // pos is 1 unless the sub-till option is "N".
                        int caisse_jour = Class_params.caisse_jour; int pos = 1; if (Class_params.option_sous_caisse == "N") pos = 0;

                        // Builds one sale line per article row, in table order, with a running
                        // line number in no_art.
                        for (int i = 0; i < _dt_art.Rows.Count; i++)
                        {
                            no_art += 1;
                            ClassArticle art = new ClassArticle(Convert.ToInt32(_dt_art.Rows[i]["art_id"]),false,bd);
                            decimal ht =Convert.ToDecimal( _dt_art.Rows[i]["art_valeur_stk"]), tva = 0;
                            // Tax is zero for "NP" codes and otherwise uses the same rounding as
                            // the on-screen rows, so mttl matches the net to pay shown.
                            if (!Class_params.data.gestion_comm1.TVA.Select("tva_id=" + _dt_art.Rows[i]["art_tva1"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                            {
                                tva = Math.Round(ht * (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + _dt_art.Rows[i]["art_tva1"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            }
                            // A blank or zero quantity counts as 1, as on the invoice.
                            decimal qte = 1;
                            if (_dt_art.Rows[i]["qte"].ToString().Trim() != "" && Convert.ToDecimal(_dt_art.Rows[i]["qte"]) != 0)
                            {
                                qte = Convert.ToDecimal(_dt_art.Rows[i]["qte"]);
                            }
                            st = _dt_art.Rows[i]["art_id"].ToString() + ";qte=" + qte.ToString() + ";ht=" + ht.ToString() + ";tva=" + tva.ToString();
                            mttl += ht + tva;

                            int v_art_id = art.art_id;
                            int v_ref = 0;
                            // Designation is cut to 30 characters here and then to 20 after
                            // trimming when passed to the sale line.
                            string v_design = _dt_art.Rows[i]["Article"].ToString().Substring(0, Math.Min(_dt_art.Rows[i]["Article"].ToString().Length, 30));
                            int tlv_fam = art.art_famille;
                            decimal tlv_pu = art.art_pruht;
                            int tlv_idprop = 0;
                            int special = -1;
                            int tlv_prop_idfourn = 0;
                            decimal tlv_percent = 0;
                            int tlv_tva_id = Convert.ToInt32(_dt_art.Rows[i]["art_tva1"]);
                            string tlv_art_type = art.art_type;
                            decimal tlv_puvttc = art.art_puvttc;
                            Class_ligne_vente lv = new Class_ligne_vente(v_art_id, v_ref, v_design.Trim().Substring(0, Math.Min(v_design.Trim().Length, 20)), tlv_fam, qte, tlv_pu, ht, tva, tlv_tva_id, tlv_percent, tlv_idprop, special, tlv_prop_idfourn, no_art, bd, tlv_art_type, tlv_puvttc);
                            tlist.Add(lv);

                        }
                        ClassBD bd3 = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), Class_var.Get_serveur(), Class_var.GetInstanceDegrade());
                        int ordre_vente = 0;
                        int mv_id = 0;
                        long trs_num = 0;
                        DateTime vente_date = DateTime.Today;
                        int vente_zone = 0, vente_vend = 0;
                        int stock_id = Class_params.stock_vente_id;
                        List<Class_cheq_encaiss> chqlist = null;
                        int client = num_cli;

                        string[] tab_special = null; int idprop_mod = 0;
                        List<Class_menu> menulist = null;
                        Class_commande_menu comm = null;
                        string type_traitement = "";
                        int codbar = 0;
                        decimal versement = 0;
                        string numcb = "";
                        int idrappel = 0,
                            remise_id = 0,
                            nb = 0,
                            nb_2 = 0,
                            nb_3 = 0;
                        string sav_encours = "", df_remboursement = "", num_etiquette = "";
                        // Sets the stock on ClassVente before CreerVente is called.
                        BraleZo.Norme.ClassVente.stockVenteId = Class_params.stock_vente_id;

                        // Most arguments are zero, empty or null. The client number,
                        // raison_client, the line list and the total mttl carry this invoice's
                        // data.
                        if (ClassVente.CreerVente(true, Class_user._id, caisse_jour,pos,out date_encaissement,num_ord,
        client, raison_client, mode_reglt, vente_date, cheque, tim,
         vente_zone, vente_vend, stock_id,
        tlist, reglist, chqlist,
        tab_special, idprop_mod, menulist, comm, type_traitement, codbar, mttl,
        versement, client_id, numcb, idrappel, remise_id, nb, imprime, nb_2, nb_3, sav_encours, df_remboursement,
         mouvement_id, liste, out ordre_vente, out mv_id, out trs_num, ref vente_id, (List<Registre_carburant>)null, num_etiquette) == false)
                        {
                            return false;
                        }
                   
// Printing happens only after the sale was created.
Imprimer();

                    MessageBox.Show("facturation effectuée avec succès !");
                    // The form is disposed before returning, so the caller must not use it
                    // afterwards.
                    Dispose();
                    return true;

                }

                catch (Exception er)
                {
                    // Logs the trace of the last article line processed together with the
                    // exception.
                    ClassErreur.Erreur(st+"\n"+er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }

    
            }
            else
                return false;
        }

       

        #endregion
        #endregion

        #region evenements
        /// <summary>
        /// Tool strip Print button; prints without recording anything.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Tool strip confirm button; its result is not used here.
        /// </summary>
        private void Factur_toolStripButton1_Click(object sender, EventArgs e)
        {
            Facturer();
        }


        #endregion

        #region Dispose
        /// <summary>
        /// Releases designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_facture_stock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.factur_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.retard_label = new System.Windows.Forms.Label();
            this.regl_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prop_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.recap_panel.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1116);
            this.fond_panel.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.factur_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(346, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // factur_toolStripButton1
            // 
            this.factur_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("factur_toolStripButton1.Image")));
            this.factur_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.factur_toolStripButton1.Name = "factur_toolStripButton1";
            this.factur_toolStripButton1.Size = new System.Drawing.Size(180, 22);
            this.factur_toolStripButton1.Text = "Confirmer la facturation";
            this.factur_toolStripButton1.Click += new System.EventHandler(this.Factur_toolStripButton1_Click);
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new System.Drawing.Point(410, 33);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new System.Drawing.Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new System.Drawing.Point(652, 18);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new System.Drawing.Point(33, 960);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(754, 151);
            this.recap_panel.TabIndex = 7;
            // 
            // retard_label
            // 
            this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(0, 99);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(754, 52);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "message retard et interets";
            // 
            // regl_label
            // 
            this.regl_label.Location = new System.Drawing.Point(1, 87);
            this.regl_label.Name = "regl_label";
            this.regl_label.Size = new System.Drawing.Size(736, 30);
            this.regl_label.TabIndex = 7;
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.Color.White;
            this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Location = new System.Drawing.Point(558, 0);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(196, 80);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.a_payer_label.BackColor = System.Drawing.Color.Gainsboro;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(1, 40);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(194, 39);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Net à Payer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // recap_tva_dataGridView1
            // 
            this.recap_tva_dataGridView1.AllowUserToAddRows = false;
            this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
            this.recap_tva_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.recap_tva_dataGridView1.ColumnHeadersHeight = 21;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 13;
            this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new System.Drawing.Size(404, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 60;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 120;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            this.base_ht_Column2.Width = 110;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 110;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.prop_Column1,
            this.pu_Column1,
            this.qte_Column1,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 186);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 13;
            this.dataGridView1.Size = new System.Drawing.Size(755, 770);
            this.dataGridView1.TabIndex = 4;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 138);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(371, 45);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(-1, 25);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(290, 18);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 2);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(363, 23);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Text = "FACTURE N°";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(410, 54);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 40);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 70);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 16);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(324, 20);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 120);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(3, 17);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(364, 100);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(3, -2);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(368, 16);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 120;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 325;
            // 
            // prop_Column1
            // 
            this.prop_Column1.HeaderText = "";
            this.prop_Column1.Name = "prop_Column1";
            this.prop_Column1.ReadOnly = true;
            this.prop_Column1.Visible = false;
            this.prop_Column1.Width = 105;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.pu_Column1.HeaderText = "Pu HT";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 55;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 65;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 80;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle11;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 85;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // Form_facture_stock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 666);
            this.Controls.Add(this.fond_panel);
            this.MaximumSize = new System.Drawing.Size(800, 1200);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Form_facture_stock";
            this.Text = "Facture STOCK";
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.recap_panel.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * A window that lists, for one cash register or one of its sub-registers, the quantity and amount
 * sold for each article in the families whose fam_stat is 'O'. The constructor sets the title and
 * calls charger. charger picks one of four SQL queries, chosen by whether a sub-register is given
 * and whether the company type is "meuble", and writes the result into the grid row by row: a bold
 * family heading, one row per article, then a family total. A second pass may then query each
 * article row and fill the Stock column. Imprimer and Excel output the grid as it stands; they are
 * reached from the toolbar buttons or from Ctrl+P and Ctrl+X. Each method reports exceptions to
 * RecupErreur.ClassErreur.Erreur instead of throwing them.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.ComptaPaye;
namespace BraleZo.GestionCommerciale.caisse.controle
{
	public class Form_stats_fam_vente_caisse : System.Windows.Forms.Form
	{
        /// <summary>
        /// Register and sub-register ids from the constructor. A sub-register of zero or less means
        /// the whole register; this choice drives the title, the pick between sql1 and sql2, and
        /// the pick among the stock queries.
        /// </summary>
        private int _caisse, _sous_caisse;
        /// <summary>
        /// When true, charger also fills the Stock column for companies other than "meuble"; if it
        /// is false and the company is not "meuble", the Stock column is hidden.
        /// </summary>
        private bool _calc_stock;
        /// <summary>
        /// When true, charger shows a message box at each stage, to trace how far loading got.
        /// </summary>
        bool debug = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

        /// <summary>
        /// InitializeComponent must run before charger, because charger reads the grid's band
        /// columns by name and adds rows to them.
        /// </summary>
        public Form_stats_fam_vente_caisse(int caisse,int sous_caisse)
		{
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
           
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            // Only a positive sub-register number appears in the title; the same test later
            // selects sql2.
            if (sous_caisse > 0)
            {
                this.Text = "Ventes par produits des familles surveillées : caisse " + caisse.ToString()+" ; sous caisse n° "+sous_caisse.ToString();
            }
            else
            {
                this.Text = "Ventes par produits des familles surveillées : caisse " + caisse.ToString();
            }
            
            // When the query returns no rows, charger disposes the form, so the caller gets back
            // an instance that is already disposed.
            charger();
           
		}

        /// <summary>
        /// Loads the whole report into the grid in one call. It runs the sales query, groups
        /// consecutive rows by fam_id into heading, article and total rows, then optionally fills
        /// the stock figures. Any exception stops loading and is reported, leaving whatever rows
        /// were already added.
        /// </summary>
        private void charger()
        {
            try
            {
                if (debug) { MessageBox.Show("debut charger stat fam"); }
                // Sales of register @caisse per article, limited to families with fam_stat 'O',
                // summing v_qte as qte and v_ht+v_tva as prix. The CASE keeps the plain label for
                // type 'C' and for a null or zero capacity; otherwise it appends capacity, unit
                // and packaging label, so capacity 75 with unit "cl" gives the label, then "75
                // cl", then cond_libelle. The ordering by family label keeps each family's rows
                // together for the grouping loop.
                string sql1 = "SELECT     fam_id,fam_libelle,article.art_id,  CASE  when art_type='C' then art_libelle "
                       + "  WHEN art_capacite IS NULL  THEN art_libelle "
                       + "   WHEN art_capacite = 0 THEN art_libelle "
                       + "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                       + " article.art_tva, article.art_famille,   article.art_type,   sum(v_qte) as qte, sum(v_ht+v_tva) as prix from vente "
                       + " join article on v_caisse=@caisse  and v_art=art_id LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id "
                       + " join famille on fam_id=art_famille and fam_stat='O' "
                       + " group by  fam_libelle,article.art_id,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                       + " article.art_tva, article.art_famille,fam_id,   article.art_type,art_libelle,art_capacite,art_conditionnement,art_unite,fam_libelle,cond_libelle "
                       + "  ORDER BY fam_libelle asc , art_libelle asc , art_id asc ";

                // Same as sql1, with the sales further limited to v_sous_caisse = @sc_id.
                string sql2 = "SELECT     fam_id,fam_libelle,article.art_id,  CASE  when art_type='C' then art_libelle "
                      + "  WHEN art_capacite IS NULL  THEN art_libelle "
                      + "   WHEN art_capacite = 0 THEN art_libelle "
                      + "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                      + " article.art_tva, article.art_famille,   article.art_type,   sum(v_qte) as qte, sum(v_ht+v_tva) as prix FROM vente  "
                      + " join article on v_caisse=@caisse  and v_sous_caisse=@sc_id and v_art=art_id  LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id "
                      + " join famille on fam_id=art_famille and fam_stat='O' "
                      + " group by  fam_libelle,article.art_id,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                      + " article.art_tva, article.art_famille,fam_id,   article.art_type,art_libelle,art_capacite,art_conditionnement,art_unite,fam_libelle,cond_libelle "
                      + "  ORDER BY fam_libelle asc , art_libelle asc , art_id asc ";

                // For "meuble" companies, both queries add the supplier name from personne through
                // left joins. They also keep only sales that have a vente_stock_fac row for the
                // same article, register and invoice with vsf_code_liv below 200.
                if (Class_societe._type_societe == "meuble")
                {
                    sql1 = "SELECT     fam_id,fam_libelle,article.art_id,  CASE  when art_type='C' then art_libelle "
                   + "  WHEN art_capacite IS NULL  THEN art_libelle "
                   + "   WHEN art_capacite = 0 THEN art_libelle "
                   + "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                   + " article.art_tva, article.art_famille,   article.art_type,   sum(v_qte) as qte, sum(v_ht+v_tva) as prix, pers_nom+' '+pers_prenom as fournisseur  FROM article "
                   + " LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id  join vente on v_art=art_id and v_caisse=@caisse ";
                    // A positive agence_id limits sub-registers to a block of 100. For example,
                    // agence_id 3 appends "v_sous_caisse>=300 and v_sous_caisse<400". The bounds
                    // are computed integers concatenated into the SQL text.
                    if (Class_params.agence_id > 0)
                    {
                        sql1 += " and v_sous_caisse>=" + (Class_params.agence_id * 100).ToString() + " and v_sous_caisse<" + ((Class_params.agence_id + 1) * 100).ToString();
                    }

                    sql1 += " join famille on fam_id=art_famille and fam_stat='O' "
                    + " join vente_stock_fac on v_art=vsf_art and vsf_caisse=@caisse and vsf_fac=v_fac and vsf_code_liv<200 "
                    + " left join fournisseur on fourn_id=art_fournisseur left join personne on pers_id=fourn_pers "
                    + " group by  fam_libelle,article.art_id,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                    + " article.art_tva, article.art_famille,fam_id,   article.art_type,art_libelle,art_capacite,art_conditionnement,art_unite,fam_libelle,cond_libelle "
                    + "  ,pers_nom,pers_prenom"
                   + "  ORDER BY fam_libelle asc , art_libelle asc , art_id asc ";

                    // The sub-register variant matches the exact sub-register and does not apply
                    // the agency block.
                    sql2 = "SELECT     fam_id,fam_libelle,article.art_id,  CASE  when art_type='C' then art_libelle "
                   + "  WHEN art_capacite IS NULL  THEN art_libelle "
                   + "   WHEN art_capacite = 0 THEN art_libelle "
                   + "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                   + " article.art_tva, article.art_famille,   article.art_type,   sum(v_qte) as qte, sum(v_ht+v_tva) as prix ,pers_nom+' '+pers_prenom as fournisseur  FROM article "
                   + " LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id  join vente on v_art=art_id and v_caisse=@caisse and v_sous_caisse=@sc_id join famille on fam_id=art_famille and fam_stat='O' "
                    + "  join vente_stock_fac on v_art=vsf_art and vsf_caisse=@caisse and vsf_fac=v_fac and vsf_code_liv<200 "
                    + " left join fournisseur on fourn_id=art_fournisseur left join personne on pers_id=fourn_pers "
                    + " group by  fam_libelle,article.art_id,  article.art_pruht, article.art_code_gestion, article.art_puvttc, "
                    + " article.art_tva, article.art_famille,fam_id,   article.art_type,art_libelle,art_capacite,art_conditionnement,art_unite,fam_libelle,cond_libelle "
                    + "  ,pers_nom,pers_prenom"
                   + "  ORDER BY fam_libelle asc , art_libelle asc , art_id asc ";

                    // The "meuble" layout shows the Stock column as depot stock and the supplier
                    // column, and hides the amount column.
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Header.Caption = "Stock Dépot";
                    ultraGrid.DisplayLayout.Bands[0].Columns["Montant"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Fournisseur"].Hidden = false;

                
                }
                // @depot is read only by the "meuble" stock queries, and @sc_id only by the
                // sub-register variants. All three are added up front so that every later command
                // text can use them.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
               
                bd.AjouterParam("@depot",Class_params._stock_depot);
                bd.AjouterParam("@caisse",_caisse);
                bd.AjouterParam("@sc_id", _sous_caisse);
                bd.Cmd.CommandText = sql1 ;
                // A positive sub-register overrides sql1 with sql2.
                if (_sous_caisse > 0) { bd.Cmd.CommandText =sql2; }
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty result closes the form right away, before any row is added.
                if (dt.Rows.Count == 0) { Dispose(); return; }
                if (debug) { MessageBox.Show("fin charger table 1"); }

                // fam holds the fam_id of the family being written, and qte_f and prix_f hold its
                // running totals. A change of fam_id closes the previous family and opens a new
                // one.
                int fam=0;
                decimal qte_f = 0;decimal prix_f=0;
                foreach (DataRow dr in dt.Rows)
             {
                    // Example: rows A(fam 1, qte 2, prix 10), B(fam 1, qte 3, prix 6), C(fam 2,
                    // qte 1, prix 4). They produce heading 1, A, B, a total of 5 and 16, a blank
                    // row, heading 2, C, and finally a total of 1 and 4 from the code after the
                    // loop.
                    if (System.Convert.ToInt32(dr["fam_id"]) != fam)
                    {
                        // A zero fam means no family has been opened yet, so no total row is
                        // written before the first heading.
                        if (fam!=0)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow rowtotal1 = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                            rowtotal1.Cells["Article"].Value = "Total famille ";
                            rowtotal1.Cells["Qté"].Value = qte_f.ToString();
                            rowtotal1.Cells["Montant"].Value=prix_f.ToString();
                            // An empty row separates one family's total from the next heading.
                            this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        Infragistics.Win.UltraWinGrid.UltraGridRow rowtotal = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        rowtotal.Cells["Article"].Value = dr["fam_libelle"];
                        rowtotal.Cells["Article"].Appearance.FontData.Bold =  Infragistics.Win.DefaultableBoolean.True;
                        fam = System.Convert.ToInt32(dr["fam_id"]);
                        qte_f = 0;prix_f=0;
                    }
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row.Cells["Article"].Value = dr["art_libelle"];
                    row.Cells["Qté"].Value = dr["qte"].ToString();
                    row.Cells["Montant"].Value = dr["prix"];
                    // Article rows are the only rows given an art_id. The stock pass uses this
                    // value to tell them apart from heading, total and blank rows.
                    row.Cells["art_id"].Value = dr["art_id"];
                    qte_f = qte_f + System.Convert.ToDecimal(dr["qte"]);
                    prix_f = prix_f + System.Convert.ToDecimal(dr["prix"]);
                    if (Class_societe._type_societe == "meuble")
                    {
                        row.Cells["Fournisseur"].Value = dr["fournisseur"].ToString();
                    }
                  
                }

                    // The last family is closed after the loop. Since the table has at least one
                    // row here, there is always a family to total.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row2 = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row2.Cells["Article"].Value = "Total famille ";
                    row2.Cells["Qté"].Value = qte_f.ToString();
                    row2.Cells["Montant"].Value = prix_f.ToString();
                
                
                if (debug) { MessageBox.Show("fin remplir tableau 1"); }
                // The stock pass walks the rows already in the grid, not the DataTable. It runs
                // one query per article row on the same command, replacing its text each time.
                if (_calc_stock || Class_societe._type_societe=="meuble")
                {
                    // @art_id is added once with a null value; its value is then set for each row
                    // before the query runs.
                    bd.AjouterParam("@art_id", System.DBNull.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != System.DBNull.Value)
                        {
                            int art_id = System.Convert.ToInt32(row.Cells["art_id"].Value);

                            // For "meuble" companies: the depot's stock_article quantity minus the
                            // vente_stock_fac quantity of that depot on registers up to @caisse
                            // whose vsf_caisse_traite is still null.
                            if (Class_societe._type_societe == "meuble")
                            {
                                if (_sous_caisse > 0)
                                {
                                    bd.Cmd.CommandText = "select art_code_gestion,"
                                   + "(select sum(sa_qte) from stock_article where sa_art=@art_id and sa_stock=@depot) as qte, "
                                    + "(select sum(vsf_qte) from vente_stock_fac "
                                    + " where vsf_art=@art_id  and vsf_caisse<=@caisse and "
                                    + " vsf_stock=@depot and vsf_caisse_traite is null "
                                    + " ) as ventes "
                                    + " from article where art_id=@art_id";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "select art_code_gestion,"
                                   + "(select sum(sa_qte) from stock_article where sa_art=@art_id" 
                                   +" and sa_stock=@depot) as qte, "
                                    + "(select sum(vsf_qte) from vente_stock_fac "
                                    + " where vsf_art=@art_id and vsf_caisse<=@caisse and "
                                    + " vsf_stock=@depot and vsf_caisse_traite is null "
                                    + " )  as ventes "
                                    + " from article where art_id=@art_id";
                                }
                            }
                            else
                            {
                            // Otherwise: the article's stock_article quantity across all stocks
                            // minus its sales on registers not yet closed (cais_date_cloture
                            // null). With a sub-register, these are the registers before @caisse
                            // plus this register's sub-registers up to @sc_id; without one, all
                            // registers up to @caisse.
                            if (_sous_caisse > 0)
                            {
                                bd.Cmd.CommandText = "select art_code_gestion,"
                               + "(select sum(sa_qte) from stock_article where sa_art=@art_id) as qte, "
                                + "(select sum(v_qte) from vente join caisse on v_caisse=cais_id and cais_date_cloture is " 
                                + " null "
                                + " where v_art=@art_id and (v_caisse<@caisse or (v_caisse=@caisse "
                                +" and v_sous_caisse<=@sc_id))) as ventes "
                                + " from article where art_id=@art_id";
                            }
                            else
                            {
                                bd.Cmd.CommandText = "select art_code_gestion,"
                               + "(select sum(sa_qte) from stock_article where sa_art=@art_id) as qte, "
                                + "(select sum(v_qte) from vente join caisse on v_caisse=cais_id and cais_date_cloture is " 
                                + " null "
                                + " where v_art=@art_id and v_caisse<=@caisse)  as ventes "
                                + " from article where art_id=@art_id";
                            }
                            }
                            bd.Cmd.Parameters["@art_id"].Value = art_id;
                            DataTable dt1 = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt1);
                            // Only articles whose art_code_gestion is not "N" (compared in upper
                            // case) get a Stock value; the others keep an empty cell. A null sum
                            // counts as zero: stock 20 and sales 7 give 13, while no stock row and
                            // sales 7 give -7.
                            bool pasnote = false;
                            decimal qte = 0;
                            foreach (DataRow dr1 in dt1.Rows)
                            {
                                if (dr1["art_code_gestion"].ToString().ToUpper() != "N")
                                {
                                    pasnote=true;
                                if (dr1["qte"].ToString().Trim() != "") { qte += System.Convert.ToDecimal(dr1["qte"]); }
                                if (dr1["ventes"].ToString().Trim() != "") { qte -= System.Convert.ToDecimal(dr1["ventes"]); }
                                }
                            }
                            if (pasnote) {row.Cells["Stock"].Value=qte;}
                        }
                    }
                    if (debug) { MessageBox.Show("fin remplir stock fin"); }
                }
                else { this.ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true; }


            }
            catch (Exception exp)
            {
                // The error is reported with the current company name and Program.maj, and the
                // window stays open.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1. With force set to true it prints
        /// straight to the default printer; otherwise it prints only if the user confirms the print
        /// dialog.
        /// </summary>
        public void Imprimer(bool force)
        {
            try
            {
                // Nothing is printed when the grid holds one row or fewer.
                if (this.ultraGrid.Rows.Count > 1)
                {
                    // Margins of PrintDocument page settings are in hundredths of an inch, so 40
                    // is 0.4 inch on each side.
                    int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company lines below the centered
                    // title in the page header.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    if (force)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                    else
                    {
                        printDialog1.Document = ultraGridPrintDocument1;
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            ultraGridPrintDocument1.Print();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file whose name the user confirms. The default name is the
        /// window title with every character that is invalid in file names replaced by '_', so the
        /// colon in the title becomes "_".
        /// </summary>
        private void Excel()
        {
            try
            {
                string nom = this.Text;
                foreach (char c in System.IO.Path.GetInvalidFileNameChars()) { nom = nom.Replace(c, '_'); }
                saveFileDialog1.FileName = nom + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, cells are written as plain values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the grid
        /// does. Ctrl+X exports and Ctrl+P prints with the dialog, as the toolbar buttons do.
        /// </summary>
        private void Form_stats_fam_vente_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer(false);
                    }
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

	

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the data source, the Excel exporter and the print document created
			// with it, so disposing it releases them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_stats_fam_vente_caisse));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fournisseur", 2);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 637);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGrid.DisplayLayout.AddNewBox.Appearance = appearance2;
            this.ultraGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance27.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance27;
            this.ultraGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.ultraGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance14.BackColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 17);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn1.Width = 480;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance23;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 97;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance24;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 130;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance25;
            ultraGridColumn5.Header.Caption = "Stock fin";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Id";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Right";
            this.ultraGrid.DisplayLayout.CaptionAppearance = appearance5;
            this.ultraGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid.DisplayLayout.FixedHeaderOffImage")));
            this.ultraGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid.DisplayLayout.FixedHeaderOnImage")));
            this.ultraGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid.DisplayLayout.FixedRowOffImage")));
            this.ultraGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid.DisplayLayout.FixedRowOnImage")));
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Trebuchet MS";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid.DisplayLayout.GroupByBox.Appearance = appearance8;
            this.ultraGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.FontData.Name = "Verdana";
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance38;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            appearance33.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance33.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid.DisplayLayout.Override.CellButtonAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ultraGrid.DisplayLayout.Override.FilterCellAppearance = appearance34;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.ultraGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance12;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.Name = "Trebuchet MS";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance16;
            appearance37.BackColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedCellAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance30.ImageBackground")));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance40;
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance42;
            appearance43.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance43;
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance44;
            appearance9.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            appearance9.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance9;
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance35.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance10;
            this.ultraGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraGrid.Size = new System.Drawing.Size(976, 621);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.Text = "Ventes articles familles surveillées";
            this.ultraGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_stats_fam_vente_caisse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_stats_fam_vente_caisse";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "VENTES PRODUITS PAR FAMILLE STATS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_stats_fam_vente_caisse_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

/*
 * Builds a contribution summary for a chosen date range: each payroll run whose end-of-period date
 * falls in the range becomes a grid column keyed by its paye_id, and each row sums one group of
 * cotisation_sal amounts for that run. The OK button runs charger, which rebuilds the columns and
 * rows from scratch. It fills one cell per run and group with a scalar SUM query over a single
 * shared command and connection, then adds a TOTAL column per row and a TOTAL row per column.
 * Imprimer and Excel only read the grid as it stands, from the toolbar or Ctrl+P / Ctrl+X.
 */
using System ;
using System.Windows.Forms ;
using System.Drawing;
using BraleZo.Utilisateur ;
using BraleZo.BD ;
using System.Drawing.Printing ;
using BraleZo.RecupErreur ;

namespace BraleZo.ComptaPaye.PAYE
{
public class Form_etat_cotisations : System.Windows.Forms.Form
	{
	/// <summary>
	/// Owns the components created with it (the data source, the Excel exporter and the print
	/// document), which Dispose releases.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.ToolStrip toolStrip1;
	private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
	private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
	public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
	private Infragistics.Win.Misc.UltraButton ultraButton1;
	private System.Windows.Forms.Panel periode_panel;
	/// <summary>
	/// The end of the period; with deb below, only the Date part is read, and this end date is
	/// inclusive because charger queries up to the following midnight.
	/// </summary>
	private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
	private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
	private Infragistics.Win.Misc.UltraLabel ultraLabel2;
	private Infragistics.Win.Misc.UltraLabel ultraLabel3;
	public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
	/// <summary>
	/// Band 0 starts with the designer's Libelle column (captioned "Cotisations"); charger adds
	/// TOTAL and one column per payroll run at runtime.
	/// </summary>
	private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
	/// <summary>
	/// Supplies the grid's bound schema, which holds only the Libelle column.
	/// </summary>
	private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
	private System.Windows.Forms.PrintDialog printDialog1;
	private System.Windows.Forms.SaveFileDialog saveFileDialog1;
	private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
	/// <summary>
	/// Prints ultraGrid directly (its Grid is set in InitializeComponent), scaled to fit one page
	/// wide.
	/// </summary>
	private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;

	public Form_etat_cotisations()
	{
			InitializeComponent();
        // Called after InitializeComponent so it receives the form with all its controls already
        // built.
        Class_var.Appliquer_couleur(this);
			
	}
	

	private void charger()
	{
      
        try
        {
            // Rows are cleared first and then columns, so each load starts from an empty layout
            // instead of stacking the previous period's columns.
            while (ultraGrid.Rows.Count > 0)
            {
                ultraGrid.Rows[0].Delete(false);
            }
            // Removes the column at index 1 until one is left, the Libelle column from the
            // designer; TOTAL is then added again.
            while (ultraGrid.DisplayLayout.Bands[0].Columns.Count > 1)
            {
                if (ultraGrid.DisplayLayout.Bands[0].Columns[1].Key != "Libelle")
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns.RemoveAt(1);
                }

            }

            // TOTAL serves as the template whose width, cell appearance and visible position the
            // period columns copy, so it must exist before them.
            Infragistics.Win.UltraWinGrid.UltraGridColumn c = ultraGrid.DisplayLayout.Bands[0].Columns.Add("TOTAL", "TOTAL");
            c.Width = 100;
            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());


            // The parameters live on bd.Cmd, as the later bd.Cmd.Parameters["@id"] lookup shows.
            bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
            // Half-open range: adding a day to fin and comparing with < keeps every time on the
            // end date, e.g. 01/03 to 31/03 selects paye_fin_periode >= 01/03 00:00 and < 01/04
            // 00:00.
            bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));



            bd.Cmd.CommandText = "select * from paye where paye_fin_periode>=@deb and paye_fin_periode<@fin ";

            System.Data.DataTable bt = new System.Data.DataTable();
            // Fill opens and closes a closed connection by itself, which is why the scalar queries
            // below open it explicitly.
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(bt);
           
            // @id is declared once with a null value; each scalar query only sets its Value and
            // replaces CommandText, reusing the same command with @deb and @fin still attached.
            bd.AjouterParam("@id", System.DBNull.Value );
            

            if (bt.Rows.Count > 0 )
            {


                foreach (System.Data.DataRow dr in bt.Rows)
                {
                    // One column per run, keyed by paye_id and captioned with its end-period date,
                    // so two runs ending on the same day show the same caption.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn d = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dr["paye_id"].ToString(), Convert.ToDateTime(dr["paye_fin_periode"]).ToShortDateString());
                    d.Width = ultraGrid.DisplayLayout.Bands[0].Columns["TOTAL"].Width;
                    d.CellAppearance =  ultraGrid.DisplayLayout.Bands[0].Columns["TOTAL"].CellAppearance;
                    d.Header.VisiblePosition = ultraGrid.DisplayLayout.Bands[0].Columns["TOTAL"].Header.VisiblePosition ;
                    
                }

            
                // These three rows are created before any query runs, so they exist even if a
                // query fails; the later rows are added only once the earlier queries have
                // succeeded.
                Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                Infragistics.Win.UltraWinGrid.UltraGridRow rw1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                Infragistics.Win.UltraWinGrid.UltraGridRow rw2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                Infragistics.Win.UltraWinGrid.UltraGridRow rwCCR;
                Infragistics.Win.UltraWinGrid.UltraGridRow rwta;
                Infragistics.Win.UltraWinGrid.UltraGridRow rwts;

                        //Montant CGSS
                try
                    {
                    // Opened once for all the scalar queries and closed in the finally block
                    // whatever happens.
                    bd.Cmd.Connection.Open() ;

                    rw.Cells["Libelle"].Value = "Montant CGSS";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col.Key != "Libelle" && col.Key != "TOTAL")
                        {
                            // col.Key is the paye_id string given when the column was created;
                            // Libelle and TOTAL are skipped because they are not numeric.
                            bd.Cmd.Parameters["@id"].Value = Convert.ToInt32 (col.Key );
                            // In SQL, a cotisation_sal row where any listed amount is NULL adds
                            // nothing, since the + yields NULL and SUM skips NULLs; with no rows
                            // at all for the run, SUM returns NULL.
                            bd.Cmd.CommandText = " select sum ( cotsal_mt_maladie_po+cotsal_mt_maladie_pp+cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf "
                            + "+cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf "
                            + "+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf "
                            + "+cotsal_mt_transport_pp+cotsal_mt_csg_ded_impo_po+cotsal_mt_csg_non_ded_impo_po "
                            + "+cotsal_mt_crds_po+cotsal_mt_prevoyance_pp "
                            + "+cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis ) "
                            + " from cotisation_sal where cotsal_num_paye=@id";
                            
                            // A NULL sum comes back as DBNull and shows as a blank cell, which
                            // both total passes skip.
                            rw.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                        }
                               
                    }

                    //Montant CAF
                    rw1.Cells["Libelle"].Value = "Montant CAF";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col.Key != "Libelle" && col.Key != "TOTAL")
                        {
                            bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                            bd.Cmd.CommandText = " select sum ( cotsal_mt_alloc_fam_pp ) "
                            + " from cotisation_sal where cotsal_num_paye=@id";
                            rw1.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                        }

                    }


                        rw2.Cells["Libelle"].Value = "ASSEDIC";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            if (col.Key != "Libelle" && col.Key != "TOTAL")
                            {
                                bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                                bd.Cmd.CommandText = " select sum ( cotsal_mt_AGS_pp+cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp " +
                                                   " ) " 
                                + " from cotisation_sal where cotsal_num_paye=@id";
                                rw2.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                            }

                        }

                        // This row is only reached after the CGSS, CAF and ASSEDIC queries have
                        // all succeeded.
                        rwCCR =  ultraGrid.DisplayLayout.Bands[0].AddNew();


                        rwCCR.Cells["Libelle"].Value = "CRR";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            if (col.Key != "Libelle" && col.Key != "TOTAL")
                            {
                                bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                                bd.Cmd.CommandText = " select sum ( cotsal_mt_arcco_non_cadre_1_po+cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_po "
                                + "+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_po+cotsal_mt_arcco_cadre_A_pp "
                                + "+cotsal_mt_agirc_cadre_B_po+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_po "
                                + "+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_po+cotsal_mt_cet_cadre_ABC_pp "
                                + "+cotsal_mt_agff_A_po+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_po+cotsal_mt_agff_non_cadre_2_pp "
                                + "+cotsal_mt_agff_cadre_B_po+cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp "
                                + " +cotsal_mt_apec_B_po+cotsal_mt_apec_B_pp " + 
                                " ) " 
                                + " from cotisation_sal where cotsal_num_paye=@id";
                                rwCCR.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                            }

                        }


                        rwta = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        rwta.Cells["Libelle"].Value = "TAXE APPRENTISSAGE";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            if (col.Key != "Libelle" && col.Key != "TOTAL")
                            {
                                bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                                bd.Cmd.CommandText = " select sum ( cotsal_mt_taxe_apprentissage+cotsal_mt_contribution_dvlpt_apprent " +
                                " ) " 
                                + " from cotisation_sal where cotsal_num_paye=@id";

                                rwta.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                            }

                        }

                    Infragistics.Win.UltraWinGrid.UltraGridRow rwts1;

                    rwts1 = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    rwts1.Cells["Libelle"].Value = "TAXE SUR SALAIRE";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col.Key != "Libelle" && col.Key != "TOTAL")
                        {
                            bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                            bd.Cmd.CommandText = " select sum ( cotsal_mt_taxe_salaire " +
                            " ) " 
                            + " from cotisation_sal where cotsal_num_paye=@id";

                            rwts1.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                        }

                    }

                    
                    Infragistics.Win.UltraWinGrid.UltraGridRow rwfc1;

                    rwfc1 = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    rwfc1.Cells["Libelle"].Value = "FORMATION CONTINUE";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col.Key != "Libelle" && col.Key != "TOTAL")
                        {
                            bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(col.Key);
                            bd.Cmd.CommandText = " select sum ( cotsal_mt_participation_formation+cotsal_mt_participation_formation_cdd " +
                            " ) " 
                            + " from cotisation_sal where cotsal_num_paye=@id";

                            rwfc1.Cells[col.Key].Value = bd.Cmd.ExecuteScalar();

                        }

                    }

                }
                catch (Exception erreur)
                {
                    // The error is logged and loading goes on, so the TOTAL row and column are
                    // still computed over whatever cells were filled.
                    ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                }
            finally
            {
                // Runs whether or not a query failed, releasing the connection before the
                // in-memory totals.
                bd.Cmd.Connection.Close();
            }

                

                // Added before the row-total pass, which gives this row 0 because its period cells
                // are still empty; the column pass then overwrites its cells.
                rwts = ultraGrid.DisplayLayout.Bands[0].AddNew();

                rwts.Cells["Libelle"].Value = "TOTAL" ;
              

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    decimal total ;
                    total = 0;
                 
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // A row total is the sum of its period cells parsed from their displayed
                        // text, with blank cells skipped, e.g. CGSS of 100 and 150 for two runs
                        // gives a TOTAL of 250.
                        if (col.Key != "Libelle" && col.Key != "TOTAL" && row.Cells[col.Key].Text.Trim() != "")
                        {
                            total += Convert.ToDecimal( row.Cells[col.Key].Text.Trim());
                        }

                    }
                    row.Cells["TOTAL"].Value = total;

                }

                // Total global
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // This includes the TOTAL column, so the bottom-right cell is the sum of all
                    // row totals; the TOTAL row's own cells add nothing here, being blank or 0 at
                    // this point.
                    if (col.Key != "Libelle")
                    {
                        decimal total;
                        total = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                            {
                                if (row.Cells[col.Key].Text.Trim() != "")
                                {
                                    total += Convert.ToDecimal(row.Cells[col.Key].Text.Trim());
                                }
                            }
                        rwts.Cells[col.Key].Value = total;
                    }

                }
            }
            else
            {
                // With no run in the range, the grid keeps only Libelle and TOTAL and has no rows.
                MessageBox.Show("Pas de paye enregistrée pour cette période !");
            }
}

    catch (Exception erreur)
    {
        // Logs failures from the column setup and the period query.
        ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);
    }
}

		/// <summary>
		/// Does nothing when the grid has no rows; otherwise it sets the margins and header, then
		/// prints only if the user confirms the dialog.
		/// </summary>
		private void Imprimer()
		{
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge;
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    marge = 40;

                    printDialog1.Document = ultraGridPrintDocument1;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // The form title goes in the centre, the print date on the right and the
                    // company names on the left; the leading line breaks push the side texts below
                    // the title.
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }


                }
            }
            catch  (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " v." + Program.maj);
            
            }
        }

        /// <summary>
        /// Exports the grid as it stands, with no row check, to a file the user picks.
        /// </summary>
        private void Excel()
        {

            try
            {

                // A slash cannot appear in a file name; with the title "ETAT DES COTISATIONS" the
                // default name is "ETAT DES COTISATIONS.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }


            }
            catch  (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
		
		private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			this.Imprimer();
		}
		
		
		private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			this.Excel();
		}

        /// <summary>
        /// KeyPreview is true, so Ctrl+P and Ctrl+X reach this handler whichever control has focus
        /// and lead to the same methods as the toolbar buttons.
        /// </summary>
        private void Form_etat_cotisations_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }


                }
            }
            catch  (Exception erreur)
            {

                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        /// <summary>
        /// The OK button is the only caller of charger, so changing the dates alters nothing until
        /// it is clicked.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.charger();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are disposed only when called through Dispose(), not from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.ComptaPaye.PAYE.Form_etat_cotisations));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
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
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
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
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 349);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.Caption = "Cotisations";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 333);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_etat_cotisations
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_etat_cotisations";
            this.Text = "ETAT DES COTISATIONS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_etat_cotisations_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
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

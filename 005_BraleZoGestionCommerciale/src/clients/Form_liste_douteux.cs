/*
 * Lists the clients flagged as doubtful (cc_douteux='O') and shows an outstanding balance for each
 * one. The user can print the list, export it to Excel, or open the recovery form for the selected
 * client. On load, raz fills the typed dataset through the table adapter, and the binding source
 * filters the rows and sorts them by name. solde then walks the grid rows and writes a computed
 * balance into each one, using one database helper and a single @cc_id parameter for all rows. The
 * work methods catch exceptions and log them through ClassErreur with the company name and
 * Program.maj instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients
{
    public class Form_liste_douteux : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        /// <summary>
        /// Public group boxes; ultraGroupBox4 is an empty band docked at the top, and
        /// ultraGroupBox2 hosts the grid and fills the remaining space.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Typed dataset that client_creditTableAdapter fills and clientcreditBindingSource exposes
        /// to the grid with the doubtful filter and the name sort.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource clientcreditBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_creditTableAdapter client_creditTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton rec_toolStripButton1;

        public Form_liste_douteux()
        {
            InitializeComponent();
            // Runs after InitializeComponent because applying the colour scheme needs the controls
            // to already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads the data and then recomputes the balances; the order matters because solde reads
        /// the grid rows that only exist once the fill has gone through the binding source.
        /// </summary>
        private void raz()
        {
            try
            {
                // ClearBeforeFill is true, so each call replaces the table content instead of
                // appending to it.
                client_creditTableAdapter.Fill(this.gestion_comm.client_credit);
                solde();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void solde()
        {
            try
            {
                // One helper is built for the whole loop. The parameter is added once, with a null
                // value, so that both calculators can simply overwrite it for each client.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@cc_id", DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                {
                    int a = Convert.ToInt32(r.Cells["cc_id"].Value);
                    // The company type picks the calculation: "meuble" uses invoiced sales minus
                    // payments, and any other type uses ledger entries plus unbilled deliveries
                    // minus open-till receipts.
                    if ("meuble" == BraleZo.ComptaPaye.Class_societe._type_societe)
                    {
                        r.Cells["solde"].Value = Calcul_solde_cli_meuble(a, ref bd);

                    }
                    else
                    {
                        r.Cells["solde"].Value = Calcul_solde_cli(a, ref bd);

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Computes Impayé as the invoice sales total (v_ht+v_tva) plus net debit entries outside
        /// the AN, VE and CA journals with no ec_exo_cpt, and regle as the reglement amounts plus
        /// 'E' till movements. It returns Impayé minus regle. Every SUM is wrapped in a null check,
        /// so both columns convert without a DBNull test.
        /// </summary>
        private decimal Calcul_solde_cli_meuble(int cli, ref ClassBD bd)
        {

            decimal solde = 0;
            try
            {
                string requete = " Select   (( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join facture_vente on fv_fac_num=v_fac and fv_cli=cc_id   )  +( select  case when (SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)) is null then 0 else  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) end   from ecriture_client where ec_client=cc_id  AND ec_exo_cpt IS NULL and ec_journal<>'AN' and ec_journal<>'VE' and ec_journal<>'CA' ) )  AS Impayé, (select sum(case when regli is null then 0 else regli end)  from     (  select  sum( case when regl_montant is null then 0 else regl_montant end)  as regli from reglement where regl_cli=cc_id   union all   select  sum(case when mc_montant is null then 0 else mc_montant end)  as regli from   mvt_caisse  where  mc_code='E' and  mc_client=cc_id      ) as R4  ) as regle  FROM    client_credit   where cc_id=@cc_id";
                // When client_gene is set, the entries come from ecriture_comptable matched on the
                // client's cc_poste instead of ecriture_client matched on cc_id; the rest of the
                // query is unchanged.
                if (BraleZo.GestionCommerciale.Class_params.client_gene)
                {
                    requete = " Select   (( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join facture_vente on fv_fac_num=v_fac and fv_cli=cc_id   )  +( select  case when (SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)) is null then 0 else  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) end   from ecriture_comptable where ec_poste=cc_poste  AND ec_exo_cpt IS NULL and ec_journal<>'AN' and ec_journal<>'VE' and ec_journal<>'CA' ) )  AS Impayé, (select sum(case when regli is null then 0 else regli end)  from     (  select  sum( case when regl_montant is null then 0 else regl_montant end)  as regli from reglement where regl_cli=cc_id   union all   select  sum(case when mc_montant is null then 0 else mc_montant end)  as regli from   mvt_caisse  where  mc_code='E' and  mc_client=cc_id      ) as R4  ) as regle  FROM    client_credit   where cc_id=@cc_id";

                }

                // Only the parameter value changes between rows; the command text is reassigned
                // below for each client.
                bd.Cmd.Parameters["@cc_id"].Value = cli;

                DataTable tab = new DataTable();

                bd.Cmd.CommandText = requete;
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tab);

                // The outer query selects from client_credit by cc_id, and each returned row adds
                // to the balance. For example, Impayé 1200 and regle 450 give 750.
                foreach (DataRow ligne in tab.Rows)
                {
                    solde += Convert.ToDecimal(ligne["Impayé"]);
                    solde -= Convert.ToDecimal(ligne["regle"]);
                }

                return solde;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // A failed calculation is logged and -1 is returned, so that client's balance cell
                // shows -1.
                return -1;
            }
        }

        /// <summary>
        /// Computes Impayé as the net debit (D adds, anything else subtracts) of the client's
        /// entries, 'A facturer' as sales on delivery notes with no invoice yet, and regle as 'E'
        /// movements in tills whose closing date is null. It returns Impayé plus A facturer minus
        /// regle.
        /// </summary>
        private decimal Calcul_solde_cli(int cli,ref ClassBD bd)
        {

            decimal solde = 0;
            try
            {
                string requete = " Select  (select SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) from ecriture_client where ec_client=@cc_id) AS Impayé,        (SELECT     SUM(v_ht + v_tva) AS Expr1         FROM          vente        WHERE      (v_bl IN                                  (SELECT     blv_id                                  FROM          bon_liv_vente                                 WHERE      (blv_fac IS NULL) AND (blv_cli = @cc_id)))) AS  'A facturer',  (select  sum(mc_montant)  from  caisse join mvt_caisse   on mc_code='E' and mc_caisse=cais_id and mc_client=@cc_id where cais_date_cloture is null ) as regle  from client_credit where cc_id=@cc_id ";
                // Same switch as in the furniture variant: with client_gene, Impayé is read from
                // ecriture_comptable by cc_poste.
                if (BraleZo.GestionCommerciale.Class_params.client_gene)
                {
                    requete = " Select  (select SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) from ecriture_comptable where ec_poste=cc_poste) AS Impayé,        (SELECT     SUM(v_ht + v_tva) AS Expr1         FROM          vente        WHERE      (v_bl IN                                  (SELECT     blv_id                                  FROM          bon_liv_vente                                 WHERE      (blv_fac IS NULL) AND (blv_cli = @cc_id)))) AS  'A facturer',  (select  sum(mc_montant)  from  caisse join mvt_caisse   on mc_code='E' and mc_caisse=cais_id and mc_client=@cc_id where cais_date_cloture is null ) as regle  from client_credit where cc_id=@cc_id ";

                }

                bd.Cmd.Parameters["@cc_id"].Value = cli;

                DataTable tab = new DataTable();

                bd.Cmd.CommandText = requete;
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tab);

                // These sums carry no null check in SQL. A DBNull value turns into an empty string
                // through ToString, so the tests below skip missing parts instead of converting
                // them.
                foreach (DataRow ligne in tab.Rows)
                {
                    if (ligne["Impayé"].ToString().Trim() != "")
                    {
                        solde += Convert.ToDecimal(ligne["Impayé"]);
                    }

                    if (ligne["A facturer"].ToString().Trim() != "")
                    {
                        solde += Convert.ToDecimal(ligne["A facturer"]);
                    }

                    // Example: Impayé 500, A facturer 200 and a null regle give 700, since the
                    // null payment total is skipped rather than subtracted.
                    if (ligne["regle"].ToString().Trim() != "")
                    {
                        solde -= Convert.ToDecimal(ligne["regle"]);
                    }


                }

                return solde;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
        }



        /// <summary>
        /// Prints the grid after the user confirms the print dialog; with no rows it does nothing
        /// and no dialog appears.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {

                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on all four
                    // sides.
                    int i = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date and the company texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid as shown to the file chosen by the user, with a default name taken from
        /// the form title, e.g. "CLIENTS DOUTEUX.xlsx".
        /// </summary>
        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than Excel formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the recovery form for the active row's cc_id, or asks the user to select a client
        /// first when no row is active.
        /// </summary>
        private void mettre_recouvrement()
        {
            try
            {
                if (this.ultraGrid.ActiveRow != null)
                {
                    Form_mise_recouvrement f = new Form_mise_recouvrement(Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["cc_id"].Value));
                    // The form is shown only if it has not been disposed during its construction.
                    if (!f.IsDisposed)
                    {
                        f.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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

        /// <summary>
        /// Handles Ctrl+P for printing and Ctrl+X for the Excel export; this works from any focused
        /// control because KeyPreview is set to true.
        /// </summary>
        private void Form_liste_douteux_KeyDown(object sender, KeyEventArgs e)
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loading the form is the only place here that calls raz, so the list and the balances are
        /// computed once when the form opens.
        /// </summary>
        private void Form_liste_douteux_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void rec_toolStripButton1_Click(object sender, EventArgs e)
        {
            mettre_recouvrement();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one grid column keyed to a data field. A null title keeps the default caption,
        /// position sets the display order, and cachee hides the column.
        /// </summary>
        private static Infragistics.Win.UltraWinGrid.UltraGridColumn Creer_colonne(string cle, int position, string titre, bool cachee)
        {
            Infragistics.Win.UltraWinGrid.UltraGridColumn colonne = new Infragistics.Win.UltraWinGrid.UltraGridColumn(cle);
            if (titre != null)
            {
                colonne.Header.Caption = titre;
            }
            colonne.Header.VisiblePosition = position;
            if (cachee)
            {
                colonne.Hidden = true;
            }
            return colonne;
        }

        /// <summary>
        /// Builds a band whose columns are shown in the order given. parent is the index of an
        /// earlier band in the order the bands are added to BandsSerializer, so the order of those
        /// Add calls must be kept.
        /// </summary>
        private static Infragistics.Win.UltraWinGrid.UltraGridBand Creer_bande(string cle, int parent, params string[] colonnes)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand bande = new Infragistics.Win.UltraWinGrid.UltraGridBand(cle, parent);
            object[] liste = new object[colonnes.Length];
            for (int i = 0; i < colonnes.Length; i++)
            {
                liste[i] = Creer_colonne(colonnes[i], i, null, false);
            }
            bande.Columns.AddRange(liste);
            return bande;
        }

        /// <summary>
        /// Builds the toolbar, the grid layout and the data binding. The binding source receives
        /// the cc_douteux='O' filter here, and the pers_nom, pers_prenom sort is applied after
        /// EndInit. The bands are added in sequence so that each Creer_bande parent index points to
        /// a band registered before it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_douteux));
            Infragistics.Win.Appearance appearanceGroupe4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupe2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrille = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSolde = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCarte = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEntete = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLigne = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelecteur = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelection = new Infragistics.Win.Appearance();

            string[] colonnes_vente = new string[] { "v_caisse", "v_sous_caisse", "v_date", "v_art", "v_ref", "v_libelle", "v_famille", "v_qte", "v_pruht", "v_ht", "v_tva", "v_ctva", "v_modp", "v_transf", "v_util", "v_remise", "v_bl", "v_fac", "v_poste", "blv_date" };
            string[] colonnes_elem_bl = new string[] { "ebv_bl", "ebv_ligne", "ebv_art", "ebv_ref", "ebv_libelle", "ebv_famille", "ebv_qte", "ebv_pruht", "ebv_ht", "ebv_tva", "ebv_remise", "ebv_ctva", "ebv_colis" };
            string[] colonnes_elem_bl_fac = new string[] { "ebv_bl", "ebv_ligne", "ebv_art", "ebv_ref", "ebv_libelle", "ebv_famille", "ebv_qte", "ebv_pruht", "ebv_ht", "ebv_tva", "ebv_remise", "ebv_ctva", "ebv_colis", "blv_date", "blv_fac" };
            string[] colonnes_bl = new string[] { "blv_id", "blv_date", "blv_cli", "blv_fac", "blv_util", "blv_date_valid", "blv_type", "blv_poste", "vente_ref_bl", "elem_bl_vente_ref_bl" };

            Infragistics.Win.UltraWinGrid.UltraGridBand bandeClient = new Infragistics.Win.UltraWinGrid.UltraGridBand("client_credit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colonneSolde = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Solde", 0);

            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rec_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientcreditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.client_creditTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_creditTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.rec_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // rec_toolStripButton1
            // 
            this.rec_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.rec_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("rec_toolStripButton1.Image")));
            this.rec_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rec_toolStripButton1.Name = "rec_toolStripButton1";
            this.rec_toolStripButton1.Size = new System.Drawing.Size(172, 22);
            this.rec_toolStripButton1.Text = "Mettre en recouvrement";
            this.rec_toolStripButton1.Click += new System.EventHandler(this.rec_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearanceGroupe4.BackColor = System.Drawing.Color.White;
            appearanceGroupe4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearanceGroupe4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGroupe4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearanceGroupe4;
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraGroupBox2
            // 
            appearanceGroupe2.BackColor = System.Drawing.Color.White;
            appearanceGroupe2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearanceGroupe2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGroupe2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearanceGroupe2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 82);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 580);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.clientcreditBindingSource;
            appearanceGrille.BackColor = System.Drawing.Color.Transparent;
            appearanceGrille.BackColor2 = System.Drawing.Color.Transparent;
            appearanceGrille.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGrille.BorderColor = System.Drawing.Color.White;
            appearanceGrille.BorderColor2 = System.Drawing.Color.White;
            appearanceGrille.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearanceGrille;

            Infragistics.Win.UltraWinGrid.UltraGridColumn colonneActif = Creer_colonne("cc_actif", 28, "ACTIF", false);
            colonneActif.Width = 63;
            colonneSolde.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            colonneSolde.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearanceSolde.TextHAlignAsString = "Right";
            colonneSolde.CellAppearance = appearanceSolde;
            colonneSolde.DataType = typeof(decimal);
            colonneSolde.Header.VisiblePosition = 40;
            bandeClient.Columns.AddRange(new object[] {
            Creer_colonne("pers_id", 0, null, true),
            Creer_colonne("pers_nom", 2, "NOM", false),
            Creer_colonne("pers_prenom", 3, "PRENOM", false),
            Creer_colonne("pers_civ", 4, null, true),
            Creer_colonne("pers_tel", 5, "TEL", false),
            Creer_colonne("pers_gsm", 6, "GSM", false),
            Creer_colonne("pers_fax", 7, null, true),
            Creer_colonne("pers_email", 13, "EMAIL", false),
            Creer_colonne("pers_adr1", 8, "ADRESSE", false),
            Creer_colonne("pers_adr2", 9, "COMPL ADR", false),
            Creer_colonne("pers_cpost", 10, "CODE POSTAL", false),
            Creer_colonne("pers_BDIS", 11, "VILLE", false),
            Creer_colonne("cc_pers", 12, null, true),
            Creer_colonne("cc_id", 1, "N° CLI", false),
            Creer_colonne("cc_poste", 14, null, true),
            Creer_colonne("cc_detail", 15, null, true),
            Creer_colonne("cc_douteux", 16, null, true),
            Creer_colonne("cc_caution", 17, null, true),
            Creer_colonne("cc_a_facturer", 18, null, true),
            Creer_colonne("cc_impaye", 19, null, true),
            Creer_colonne("cc_deja_facture", 20, null, true),
            Creer_colonne("cc_carb", 21, null, true),
            Creer_colonne("cc_remarque", 22, "REMARQUE", false),
            Creer_colonne("cc_nb_fac", 23, null, true),
            Creer_colonne("cc_verrou", 24, null, true),
            Creer_colonne("cc_suivi_vehic", 25, null, true),
            Creer_colonne("cc_date_verrou", 26, null, true),
            Creer_colonne("cc_type", 27, null, true),
            colonneActif,
            Creer_colonne("nom", 29, null, true),
            Creer_colonne("cc_afacturage", 30, null, true),
            Creer_colonne("pers_pays", 31, null, true),
            Creer_colonne("pers_date_naiss", 32, null, true),
            Creer_colonne("pers_lieu_naiss", 33, null, true),
            Creer_colonne("perm_num_permis", 34, null, true),
            Creer_colonne("perm_date_permis", 35, null, true),
            Creer_colonne("perm_lieu_permis", 36, null, true),
            Creer_colonne("perm_delivre_par", 37, null, true),
            Creer_colonne("cc_delai_reglement", 38, null, true),
            Creer_colonne("cc_delai_type", 39, null, true),
            Creer_colonne("cheq_ref_client", 41, null, false),
            Creer_colonne("regl_ref_cli1", 42, null, false),
            Creer_colonne("mag_disp_ref_client1", 43, null, false),
            Creer_colonne("remise_ref_cli", 44, null, false),
            Creer_colonne("fac_vente_ref_client1", 45, null, false),
            Creer_colonne("bon_liv_vente_ref_client1", 46, null, false),
            Creer_colonne("liste_noire_ref_cli1", 47, null, false),
            Creer_colonne("bon_liv_vente_ref_client2", 48, null, false),
            colonneSolde});

            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandeClient);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("cheq_ref_client", 0,
                "ch_date", "ch_date_echeance", "ch_client", "ch_nom", "ch_banque", "ch_num_cheq", "ch_montant", "ch_transf", "ch_encaiss"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("regl_ref_cli1", 0,
                "regl_caisse", "regl_sous_caisse", "regl_mode", "regl_date", "regl_montant", "regl_rendu", "regl_cli", "regl_fac", "regl_transf", "regl_poste"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("mag_disp_ref_client1", 0,
                "md_id", "md_libelle", "md_agence", "md_client", "md_stk_cli", "md_fourn_cli", "elem_ref_mag_dispatch"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_ref_mag_dispatch", 3,
                "ed_dispatch", "ed_mag", "ed_art", "ed_ref", "ed_qte"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("remise_ref_cli", 0,
                "rc_cli", "rc_sur_prix", "rc_pourc", "rc_unit", "rc_debut", "rc_fin", "rc_fam", "rc_art"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("fac_vente_ref_client1", 0,
                "fv_id", "fv_date", "fv_cli", "fv_fac_num", "fv_util", "fv_date_valid", "fv_type", "fv_poste", "vente_ref_fac", "elem_fac_vente_ref_fac", "bon_liv_vente_ref_fac", "elem_bl_vente_ref_fac", "comm_ref_fac", "bon_liv_vente_ref_fac1", "bon_liv_vente_ref_fac2", "bon_liv_vente_ref_fac3", "bon_liv_vente_ref_fac4"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_fac", 6, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_fac_vente_ref_fac", 6,
                "efv_fac", "efv_ligne", "efv_art", "efv_ref", "efv_libelle", "efv_famille", "efv_qte", "efv_pruht", "efv_ht", "efv_tva", "efv_remise", "efv_ctva", "efv_colis"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_fac", 6, colonnes_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_bl", 9, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl", 9, colonnes_elem_bl_fac));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_fac", 6, colonnes_elem_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("comm_ref_fac", 6,
                "com_fac", "com_ligne", "com_comm"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_fac1", 6, colonnes_elem_bl_fac));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_fac2", 6,
                "blv_id", "blv_date", "blv_cli", "blv_fac", "v_caisse", "v_sous_caisse", "v_date", "v_art", "v_ref", "v_libelle", "v_famille", "v_qte", "v_pruht", "v_ht", "v_tva", "v_remise", "v_ctva", "v_bl", "v_fac", "vente_ref_bl1", "elem_bl_vente_ref_bl1"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_bl1", 15, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl1", 15, colonnes_elem_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_fac3", 6,
                "blv_id", "blv_date", "blv_cli", "blv_fac", "vente_ref_bl2", "elem_bl_vente_ref_bl2"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_bl2", 18, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl2", 18, colonnes_elem_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_fac4", 6,
                "fv_id", "fv_date", "fv_cli", "fv_fac_num", "fv_type", "fv_poste", "fv_stock", "cc_id", "cc_detail", "cc_nb_fac", "pers_nom", "pers_prenom", "pers_civ", "pers_adr1", "pers_adr2", "pers_cpost", "pers_BDIS", "v_art", "v_ref", "v_libelle", "v_famille", "v_qte", "v_pruht", "v_ht", "v_tva", "v_ctva", "v_remise", "v_bl", "v_fac", "v_divers", "blv_id", "blv_date", "blv_cli", "blv_fac", "v_date", "elem_bl_vente_ref_bl3"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl3", 21, colonnes_elem_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_client1", 0, colonnes_bl));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_bl", 23, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl", 23, colonnes_elem_bl_fac));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("liste_noire_ref_cli1", 0,
                "ln_cli", "ln_nom", "ln_cheque", "ln_montant"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("bon_liv_vente_ref_client2", 0,
                "blv_id", "blv_date", "blv_cli", "blv_fac", "vente_ref_bl2", "elem_bl_vente_ref_bl2"));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("vente_ref_bl2", 27, colonnes_vente));
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(Creer_bande("elem_bl_vente_ref_bl2", 27, colonnes_elem_bl));

            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearanceCarte.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearanceCarte;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearanceEntete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceEntete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceEntete.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceEntete.ForeColor = System.Drawing.Color.White;
            appearanceEntete.TextHAlignAsString = "Left";
            appearanceEntete.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearanceEntete;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearanceLigne.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearanceLigne;
            appearanceSelecteur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceSelecteur.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceSelecteur.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearanceSelecteur;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearanceSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearanceSelection.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearanceSelection.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceSelection.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearanceSelection;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 564);
            this.ultraGrid.TabIndex = 49;
            // 
            // clientcreditBindingSource
            // 
            this.clientcreditBindingSource.DataMember = "client_credit";
            this.clientcreditBindingSource.DataSource = this.gestion_comm;
            this.clientcreditBindingSource.Filter = "cc_douteux='O'";
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // client_creditTableAdapter
            // 
            this.client_creditTableAdapter.ClearBeforeFill = true;
            // 
            // Form_liste_douteux
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_liste_douteux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLIENTS DOUTEUX";
            this.Load += new System.EventHandler(this.Form_liste_douteux_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_liste_douteux_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientcreditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.clientcreditBindingSource.Sort = "pers_nom asc , pers_prenom asc";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

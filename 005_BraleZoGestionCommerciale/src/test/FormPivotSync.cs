/*
 * Shows sales lines in a Syncfusion pivot grid and exports the pivot to an Excel file. The table
 * comes either from the caller through the two-argument constructor or, when none was given, from
 * a sales query run by ChargerTest. The form's Load event calls Raz, which binds the table and
 * then sets the grid options. The toolbar's Excel button calls Excel, which writes the current
 * pivot as a flat table to a file the user chooses. Any exception in these steps is caught and
 * passed to Message.Erreur instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.Properties;
using BraleZo.GestionFacture;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Message = BraleZo.RecupErreur.ClassErreur;
using Syncfusion.Windows.Forms.PivotAnalysis;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
namespace BraleZo.GestionCommerciale.test
{
    public class FormPivotSync : Form
    {
        /// <summary>
        /// Source table for the pivot. It stays null after the parameterless constructor, which
        /// makes Raz fall back to ChargerTest, and ChargerTest replaces it with the table it fills.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Leaves dt null, so loading the form runs the built-in sales query.
        /// </summary>
        public FormPivotSync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The given table is bound as is when the form loads. The title also becomes the default
        /// export file name, so "Ventes" suggests "Ventes.xlsx".
        /// </summary>
        public FormPivotSync(System.Data.DataTable dt, string titre)
        {
            InitializeComponent();

            this.dt = dt;
            this.Text = titre;
        }

        /// <summary>
        /// Typed row whose property names match a subset of the column aliases in ChargerTest's
        /// query.
        /// </summary>
        public class LigneFac

        {
            public int id_produit { get; set; }
            public string code_produit { get; set; }
            public string libelle_produit { get; set; }
            public string libelle_famille { get; set; }
            public int code_facture { get; set; }
            public string libelle_client { get; set; }
            public decimal QTE { get; set; }
            public decimal ht { get; set; }
            public decimal ttc { get; set; }
            public DateTime date_facture { get; set; }

        }
        /// <summary>
        /// The table is bound before the options are set. If ChargerTest fails, it reports its own
        /// error and returns normally, so the options below are still applied.
        /// </summary>
        void Raz()
        {
            try
            {
                // A caller-supplied table takes precedence, and the query runs only when none was
                // given.
                if (dt != null)
                {
                   
                    pivotGridControl1.ItemSource = dt;

                }else
                ChargerTest();


                // Turns on the field list, filtering, sorting, row dragging and value chooser, so
                // the user builds the pivot from the bound columns at run time.
                pivotGridControl1.ShowPivotTableFieldList = true;
                pivotGridControl1.AllowFiltering = true;
                pivotGridControl1.AllowSorting = true;
                pivotGridControl1.AllowRowPivotDrag = true;
                pivotGridControl1.EnableAsyncLoading = true;
                pivotGridControl1.TableControl.AllowRowPivotFiltering = true;
                pivotGridControl1.ShowPivotValueChooser = true;

                pivotGridControl1.ShowGroupBar = true;

                pivotGridControl1.GridVisualStyles = Syncfusion.Windows.Forms.GridVisualStyles.Office2016Colorful;


                pivotGridControl1.TableControl.AllowSelection = true;
                // Allows any kind of cell selection and draws it with a thick DodgerBlue,
                // Excel-like frame.
                pivotGridControl1.TableModel.Options.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Any;


                pivotGridControl1.TableModel.Options.ExcelLikeSelectionFrame = true;
                pivotGridControl1.TableModel.Options.ExcelLikeCurrentCell = true;
                pivotGridControl1.TableModel.Options.SelectionFrameOption = Syncfusion.Windows.Forms.Grid.SelectionFrameOption.Thick;
                pivotGridControl1.TableModel.Options.SelectionBorderBrush = new SolidBrush(Color.DodgerBlue);
            }

            catch (Exception ex)
            {
                // The full exception text is shown with a second string built from the current
                // company name and Program.maj.
                Message.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        void ChargerTest()
        {
            // The connection is built from the server, instance, catalog and database type held in
            // Class_var.
            ClassBD  BaseSql = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The query compares fv_date against these two parameters.
                BaseSql.AjouterParam("@deb", Convert.ToDateTime("01/01/2023"));
                var fin = Convert.ToDateTime("31/01/2024");
                BaseSql.AjouterParam("@fin", fin);

                // Returns one row per vente line inside the half-open window fv_date >= @deb and
                // fv_date < @fin. The CASE avoids dividing by zero: for v_qte 4 and v_ht 100,
                // pu_ht is 25, and for v_qte 0 it falls back to v_ht, 100. code_produit takes the
                // reference with the lowest ra_id for the article. The left joins keep a sale even
                // when it has no sub-family, brand, region, seller or agency. AN, MOIS and JOUR
                // split fv_date into separate pivot fields.
                BaseSql.Cmd.CommandText = @" select v_art as id_produit
 , (select ra_ref from ref_article where ra_art=v_art and ra_id in (select min(ra_id) from ref_article where ra_art=v_art)) as code_produit
,  art_libelle as libelle_produit
,art_capacite as capacite
, art_unite as unite
,v_famille as code_famille
,fam_libelle as libelle_famille
,v_fac as code_facture
, null as type_facture 
,fv_cli as code_client
,pers_nom + ' ' + pers_prenom as libelle_client
, tc_libelle as type_client
,stc_libelle as sous_type_client
,v_qte as QTE
, case when v_qte=0 then v_ht else  v_ht / v_qte end as pu_ht
, (v_ht + v_tva) as ttc 
,v_ht as ht
,v_remise as remise
, fv_date as date_facture
, v1.vend_libelle as vendeur, v2.vend_libelle as commercial  
,v_pruht
, v_ht-v_pruht as marge_ht
,ag_nom_courant as Magasin
,v_ctva 
,0.01 as marge_u_ht
,0.01 as marge_u_ttc
,0.01  as marge_ttc
,0.01  as cout_u_ttc
,0.01  as cout_u_ht
,0.01 as puvttc
, 0.01 as revient_ttc 
,soufam_libelle as sous_famille
,cat_libelle as categorie
, m_libelle as marque 
,pers_adr1+' '+pers_adr2 as ADRESSE
, pers_cpost as cpost
, pers_bdis as bdis
, reg_libelle as region  
,cast(datepart(yy, fv_date) as int) as AN
, cast(datepart(mm, fv_date) as int) as MOIS
, cast(datepart(dd, fv_date) as int) as JOUR 
from vente 
 join caisse on cais_id = v_caisse 
 join article on art_id = v_art 
 join famille on fam_id = v_famille 
 join facture_vente on v_fac = fv_fac_num and fv_date >= @deb and fv_date<@fin     
 join client_credit on fv_cli = cc_id     
 join personne on pers_id = cc_pers     
 left join type_client on cc_type= tc_id     
 left join sous_type_client_client on stcc_cli= cc_id     
 left join sous_type_client on stc_id= stcc_st     
 left join vendeur as v1 on v1.vend_id = fv_vendeur 
 left join info_compl_facture on icf_fac = fv_id 
 left join commercial on icf_commercial = cm_id 
 left join vendeur as v2 on v2.vend_id = cm_vendeur 
 left join article_sous_famille on asf_art = v_art
left join sous_famille on asf_sous_fam = soufam_id 
left join article_categorie on artcat_art = v_art  
 left join categorie on cat_id = artcat_cat 
 left join marque_article on ma_art = v_art 
 left join marque on m_id = ma_marque 
 left join region_client on regcli_client=fv_cli
left join region on reg_id=regcli_region 

left join agence on ag_id=fv_agence 

 order by fv_date,fv_fac_num,fv_cli
 asc ";

                 // A fresh table is assigned before Fill. If Fill throws, dt is left as an empty
                 // table and the grid keeps its previous source.
                 dt = new DataTable();
                // The adapter reuses the command that already carries the text and both
                // parameters.
                BaseSql.DataAdapter.SelectCommand = BaseSql.Cmd;
                BaseSql.DataAdapter.Fill(dt);
                pivotGridControl1.ItemSource = dt;

            }

            catch (Exception ex)
            {
                Message.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        void Excel()
        {
           try
            {
                SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                // The suggested file name is the form title plus .xlsx. If the dialog is
                // cancelled, nothing is written.
                saveFileDialog2.FileName = this.Text + ".xlsx";
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                


                    {
                        //Create an ExcelExport to export the PivotGridControl.
                        Syncfusion.PivotConverter.ExcelExport pivotExport = new Syncfusion.PivotConverter.ExcelExport(this.pivotGridControl1, Syncfusion.XlsIO.ExcelVersion.Excel2007);
                        
                        // FlatTable mode writes the pivot's cells as a plain table.
                        pivotExport.ExportMode = Syncfusion.PivotConverter.ExportModes.FlatTable;
                      
                        //Export the data to Microsoft Excel.
                        pivotExport.Export(saveFileDialog2.FileName);
                    }


                }
            }
            catch (Exception ex)
            {
                Message.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Load runs Raz, so binding happens only once the form is being shown, after the
        /// constructor has set dt.
        /// </summary>
        private void FormPivotSync_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Export uses whatever layout the user has arranged in the grid at the time of the
            // click.
            Excel();
        }

        #region BoilerPlate

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates whether the managed resources need to be disposed or not</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPivotSync));
            this.pivotGridControl1 = new Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.AllowDrop = true;
            this.pivotGridControl1.CanOverrideStyle = true;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.EditManager = null;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 25);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.ShowGroupBar = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(800, 425);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.Text = "pivotGridControl1";
            this.pivotGridControl1.ThemeName = "Office2007Blue";
            this.pivotGridControl1.UpdateManager = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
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
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // FormPivotSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormPivotSync";
            this.Text = "FormPivotSync";
            this.Load += new System.EventHandler(this.FormPivotSync_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These toolbar items are created in InitializeComponent, and only excel_toolStripButton1
        /// is given a Click handler there.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        #endregion

        #region private members.

        /// <summary>
        /// Required designer variable.
        /// </summary>

        private Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl pivotGridControl1;
        /// <summary>
        /// Owns the pivot grid, which is created with this container, so disposing the container
        /// also disposes the grid.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
#endregion BoilerPlate

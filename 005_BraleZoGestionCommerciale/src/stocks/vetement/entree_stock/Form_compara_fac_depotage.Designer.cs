using System;
using System.Data;
using System.Drawing;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.CalcEngine;
using System.Windows.Forms;
using System.ComponentModel;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.stocks.vetement.entree_stock
{
    public class Form_compara_fac_depotage : System.Windows.Forms.Form
    {
        private int _fa_id;
        bool _est_red;
        //light salmon
        Color col_diff = Color.LightSalmon;
        

        public Form_compara_fac_depotage(int fa_id)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            _fa_id=fa_id;
          
            charger_compare();
       }

        public Form_compara_fac_depotage()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

       

        void charger_compare()
        {
            try
            {

                ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                Bd.AjouterParam("@fac", _fa_id);
                Bd.Cmd.CommandText = "select * from facture_achat join fournisseur on fa_fournisseur=fourn_id join personne on pers_id=fourn_pers "
                                    + " where fa_id=@fac";

                DataTable dt = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt);

                if (dt.Rows.Count == 0)
                { System.Windows.Forms.MessageBox.Show("Facture id non trouvé : " + _fa_id.ToString()); return; }
                DataRow Dr = dt.Rows[0];
                this.Text = "Comparaison qtés factures et dépotage \nFacture id " + _fa_id.ToString() + " du " +
                            Convert.ToDateTime(Dr["fa_date_facture"]).ToShortDateString() + " Fournisseur : " +
                            Dr["pers_nom"].ToString() + " " +
                            Dr["pers_prenom"].ToString() +   " Ref : " + Dr["fa_ref_fac"].ToString();

                //rassembler les qtés facturés
                Bd.Cmd.CommandText = " select ea_art,art_libelle,sum(ea_qte) as qte from elem_achat join article on art_id=ea_art " +
                                     " where ea_fac=@fac group by ea_art, art_libelle order by art_libelle asc, ea_art asc ";
                
                Bd.AjouterParam("@art", DBNull.Value);
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                DataTable Fac=new DataTable();
                Bd.DataAdapter.Fill(Fac);
                //alimenter la grille avec les articles facturés
                foreach (DataRow Df in Fac.Rows)
                {
                    UltraGridRow Ligne=ultraGrid.DisplayLayout.Bands[0].AddNew();
                    Ligne.Cells["art_id"].Value=Df["ea_art"];
                    Ligne.Cells["art_libelle"].Value=Df["art_libelle"];
                    Ligne.Cells["qte_fac"].Value=Df["qte"];

                }
                //rassembler les qtés dépotés
                Bd.Cmd.CommandText =" select ed_art,art_libelle,sum(ed_qte) as qte from elem_depotage "
                            +" join depotage on ed_depotage=depot_id and depot_fac=@fac  join article on ed_art=art_id " +
                            " group by ed_art,art_libelle order by art_libelle asc , ed_art asc ";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                DataTable Depo=new DataTable();
                Bd.DataAdapter.Fill(Depo);

                //alimenter les qtés dépotés
                foreach (UltraGridRow Ligne in ultraGrid.Rows)
                {
                  
                    if (Depo.Select("ed_art="+Ligne.Cells["art_id"].Value.ToString()).Length==0)
                    {
                        differences_ligne(Ligne.Index,ref Bd);
                        continue;
                    }
                    
                        
                    Ligne.Cells["qte_depotage"].Value=Depo.Select("ed_art="+Ligne.Cells["art_id"].Value.ToString())[0]["qte"];
                    if (Convert.ToInt32(Ligne.Cells["qte_fac"].Value)!=Convert.ToInt32(Ligne.Cells["qte_depotage"].Value))
                    {  differences_ligne(Ligne.Index,ref Bd); 
                    }
                }


                // voir les articles dépotés non inscrit en facture
                 foreach (DataRow Rd in Depo.Rows)
                {
                    if (Fac.Select("ea_art="+Rd["ed_art"].ToString()).Length==0)
                    {
                                //créer une nouvelle ligne
                        UltraGridRow Ligne=ultraGrid.DisplayLayout.Bands[0].AddNew();
                        Ligne.Cells["art_id"].Value=Rd["ed_art"];
                        Ligne.Cells["art_libelle"].Value=Rd["art_libelle"];
                        Ligne.Cells["qte_depotage"].Value=Rd["qte"];
                     
                        differences_ligne(Ligne.Index,ref Bd);

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        void differences_ligne( int index,ref ClassBD bd)
        {
            try
            {
                ultraGrid.Rows[index].Appearance.BackColor2 = col_diff;

                int art=Convert.ToInt32(ultraGrid.Rows[index].Cells["art_id"].Value);
            
                bd.Cmd.Parameters["@art"].Value = art;
                bd.Cmd.CommandText =
                        " select * from elem_achat join prop_vetement on ea_art=pv_art and ea_ref=pv_ref "
                        + " where ea_art=@art and ea_fac=@fac order by ea_ligne asc,ea_colis  ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable Dt = new DataTable();
                bd.DataAdapter.Fill(Dt);


                //couleurs utilisées
                bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                   " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                   " order by coul_libelle asc ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable Dc = new DataTable();
                bd.DataAdapter.Fill(Dc);

                //taille utilisées
                bd.Cmd.CommandText =
                    "select distinct taille_id,taille_libelle,taille_ordre  from taille " +
                    " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                    " order by taille_ordre asc ,taille_id asc ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable Dtt = new DataTable();
                bd.DataAdapter.Fill(Dtt);

                string col_enc = "";
                ultraGrid.ActiveRow=ultraGrid.Rows[index];
                foreach (DataRow Da in Dt.Rows)
                {
                    if (Da["ea_colis"].ToString().Trim() == "")
                        continue;

                    if (col_enc != Da["ea_colis"].ToString())
                    {
                        col_enc = Da["ea_colis"].ToString();
                        UltraGridRow Lg = ultraGrid.Rows[index].ChildBands["Facture"].Band.AddNew();
                         Lg.Cells["colis_fac"].Value = col_enc;

                        //pour chaque colis, éclater par couleur selon l'ensemble des tailles de l'article
                        foreach (DataRow Dm in Dc.Rows)
                        {

                            string cle = "f" + art.ToString();
                            if (ultraDataSource1.Band.ChildBands["Facture"].ChildBands.Exists(cle) == false)
                            {
                                ultraDataSource1.Band.ChildBands["Facture"].ChildBands.Add(cle);

                                //alimenter les colonnes pour facture
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;

                                 foreach (DataRow Dtail in Dtt.Rows)
                                {

                                    UltraGridColumn Co = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(Dtail["taille_id"].ToString(),Dtail["taille_libelle"].ToString());
                                    Co.Width =60;
                                    Co.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                                    

                                }
                            }

                          
                              //ajouter la couleur
                           
                            UltraGridRow Lm = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                           
                            Lm.Cells["coul_id"].Value=Dm["coul_id"];
                            Lm.Cells["Couleur"].Value = Dm["coul_libelle"].ToString();
                           
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Co in ultraGrid.DisplayLayout.Bands[cle].Columns)
                                {
                                    if (Co.Index > 1)
                                    {
                                        string pred = "ea_colis='" + col_enc.ToString()
                                                                + "' and "+ "pv_couleur=" + Lm.Cells["coul_id"].Value.ToString()+
                                                                " and pv_taille=" + Co.Key;
                                        if (Dt.Select(pred).Length!=0)
                                            { Lm.Cells[Co.Index].Value = Dt.Select(pred)[0]["ea_qte"]; }
 
                                    }
                                }
                                   
                         

                        }

                    }
                }

               
                bd.Cmd.CommandText = " select * from elem_depotage join depotage " +
                                      "on depot_id=ed_depotage and depot_fac=@fac "+
                                      " join prop_vetement on ed_art=pv_art and ed_ref=pv_ref "+
                                      " where ed_art=@art " +
                                       " order by ed_ligne asc,ed_colis  ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable Dte = new DataTable();
                bd.DataAdapter.Fill(Dte);

                col_enc = "";
                ultraGrid.ActiveRow = ultraGrid.Rows[index];
                foreach (DataRow Da in Dte.Rows)
                {
                    if (Da["ed_colis"].ToString().Trim() == "")
                        continue;

                    if (col_enc != Da["ed_colis"].ToString())
                    {
                        col_enc = Da["ed_colis"].ToString();
                        UltraGridRow Lg = ultraGrid.Rows[index].ChildBands["Depotage"].Band.AddNew();
                        Lg.Cells["colis_depot"].Value = col_enc;
                        ultraGrid.ActiveRow = Lg;


                      

                        //pour chaque colis, éclater par couleur selon l'ensemble des tailles de l'article
                        foreach (DataRow Dm in Dc.Rows)
                        {

                            string cle = "d" + art.ToString();
                            if (ultraDataSource1.Band.ChildBands["Depotage"].ChildBands.Exists(cle) == false)
                            {
                                ultraDataSource1.Band.ChildBands["Depotage"].ChildBands.Add(cle);

                                //alimenter les colonnes pour dépotage
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;

                                 foreach (DataRow Dtail in Dtt.Rows)
                                {

                                    UltraGridColumn Co = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(Dtail["taille_id"].ToString(),Dtail["taille_libelle"].ToString());
                                    Co.Width =60;
                                    Co.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                                    

                                }
                            }

                          
                            UltraGridRow Lm = ultraGrid.DisplayLayout.Bands[cle].AddNew();

                            Lm.Cells["coul_id"].Value = Dm["coul_id"];
                            Lm.Cells["Couleur"].Value = Dm["coul_libelle"].ToString();

                            foreach (UltraGridColumn Co in ultraGrid.DisplayLayout.Bands[cle].Columns)
                            {
                                if (Co.Index > 1)
                                {
                                    string pred = "ed_colis='" + col_enc.ToString()
                                                            + "' and " + "pv_couleur=" + Lm.Cells["coul_id"].Value.ToString() +
                                                            " and pv_taille=" + Co.Key;
                                    if (Dte.Select(pred).Length != 0)
                                    { Lm.Cells[Co.Index].Value = Dte.Select(pred)[0]["ed_qte"]; }
                                }
                            }
                        }
                    }
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        void Imprimer()
        {

            try
            {
                if (ultraGrid.Rows.Count == 0) return;


                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                //affiche la boite de dialogue d'impression
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridPrintDocument1.Print();

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }


        void Excel()
        {
            try
            {

                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text.Replace("\n", "") + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        void reduire()
        {
            try
            {

                if (_est_red)
                {
                    ultraGrid.Rows.ExpandAll(true);
                    _est_red = false;
                }
                else
                {
                    _est_red = true;
                    ultraGrid.Rows.CollapseAll(true);
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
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

        private void Form_compara_fac_depotage_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P) { Imprimer(); }
                    else if (e.KeyCode == Keys.X) { Excel(); }

                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        private void ultraDataSource1_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        private void red_toolStripButton1_Click(object sender, EventArgs e)
        {
            reduire();
        }





        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_compara_fac_depotage));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_fac");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_depotage");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff", 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Facture", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colis_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 2");
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 2", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Depotage", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colis_depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 3");
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 3", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand4 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Facture");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand5 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("colis_fac");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Depotage");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand3 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("colis_depot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_fac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_depotage");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.red_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.red_toolStripButton1});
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // red_toolStripButton1
            // 
            this.red_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.red_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("red_toolStripButton1.Image")));
            this.red_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.red_toolStripButton1.Name = "red_toolStripButton1";
            this.red_toolStripButton1.Size = new System.Drawing.Size(116, 22);
            this.red_toolStripButton1.Text = "Etendre/Réduire";
            this.red_toolStripButton1.Click += new System.EventHandler(this.red_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 51);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Facture n° :";
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 586);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn21.Header.Caption = "Num";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn21.Width = 83;
            ultraGridColumn22.Header.Caption = "Article";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 248;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance5;
            ultraGridColumn23.Header.Caption = "Qté facture";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn23.Width = 100;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance10;
            ultraGridColumn24.Header.Caption = "Dépotage";
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn24.Width = 100;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance15;
            ultraGridColumn26.DataType = typeof(int);
            ultraGridColumn26.Formula = "[qte_depotage] - [qte_fac]";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            band0.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn15,
            ultraGridColumn25,
            ultraGridColumn26});
            band0.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance13;
            ultraGridColumn28.Header.Caption = "C. Fac";
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.Width = 64;
            ultraGridColumn3.Header.VisiblePosition = 1;
            band1.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn3});
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance20;
            ultraGridColumn31.Header.Caption = "C. Dep";
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Width = 64;
            ultraGridColumn4.Header.VisiblePosition = 1;
            band3.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn4});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band0);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band4);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance16;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 570);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataBand4.ChildBands.AddRange(new object[] {
            ultraDataBand5});
            ultraDataBand4.Columns.AddRange(new object[] {
            ultraDataColumn31});
            ultraDataBand2.ChildBands.AddRange(new object[] {
            ultraDataBand3});
            ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn22});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand4,
            ultraDataBand2});
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.ultraDataSource1_CellDataRequested);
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
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // Form_compara_fac_depotage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_compara_fac_depotage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COMPARAISON FACTURE ET DEPOTAGE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_compara_fac_depotage_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox4;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripButton red_toolStripButton1;
        private UltraCalcManager ultraCalcManager1;
        #endregion
    }
}

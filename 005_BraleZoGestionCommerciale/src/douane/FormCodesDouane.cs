/*
 * Shows the nomenclature_douaniere table in an editable grid and writes it back. On load, Raz
 * copies every table row, ordered by nd_code_retour_snl, into ultraDataSource1, which is the
 * grid's data source. Nvo adds a grid row whose nd_id is one more than the largest id in the grid.
 * Enregistrer sends every grid row back in one transaction, updating rows whose nd_id exists and
 * inserting the rest. Imprimer and Excel print or export the grid, and Ctrl+P, Ctrl+X, Ctrl+N and
 * Ctrl+S reach the same methods from the keyboard.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;


namespace BraleZo.GestionCommerciale.douane
{
	
	public class FormCodesDouane : Form
	{
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;

        #region "toolstrip boutons"

        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        #endregion


        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;

		public FormCodesDouane()
		{
			InitializeComponent();
            // Runs after InitializeComponent so that the controls the colours are applied to
            // already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
		}
	

		private void Raz()
		{
			try
			{
                // A new ClassBD is built on each call from the connection settings in Class_var,
                // so each reload opens its own connection.
                BraleZo.BD.ClassBD objBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				objBD.Cmd.CommandText="Select * from nomenclature_douaniere order by nd_code_retour_snl ";
				
				 
				DataTable dtNomenclature = new DataTable();
				objBD.DataAdapter.SelectCommand=objBD.Cmd;
				objBD.DataAdapter.Fill(dtNomenclature);


				// The data source is cleared first so a reload replaces the rows instead of adding
				// to them. Columns are copied by name, so a result set missing one of these
				// columns throws and ends up in the catch.
				ultraDataSource1.Rows.Clear();
				foreach(DataRow row in dtNomenclature.Rows)
				{
					Infragistics.Win.UltraWinDataSource.UltraDataRow ligne=ultraDataSource1.Rows .Add();
					ligne["nd_id"]=row["nd_id"];
					ligne["nd_code_retour_snl"]=row["nd_code_retour_snl"];
					ligne["nd_articles"]=row["nd_articles"];
					ligne["nd_descriptif"]=row["nd_descriptif"];
					ligne["nd_pourc_OM"]=row["nd_pourc_OM"];
					ligne["nd_pourc_OMR"]=row["nd_pourc_OMR"];
					ligne["nd_liste"]=row["nd_liste"];
					ligne["nd_date_appli"]=row["nd_date_appli"];
				
				}
			
			}
			catch (Exception r)
			{
				// Errors are logged with the current company name and Program.maj and are not
				// rethrown, so the grid just stays as it was.
				BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
			}
		}
		


		private void Nvo()
		{
			try
			{
				// AddNew on band 0 adds the row to the bound ultraDataSource1, and the loop below
				// then scans the grid rows.
				Infragistics.Win.UltraWinGrid.UltraGridRow row=ultraGrid.DisplayLayout.Bands [0].AddNew ();
				
				int max_id=0;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
				{
					if(Convert.ToInt32(ligne.Cells ["nd_id"].Value )>max_id)
					{
						max_id=Convert.ToInt32(ligne.Cells ["nd_id"].Value );
					}
				}
				// Ids are taken as max plus one, not read from the database: with ids 3, 7 and 5
				// in the grid the new row gets 8. Rows saved by someone else but not yet loaded
				// here are not counted.
				max_id+=1;
				row.Cells["nd_id" ].Value=max_id;

			}
			catch (Exception erj)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(erj.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
			}

		}


		public bool Enregistrer()
		{
            BraleZo.BD.ClassBD objBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			
			try
			{
				// The connection is opened by hand because BeginTransaction needs an open
				// connection, and every statement below runs on that one transaction.
				objBD.Cmd.Connection.Open ();
				objBD.Trans=objBD.Cmd.Connection.BeginTransaction ();
				objBD.Cmd.Transaction=objBD.Trans;

                // Called inside the transaction with the current user id, so it runs on the same
                // connection as the row writes.
                BraleZo.BD.ClassBD.ChargerUtilCour(objBD, BraleZo.Utilisateur.Class_user._id);

				// le requete pour inserer ou modifier

				objBD.Cmd.CommandText=
					" if exists (select nd_id from nomenclature_douaniere where nd_id=@nd_id) " +
					" update nomenclature_douaniere set "+ 
					" nd_id= @nd_id , " +
					"nd_code_retour_snl= @nd_code_retour_snl , " +
					" nd_articles= @nd_articles , " +
					" nd_descriptif = @nd_descriptif , " +
					" nd_pourc_OM = @nd_pourc_OM , " +
					" nd_pourc_OMR = @nd_pourc_OMR , " +
					" nd_liste = @nd_liste , " +
					" nd_date_appli = @nd_date_appli " +
					" where nd_id=@nd_id " +
					" else " +
					" insert into nomenclature_douaniere " +                   
					" (nd_id,nd_code_retour_snl,nd_articles,nd_descriptif,nd_pourc_OM,nd_pourc_OMR,nd_liste,nd_date_appli) "+
					" values (@nd_id,@nd_code_retour_snl,@nd_articles,@nd_descriptif,@nd_pourc_OM,@nd_pourc_OMR,@nd_liste,@nd_date_appli)";
                


				
				// The same command text is run once per grid row, in grid order. The if exists
				// test on nd_id decides for each row whether it is updated or inserted, so saving
				// twice does not duplicate rows.
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
				{
					
					objBD.AjouterParam("@nd_id", ligne.Cells ["nd_id"].Value);
					objBD.AjouterParam("@nd_code_retour_snl", ligne.Cells ["nd_code_retour_snl"].Value);
					objBD.AjouterParam("@nd_articles", ligne.Cells ["nd_articles"].Value);
					objBD.AjouterParam("@nd_descriptif", ligne.Cells ["nd_descriptif"].Value);
					objBD.AjouterParam("@nd_pourc_OM", ligne.Cells ["nd_pourc_OM"].Value);
					objBD.AjouterParam("@nd_pourc_OMR", ligne.Cells ["nd_pourc_OMR"].Value);
					objBD.AjouterParam("@nd_liste", ligne.Cells ["nd_liste"].Value);
					objBD.AjouterParam("@nd_date_appli", ligne.Cells ["nd_date_appli"].Value);
										
					objBD.Cmd.ExecuteNonQuery ();
				}         

				

				// Commit comes only after every row has run, so a failing row leaves none of the
				// rows written.
				objBD.Trans.Commit ();
				objBD.Cmd.Connection.Close ();

				MessageBox.Show("Enregistrement effectué avec succès!");
				// The button and Ctrl+S callers ignore this result.
				return true;
			}
			catch (DbException ex)
			{
				// Trans is null when the failure happened before BeginTransaction, so the null
				// check avoids a second exception here.
				if (objBD.Trans != null) objBD.Trans.Rollback(); 
				objBD.Cmd.Connection.Close ();
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
				return false ;
			}
			catch (Exception ex)
			{

				// Exceptions that are not DbException are only logged. The finally block closes
				// the connection on every path.
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
				return false ;
			}
			finally
			{
				objBD.Cmd.Connection.Close ();
			}
			
		}
		

		private void Imprimer()
		{
			try
			{
				this.ultraGridPrintDocument1.Grid =this.ultraGrid ; 

				int marg;//marges en 100ème d'inch
				marg=40; //en supposant qu'on a 100dp/inch et on a  100thdp/dp
				// With 40 hundredths of an inch, all four margins are 0.4 inch.
				this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top =marg;
				this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left=marg;
				this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right=marg;
				this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom=marg;

				this.ultraGridPrintDocument1.DocumentName =this.Text ;
				this.ultraGridPrintDocument1.Header.TextCenter =this.ultraGridPrintDocument1.DocumentName ;
				// The two leading line breaks put the date and the company text two lines below
				// the centred title.
				this.ultraGridPrintDocument1.Header.TextRight ="\n\n"+"édité le "+ System.DateTime.Today.ToShortDateString();
				this.ultraGridPrintDocument1.Header.TextLeft ="\n\n"+ BraleZo.ComptaPaye.Class_societe._nom_courant +" ( "+ BraleZo.ComptaPaye.Class_societe._raison_sociale +" )";				
				this.printDialog1.Document =this.ultraGridPrintDocument1 ;
				
				// The grid is printed only when the user confirms the print dialog.
				if (printDialog1.ShowDialog()==DialogResult.OK)
				{
					ultraGridPrintDocument1.Print();
				}
			}
			catch (Exception p)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(p.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
			}
		}
	
	
	
		private void Excel()
		{
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				// The suggested file name comes from the form title, passed through
				// NormaliserNomFichier before the dialog is shown.
				saveFileDialog.FileName=BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text+".xlsx");
				if (saveFileDialog.ShowDialog()==DialogResult.OK)
				{
					// ceci pour ne pas avoir d'erreur de conversion des valeurs de type "date" et "decimal"
					Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
					exporter.ExportFormulas =false; 
					exporter.Export(this.ultraGrid,saveFileDialog.FileName);
				}
			}
			catch (Exception r)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
			}
		}


		
		private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Wired to the group box's KeyPress. A typed '.' becomes ',', so decimal values such
			// as % OM are entered with a comma.
			if (e.KeyChar=='.') e.KeyChar=',';
		}


		/// <summary>
		/// KeyPreview is true, so the form sees these shortcuts even while the grid has focus. Keys
		/// without Ctrl are passed on untouched.
		/// </summary>
		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.P)
					{
						this.Imprimer ();
					}
					else if (e.KeyCode ==Keys.X)
					{
						this.Excel ();
					}
					else if (e.KeyCode == Keys.N)
					{
						Nvo();
					}
					else if (e.KeyCode ==Keys.S)
					{
						this.Enregistrer ();
					}
				}
			}
			catch (Exception r)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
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


		private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Return is turned into Tab, so Enter moves focus to the next field.
				if (e.KeyCode == Keys.Return )
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception r)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj );
			}
		}

		/// <summary>
		/// Selects the whole date so typing replaces it. If the sender is not an
		/// UltraDateTimeEditor, the cast fails and the exception is swallowed.
		/// </summary>
		private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
		{
			try
			{
				((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) sender).SelectAll ();
			}
			catch (Exception){}
		}


		private void Nvo_toolStripButton_Click(object sender, EventArgs e)
		{
			Nvo();
		}

		private void Enr_toolStripButton_Click(object sender, EventArgs e)
		{
			Enregistrer();
		}

     
        /// <summary>
        /// Raz runs on Load, so the grid is filled before the form is first shown.
        /// </summary>
        private void FormCodesDouane_Load(object sender, EventArgs e)
        {
            Raz();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column nd_id is NoEdit, so ids come only from Nvo or the database. Liste accepts 1
        /// character, and Articles and Descriptif accept 100. In the data source, nd_id is short,
        /// nd_code_retour_snl is int, the two percentage columns are decimal and nd_date_appli is
        /// DateTime. The other columns keep the default type. The VisiblePosition values show the
        /// two percentage columns before Articles and Descriptif.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCodesDouane));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_code_retour_snl");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_articles");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_descriptif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_pourc_OM");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_pourc_OMR");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_liste");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd_date_appli");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_code_retour_snl");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_articles");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_descriptif");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_pourc_OM");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_pourc_OMR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_liste");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd_date_appli");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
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
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(181, 22);
            this.nvo_toolStripButton.Text = "Nouveau Code (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvelau Code";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 425);
            this.ultraGroupBox2.TabIndex = 62;
            this.ultraGroupBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.Caption = "Id";
            ultraGridColumn11.Header.VisiblePosition = 0;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn12.CellAppearance = appearance5;
            ultraGridColumn12.Header.Caption = "RETOUR SNL";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 169;
            ultraGridColumn13.Header.Caption = "Articles";
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.MaxLength = 100;
            ultraGridColumn13.Width = 320;
            ultraGridColumn14.Header.Caption = "Descriptif";
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.MaxLength = 100;
            ultraGridColumn14.Width = 381;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn15.CellAppearance = appearance6;
            ultraGridColumn15.Header.Caption = "% OM";
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Width = 78;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn16.CellAppearance = appearance7;
            ultraGridColumn16.Header.Caption = "% OMR";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 78;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn17.CellAppearance = appearance8;
            ultraGridColumn17.Header.Caption = "Liste";
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.MaxLength = 1;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn18.CellAppearance = appearance9;
            ultraGridColumn18.Header.Caption = "Date application";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalDown;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalDown;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = System.Drawing.Color.Orange;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.DarkSkyInverted;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(788, 409);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn9.DataType = typeof(short);
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn16.DataType = typeof(System.DateTime);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormCodesDouane
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCodesDouane";
            this.Text = "FormCodesDouane";
            this.Load += new System.EventHandler(this.FormCodesDouane_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}

/*
 * Shows the fixed-asset table in an Infragistics grid that is bound through a binding source to
 * the Immobilisation table of a typed dataset and filled by a table adapter. The constructor asks
 * for an exercise first, and Raz then loads either the current assets or those of the chosen past
 * exercise and puts the grid back in read-only mode. Modifier and Ajouter_immo make every column
 * editable and swap in the save and cancel buttons. Enregistrer checks the rows, writes them
 * through the adapter and calls Raz, while Annuler only calls Raz. Supprimer deletes straight in
 * the database, and Ceder goes through a separate cession dialog, each reloading the grid
 * afterwards. Toolbar buttons and Ctrl shortcuts route to these methods.
 */
using System;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.COMPTA.immos_fg;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA
{

	public class Form_tableau_immos : System.Windows.Forms.Form
	{
		public Form_tableau_immos()
		{
			// REQUIRED TO BY WINDOWS FORM DESIGNER
			InitializeComponent();

			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			// This runs inside the constructor, so when the exercise dialog is cancelled the form
			// disposes itself before any caller shows it.
			Choix_exo();
		}
		/// <summary>
		/// The dialog is created at field initialisation, before the constructor body runs; only
		/// its exo_cpt is read, and only after OK.
		/// </summary>
		private Form_choix_exercice exo = new Form_choix_exercice(false);
		/// <summary>
		/// A value above zero means a past exercise, loaded with Fill_prec and locked down further
		/// in Raz; zero or less loads the current table with Fill.
		/// </summary>
		private int exo_id;
		private void Choix_exo()
		{
			try
			{
				if (exo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{					
					exo_id=exo.exo_cpt;
					// Raz both sets the button state and loads the data, so it has to come after
					// exo_id is assigned.
					Raz(); 
				}
				else
				{
					this.Dispose();
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		/// <summary>
		/// Returns the form to view mode and reloads the data. Because the adapter has
		/// ClearBeforeFill set, any unsaved grid edits are thrown away, which is all Annuler relies
		/// on.
		/// </summary>
		private void Raz()
		{
			try
			{
				this.annuler_toolStripButton1.Visible=false;
				this.enregistrer_toolStripButton1.Visible=false;
				this.cession_toolStripButton1.Visible=true;
				this.modif_toolStripButton1.Visible=true;
				this.ultraGrid1.DisplayLayout.Override.AllowUpdate=Infragistics.Win.DefaultableBoolean.False;
				// Deletion is hidden for users above level 2 or when a past exercise is shown;
				// nothing in this form makes the button visible again.
				if (BraleZo.Utilisateur.Class_user._niveau>2 || exo_id>0)
				{
					suppr_toolStripButton1.Visible=false;
				}
				// Disabling every column overrides the per-column activation set in the designer;
				// Modifier and Ajouter_immo later switch all of them to AllowEdit.
				foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn c in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
				{
					c.CellActivation=Infragistics.Win.UltraWinGrid.Activation.Disabled;
				}
				if (exo_id > 0)
				{
					this.immobilisationTableAdapter.Fill_prec(this.compta_paye_DataSet.Immobilisation, (short)exo_id);
					// For a past exercise, users above level 1 lose cession, modification and
					// manual addition, leaving only viewing, printing and export.
					if (BraleZo.Utilisateur.Class_user._niveau>1)
					{
						cession_toolStripButton1.Visible=false;
						cession_toolStripButton1.Enabled=false;
						modif_toolStripButton1.Visible=false;
						modif_toolStripButton1.Enabled=false;
						ajout_toolStripButton1.Visible=false;
					}
				}
				else
				{
					this.immobilisationTableAdapter.Fill(this.compta_paye_DataSet.Immobilisation);
				}
				// Each rights check is skipped when testPaye is true. These checks come after the
				// buttons were made visible above, so missing rights win over the reset.
				if (! Class_societe.testPaye && ! (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_compta_editions_immos_imprimer"])
				{
					impr_toolStripButton1.Visible=false;
				}				if (! Class_societe.testPaye && ! (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_compta_editions_immos_modifier"])
				{
					modif_toolStripButton1.Visible=false;
				}				if (! Class_societe.testPaye && ! (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_compta_editions_immos_ceder"])
				{
					cession_toolStripButton1.Visible=false;
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Supprimer()
		{
			try
			{
				if (this.ultraGrid1.ActiveRow==null)
				{
					System.Windows.Forms.MessageBox.Show("Vous devez sélectionner une ligne !");
					return ;
				}
				if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la ligne code "+this.ultraGrid1.ActiveRow.Cells["immo_code"].Text+" "+this.ultraGrid1.ActiveRow.Cells["immo_libelle_immo"].Text+" ?","CONFIRMATION SUPRESSION", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					// Deletion bypasses the dataset and adapter: it opens its own connection and
					// transaction, and Raz then reloads the grid from the database.
					ClassBD bd=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
					try
					{
						try
						{
							bd.Cmd.Connection.Open();
							bd.Trans=bd.Cmd.Connection.BeginTransaction();					
							bd.Cmd.Transaction=bd.Trans;
							// Called on the same command inside the transaction, with the current
							// user id, before the delete runs.
							ClassBD.ChargerUtilCour(bd,BraleZo.Utilisateur.Class_user._id);
							bd.AjouterParam("@code",this.ultraGrid1.ActiveRow.Cells["immo_code"].Text);
							// The immo_exo_cpt condition limits deletion to rows not tied to an
							// exercise. The affected row count is not read, so the success message
							// appears even when nothing matched.
							bd.Cmd.CommandText="delete from immobilisation where immo_code=@code and immo_exo_cpt is null ";
							bd.Cmd.ExecuteNonQuery();
							bd.Trans.Commit();	
							bd.Cmd.Connection.Close();
							System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
							Raz();
						}
						catch(System.Data.Common.DbException dbex)
						{
							// Only database errors roll back here; other exceptions are just
							// reported, and the finally block closes the connection in every case.
							bd.Trans.Rollback();
							bd.Cmd.Connection.Close();
							BraleZo.RecupErreur.ClassErreur.Erreur(dbex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
						}
						catch(System.Exception ex)
						{
							BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
						}
					}
					finally
					{
						bd.Cmd.Connection.Close();
					}
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Ceder()
		{
			try
			{
				// Acts only when the active row is also selected; otherwise the method does
				// nothing.
				if (this.ultraGrid1.ActiveRow.Selected)
				{
					// A non-null cession date marks the asset as already sold.
					if (this.ultraGrid1.ActiveRow.Cells["immo_date_cession"].Value!=System.DBNull.Value)
					{
						System.Windows.Forms.MessageBox.Show("Cette immobilisation a deja été cédée !");
					}
					else
					{
						if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer la cession de "+this.ultraGrid1.ActiveRow.Cells["immo_libelle_immo"].Value.ToString(),"CONFIRMATION CESSION", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
						{
							Form_cession_immo frc=new Form_cession_immo(this.ultraGrid1.ActiveRow.Cells["immo_code"].Value.ToString());
							frc.ShowDialog();
							// Reloads with Fill, the current-table query, whatever the cession
							// dialog returned.
							this.immobilisationTableAdapter.Fill(this.compta_paye_DataSet.Immobilisation);						   
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Modifier()
		{
			try
			{
				if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir modifier les éléments du tableau ?","CONFIRMATION MODIFICATION", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					// Every column becomes editable, including Code and Déjà amorti, which the
					// designer had disabled.
					this.ultraGrid1.DisplayLayout.Override.AllowUpdate=Infragistics.Win.DefaultableBoolean.True;
					foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn c in ultraGrid1.DisplayLayout.Bands[0].Columns)
					{
					    c.CellActivation=Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					}
					cession_toolStripButton1.Visible=false;
					modif_toolStripButton1.Visible=false;
					annuler_toolStripButton1.Visible=true;
					enregistrer_toolStripButton1.Visible=true;
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Enregistrer()
		{
			try
			{
				if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer les modifications ?","CONFIRMATION MODIFICATION", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					// Pushes any cell still in edit mode into the dataset, so the checks below see
					// the latest value.
					ultraGrid1.UpdateData();
					bool existe_pbs=false;
					// Every row is checked and each failing cell shows its own message. For
					// example, three rows without a reference give three messages, then the cancel
					// notice. Any problem aborts the whole save and leaves the grid in edit mode.
					foreach (UltraGridRow  row in this.ultraGrid1.Rows)
					{
						if (row.Cells["immo_reference"].Value==null || row.Cells["immo_reference"].Value==System.DBNull.Value)
						{
							System.Windows.Forms.MessageBox.Show("Vous devez absolument renseigner la colonne référence !");
							existe_pbs=true;
						}
						if (row.Cells["immo_duree"].Value==null || row.Cells["immo_duree"].Value==System.DBNull.Value)
						{
							System.Windows.Forms.MessageBox.Show("Vous devez absolument renseigner la colonne durée !");
							existe_pbs=true;
						}
						// A sale value without a cession date is rejected; a date without a value
						// is accepted.
						if (row.Cells["immo_date_cession"].Value==null || row.Cells["immo_date_cession"].Value==System.DBNull.Value)
						{
							if (row.Cells["immo_valeur_cession_ht"].Text.Trim().Length>0)
							{
								System.Windows.Forms.MessageBox.Show("Vous avez une valeur de cession alors que la date de cession n'est pas enregistrée");
								existe_pbs=true;
							}
						}
					}
					if (existe_pbs)
					{
						System.Windows.Forms.MessageBox.Show("Enregistrement annulé !");
						return;
					}
					// The adapter writes inserted and modified rows, and Raz then reloads the grid
					// and returns it to view mode.
					this.immobilisationTableAdapter.Update(this.compta_paye_DataSet.Immobilisation);
					Raz();
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Annuler()
		{
			Raz();
		}
		private void Ajouter_immo()
		{
			try
			{
				if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir ajouter une immo manuellement ?","CONFIRMATION AJOUT", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					System.Data.DataRow nouvelle=this.compta_paye_DataSet.Immobilisation.Rows.Add();
					nouvelle["immo_type_amort"]="L";
					this.ultraGrid1.DisplayLayout.Override.AllowUpdate=Infragistics.Win.DefaultableBoolean.True;
					foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn c in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
					{
					    c.CellActivation=Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					}
					// The grid row bound to the new data row is looked up so it can be activated.
					// "L" is set above as the default depreciation type because that column is
					// hidden and cannot be filled in by the user.
					UltraGridRow row=null;
					// Compares the underlying DataRow of every data row, including those nested
					// under group-by rows, and keeps the last match.
					foreach (UltraGridRow r in this.ultraGrid1.Rows.GetAllNonGroupByRows())
					{
						if (r.ListObject is System.Data.DataRowView && ((System.Data.DataRowView)r.ListObject).Row==nouvelle)
						{
							row=r;
						}
					}
					cession_toolStripButton1.Visible=false;
					modif_toolStripButton1.Visible=false;
					annuler_toolStripButton1.Visible=true;
					enregistrer_toolStripButton1.Visible=true;
					row.Activate();
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Imprimer()
		{
			try
			{
				if (! BraleZo.ComptaPaye.Class_societe.testPaye && ! (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_compta_editions_immos_imprimer"])
				{
					System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas imprimer ce tableau!");
					return;
				}
				// The print form receives the same exo_id, so it works on the exercise shown here;
				// Activate brings this form back to the front after it closes.
				BraleZo.ComptaPaye.COMPTA.immos_fg.Form_edit_immo fi=new immos_fg.Form_edit_immo(exo_id);
				fi.ShowDialog();
				this.Activate();
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Excel()
		{
			try
			{
				// Slashes are replaced because they cannot appear in a file name. The current
				// title gives "TABLEAU DES IMMOBILISATIONS.xlsx".
				saveFileDialog1.FileName=this.Text.Replace("/","_")+".xlsx";
				if (this.saveFileDialog1.ShowDialog()==System.Windows.Forms.DialogResult.OK)
				{
					// With formulas off, calculated columns such as Valeur résiduelle are written
					// as plain values.
					this.ultraGridExcelExporter1.ExportFormulas = false;
					this.ultraGridExcelExporter1.Export(this.ultraGrid1,this.saveFileDialog1.FileName);
				}
			}
			catch(Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		#region Gestion du clavier et de la souris
		private void cession_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Ceder();
		}
		private void modif_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Modifier();
		}
		private void annuler_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Annuler();
		}
		private void enregistrer_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Enregistrer();
		}

		private void impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Imprimer();
		}
		private void ajout_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Ajouter_immo();
		}

		private void ultraGrid1_AfterExitEditMode(object sender, EventArgs e)
		{

		}
		private void ultraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
		{
			try
			{
				// For the six amount columns, dots are turned into commas before the cell is
				// committed, so an entry typed as 1234.50 is stored from the text 1234,50.
				if (this.ultraGrid1.ActiveCell.Column.Key=="immo_valeur_achat_ttc" || this.ultraGrid1.ActiveCell.Column.Key=="immo_valeur_a_amortir" || this.ultraGrid1.ActiveCell.Column.Key=="immo_valeur_fiscale" || this.ultraGrid1.ActiveCell.Column.Key=="immo_amorti" || this.ultraGrid1.ActiveCell.Column.Key=="immo_dern_dot" || this.ultraGrid1.ActiveCell.Column.Key=="immo_valeur_cession_ht")
				{
					this.ultraGrid1.ActiveCell.Value=this.ultraGrid1.ActiveCell.Text.Replace(".",",");
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Enter is turned into Tab, so it moves to the next cell instead of only leaving
				// edit mode.
				if(e.KeyCode==System.Windows.Forms.Keys.Return)
				{
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Excel();
		}
		/// <summary>
		/// KeyPreview is on, so the form sees these keys before the grid does. The shortcuts work
		/// even when the matching button is hidden, which is why Imprimer repeats its rights check.
		/// </summary>
		private void Form_tableau_immos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode==System.Windows.Forms.Keys.X)
					{
						this.Excel();
					}
					else
					{
						if (e.KeyCode==System.Windows.Forms.Keys.P)
						{
							this.Imprimer();
						}
						else
						{
							if (e.KeyCode==System.Windows.Forms.Keys.S)
							{
								this.Enregistrer();
							}
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void suppr_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Supprimer();
		}
		#endregion

		#region Generate InitializeComponent
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource immobilisationBindingSource;
        /// <summary>
        /// EnforceConstraints is off in InitializeComponent, so dataset constraints are not checked
        /// while rows are filled or added.
        /// </summary>
        private compta_paye_DataSet compta_paye_DataSet;
        /// <summary>
        /// ClearBeforeFill is on, so each Fill or Fill_prec replaces the table contents instead of
        /// appending to them.
        /// </summary>
        private DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter immobilisationTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStripButton cession_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton1;
        private System.Windows.Forms.ToolStripButton annuler_toolStripButton1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ajout_toolStripButton1;
        /// <summary>
        /// Evaluates the grid column formulas. Valeur résiduelle is round(valeur à amortir − amorti
        /// − dernier, 2): 10000 − 4000 − 2000 gives 4000.00. The hidden achat ttc and fiscale
        /// columns just copy valeur à amortir.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;


		/// <summary>
		/// Disposes the designer container and the components registered in it, such as the calc
		/// manager, the exporter and the binding source.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The grid starts read-only with deletion off and the save and cancel buttons hidden.
		/// Valeur résiduelle is an unbound decimal column whose value comes only from its formula.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_tableau_immos));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Immobilisation", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_libelle_immo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_acquis");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_achat_ttc");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_a_amortir");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_fiscale");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_type_amort");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_duree");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_amorti");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_dern_dot");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_imputation");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_taux_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_fournisseur");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_code_ana");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_reference");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_date_cession");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_exo_cpt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("immo_valeur_cession_ht");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valeur résiduelle", 0);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cession_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.modif_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.enregistrer_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.annuler_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ajout_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.immobilisationBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
			this.immobilisationTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.immobilisationBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excel_toolStripButton1,
            this.impr_toolStripButton1,
            this.toolStripSeparator2,
            this.cession_toolStripButton1,
            this.toolStripSeparator1,
            this.modif_toolStripButton1,
            this.enregistrer_toolStripButton1,
            this.annuler_toolStripButton1,
            this.toolStripSeparator3,
            this.ajout_toolStripButton1,
            this.suppr_toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1036, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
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
			// impr_toolStripButton1
			// 
			this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
			this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.impr_toolStripButton1.Name = "impr_toolStripButton1";
			this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
			this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
			this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// cession_toolStripButton1
			// 
			this.cession_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cession_toolStripButton1.Name = "cession_toolStripButton1";
			this.cession_toolStripButton1.Size = new System.Drawing.Size(180, 22);
			this.cession_toolStripButton1.Text = "Céder l\'immo sélectionnée";
			this.cession_toolStripButton1.Click += new System.EventHandler(this.cession_toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// modif_toolStripButton1
			// 
			this.modif_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.modif_toolStripButton1.Name = "modif_toolStripButton1";
			this.modif_toolStripButton1.Size = new System.Drawing.Size(129, 22);
			this.modif_toolStripButton1.Text = "Modifier le tableau";
			this.modif_toolStripButton1.Click += new System.EventHandler(this.modif_toolStripButton1_Click);
			// 
			// enregistrer_toolStripButton1
			// 
			this.enregistrer_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrer_toolStripButton1.Image")));
			this.enregistrer_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.enregistrer_toolStripButton1.Name = "enregistrer_toolStripButton1";
			this.enregistrer_toolStripButton1.Size = new System.Drawing.Size(97, 22);
			this.enregistrer_toolStripButton1.Text = "Enregistrer";
			this.enregistrer_toolStripButton1.Visible = false;
			this.enregistrer_toolStripButton1.Click += new System.EventHandler(this.enregistrer_toolStripButton1_Click);
			// 
			// annuler_toolStripButton1
			// 
			this.annuler_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annuler_toolStripButton1.Image")));
			this.annuler_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.annuler_toolStripButton1.Name = "annuler_toolStripButton1";
			this.annuler_toolStripButton1.Size = new System.Drawing.Size(76, 22);
			this.annuler_toolStripButton1.Text = "Annuler";
			this.annuler_toolStripButton1.Visible = false;
			this.annuler_toolStripButton1.Click += new System.EventHandler(this.annuler_toolStripButton1_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// ajout_toolStripButton1
			// 
			this.ajout_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ajout_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ajout_toolStripButton1.Image")));
			this.ajout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ajout_toolStripButton1.Name = "ajout_toolStripButton1";
			this.ajout_toolStripButton1.Size = new System.Drawing.Size(104, 22);
			this.ajout_toolStripButton1.Text = "Ajouter Immo";
			this.ajout_toolStripButton1.Click += new System.EventHandler(this.ajout_toolStripButton1_Click);
			// 
			// suppr_toolStripButton1
			// 
			this.suppr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
			this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
			this.suppr_toolStripButton1.Size = new System.Drawing.Size(202, 22);
			this.suppr_toolStripButton1.Text = "Supprimer immo sélectionnée";
			this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.CalcManager = this.ultraCalcManager1;
			this.ultraGrid1.DataSource = this.immobilisationBindingSource;
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			this.ultraGrid1.DisplayLayout.Appearance = appearance2;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn1.Header.Caption = "Code";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 87;
			ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn2.Header.Caption = "Libellé";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 196;
			ultraGridColumn38.Header.Caption = "Famille";
			ultraGridColumn38.Header.VisiblePosition = 3;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance1.TextHAlignAsString = "Center";
			ultraGridColumn3.CellAppearance = appearance1;
			ultraGridColumn3.Header.Caption = "Acquisition";
			ultraGridColumn3.Header.VisiblePosition = 4;
			ultraGridColumn3.Width = 89;
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn10.CellAppearance = appearance3;
			ultraGridColumn10.Formula = "[immo_valeur_a_amortir]";
			ultraGridColumn10.Header.Caption = "Valeur achat ttc";
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridColumn10.Hidden = true;
			appearance4.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance4;
			ultraGridColumn7.Header.Caption = "Valeur à amortir";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Width = 104;
			appearance5.TextHAlignAsString = "Right";
			ultraGridColumn19.CellAppearance = appearance5;
			ultraGridColumn19.Formula = "[immo_valeur_a_amortir]";
			ultraGridColumn19.Header.Caption = "Valeur fiscale";
			ultraGridColumn19.Header.VisiblePosition = 7;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn25.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance6.TextHAlignAsString = "Center";
			ultraGridColumn25.CellAppearance = appearance6;
			ultraGridColumn25.Header.Caption = "Type d\' amortissement";
			ultraGridColumn25.Header.VisiblePosition = 8;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.Width = 165;
			ultraGridColumn27.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance7.TextHAlignAsString = "Center";
			ultraGridColumn27.CellAppearance = appearance7;
			ultraGridColumn27.Header.Caption = "Durée";
			ultraGridColumn27.Header.VisiblePosition = 9;
			ultraGridColumn27.Width = 69;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance8.TextHAlignAsString = "Right";
			ultraGridColumn12.CellAppearance = appearance8;
			ultraGridColumn12.Header.Caption = "Déjà amorti";
			ultraGridColumn12.Header.VisiblePosition = 10;
			ultraGridColumn12.Width = 92;
			appearance9.TextHAlignAsString = "Right";
			ultraGridColumn21.CellAppearance = appearance9;
			ultraGridColumn21.Header.Caption = "Dernier";
			ultraGridColumn21.Header.VisiblePosition = 11;
			ultraGridColumn21.Width = 76;
			ultraGridColumn35.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance10.TextHAlignAsString = "Center";
			ultraGridColumn35.CellAppearance = appearance10;
			ultraGridColumn35.Header.Caption = "Imputation";
			ultraGridColumn35.Header.VisiblePosition = 2;
			ultraGridColumn35.Width = 102;
			ultraGridColumn37.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn37.Header.Caption = "TVA";
			ultraGridColumn37.Header.VisiblePosition = 14;
			ultraGridColumn37.Width = 62;
			ultraGridColumn39.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn39.Header.Caption = "Fournisseur";
			ultraGridColumn39.Header.VisiblePosition = 15;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn41.Header.VisiblePosition = 16;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn45.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn45.Header.Caption = "Réference";
			ultraGridColumn45.Header.VisiblePosition = 17;
			ultraGridColumn45.Width = 115;
			ultraGridColumn46.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			appearance11.TextHAlignAsString = "Center";
			ultraGridColumn46.CellAppearance = appearance11;
			ultraGridColumn46.Header.Caption = "Cession";
			ultraGridColumn46.Header.VisiblePosition = 18;
			ultraGridColumn46.Width = 94;
			ultraGridColumn47.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn47.Header.VisiblePosition = 19;
			ultraGridColumn47.Hidden = true;
			appearance12.TextHAlignAsString = "Right";
			ultraGridColumn48.CellAppearance = appearance12;
			ultraGridColumn48.Header.Caption = "Valeur cession HT";
			ultraGridColumn48.Header.VisiblePosition = 13;
			ultraGridColumn48.Width = 100;
			appearance13.TextHAlignAsString = "Right";
			ultraGridColumn49.CellAppearance = appearance13;
			ultraGridColumn49.DataType = typeof(decimal);
			ultraGridColumn49.Formula = "round([immo_valeur_a_amortir] -  [immo_amorti] -  [immo_dern_dot],2)";
			ultraGridColumn49.Header.VisiblePosition = 12;
			ultraGridColumn49.Width = 117;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn38,
            ultraGridColumn3,
            ultraGridColumn10,
            ultraGridColumn7,
            ultraGridColumn19,
            ultraGridColumn25,
            ultraGridColumn27,
            ultraGridColumn12,
            ultraGridColumn21,
            ultraGridColumn35,
            ultraGridColumn37,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance14;
			appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.ForeColor = System.Drawing.Color.White;
			appearance15.TextHAlignAsString = "Left";
			appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance15;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance16;
			appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance17;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
			appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
			appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance18.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance18;
			this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
			this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 25);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(1036, 454);
			this.ultraGrid1.TabIndex = 2;
			this.ultraGrid1.AfterExitEditMode += new System.EventHandler(this.ultraGrid1_AfterExitEditMode);
			this.ultraGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid1_BeforeExitEditMode);
			this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
			// 
			// ultraCalcManager1
			// 
			this.ultraCalcManager1.ContainingControl = this;
			// 
			// immobilisationBindingSource
			// 
			this.immobilisationBindingSource.DataMember = "Immobilisation";
			this.immobilisationBindingSource.DataSource = this.compta_paye_DataSet;
			// 
			// compta_paye_DataSet
			// 
			this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
			this.compta_paye_DataSet.EnforceConstraints = false;
			this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// immobilisationTableAdapter
			// 
			this.immobilisationTableAdapter.ClearBeforeFill = true;
			// 
			// Form_tableau_immos
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1036, 479);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
			this.KeyPreview = true;
			this.Name = "Form_tableau_immos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TABLEAU DES IMMOBILISATIONS";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_tableau_immos_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.immobilisationBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion 
	}
}

/*
 * Lists postal code and town pairs from the villes table in a grid, lets the user type a new code
 * and/or town beside each pair, and on save rewrites the matching personne rows inside one
 * transaction. Loading the form fills the dataset, and Ctrl+S or the save button runs Enregistrer.
 * Ctrl+P, Ctrl+X and their toolbar buttons print the grid or export it to an xlsx file. Grid key
 * handling makes Enter act as Tab and puts each activated editable cell straight into edit mode.
 * Errors are logged through ClassErreur, tagged with the current company name and Program.maj.
 */
namespace BraleZo.GestionCommerciale.clients.credit
{
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Class_user = BraleZo.Utilisateur.Class_user;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using ClassErreur = BraleZo.RecupErreur.ClassErreur;

    public partial class FormMajCodeVilles : Form
    {
		public FormMajCodeVilles()
		{
			InitializeComponent();
		}

		void Raz()
		{
			try
			{
				// Refills dataset_clients.villes from the database; a failure is only logged and
				// leaves the table as it was.
				this.villesTableAdapter.Fill(dataSet_clients.villes);
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}
		}
		
		public bool Enregistrer()
		{
			BD.ClassBD bd_maj=new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
			try
			{
				// Commits the cell being edited, so the Text values read below include the user's
				// last entry.
				this.ultraGrid.UpdateData();
				bd_maj.Cmd.Connection.Open();
				bd_maj.Trans=bd_maj.Cmd.Connection.BeginTransaction();
				bd_maj.Cmd.Transaction=bd_maj.Trans;
				BD.ClassBD.ChargerUtilCour(bd_maj,Class_user._id);
			
				// The four parameters are created once with DBNull and reused for every row; only
				// their values change per row.
				bd_maj.AjouterParam("@vcode", System.DBNull.Value);
				bd_maj.AjouterParam("@vville", System.DBNull.Value);
				bd_maj.AjouterParam("@ncode", System.DBNull.Value);
				bd_maj.AjouterParam("@nville", System.DBNull.Value);
				foreach (UltraGridRow row in ultraGrid.Rows)
				{
					// Rows where both new cells are blank are skipped, so an untouched row changes
					// nothing.
					if (row.Cells["ncode"].Text.Trim().Length>0 || row.Cells["nville"].Text.Trim().Length>0)
					{
						bd_maj.Cmd.Parameters["@vcode"].Value=row.Cells["pers_cpost"].Text.Trim();
						bd_maj.Cmd.Parameters["@vville"].Value=row.Cells["pers_bdis"].Text.Trim();
						bd_maj.Cmd.Parameters["@ncode"].Value=row.Cells["ncode"].Text.Trim();
						bd_maj.Cmd.Parameters["@nville"].Value=row.Cells["nville"].Text.Trim();
						if (row.Cells["ncode"].Text.Trim().Length>0)
						{
							bd_maj.Cmd.CommandText=" update personne set pers_cpost=@ncode where pers_cpost=@vcode and pers_bdis=@vville";
							bd_maj.Cmd.ExecuteNonQuery();
							// After the code update, the old-code parameter takes the new code so
							// the town update finds the rows just rewritten. Example: old
							// 75001/Paris with new code 75002 and town PARIS first sets 75002 on
							// rows matching 75001/Paris, then sets PARIS on rows matching
							// 75002/Paris.
							bd_maj.Cmd.Parameters["@vcode"].Value=row.Cells["ncode"].Text.Trim();
						}
						if (row.Cells["nville"].Text.Trim().Length>0)
						{
							bd_maj.Cmd.CommandText=" update personne set pers_bdis=@nville where pers_cpost=@vcode and pers_bdis=@vville";
							bd_maj.Cmd.ExecuteNonQuery();
						}
					}
				}
				// The commit happens only after all rows are processed, so a database error on any
				// row rolls back every change.
				bd_maj.Trans.Commit();
				bd_maj.Cmd.Connection.Close();
				System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
				return true;
			}
			catch(System.Data.Common.DbException exSQL)
			{
				// Trans is null when the failure happens before BeginTransaction, for example when
				// Open fails.
				if (bd_maj.Trans!=null)
				{
					bd_maj.Trans.Rollback();
				}
				bd_maj.Cmd.Connection.Close();
				ClassErreur.Erreur(exSQL.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
				return false;
			}
			catch (System.Exception excep)
			{
				// Other exceptions are logged and return false; the finally block closes the
				// connection on every path.
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
				return false;
			}
			finally
			{
				bd_maj.Cmd.Connection.Close();
			}
		}
		
		void Imprimer()
		{
			try
			{
				// An empty grid prints nothing and shows no dialog.
				if (this.ultraGrid.Rows.Count!=0)
				{
					int marge=40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top=marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left=marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right=marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom=marge;
					ultraGridPrintDocument1.DocumentName=this.Text;
					ultraGridPrintDocument1.Header.TextCenter=(ultraGridPrintDocument1.DocumentName);
					// The leading newlines drop the date two lines below the centred title.
					ultraGridPrintDocument1.Header.TextRight="\n\nédité le "+DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft="\n\n"+Class_societe._nom_courant+" ( "+Class_societe._raison_sociale+" )";
					printDialog1.Document=ultraGridPrintDocument1;
					if (printDialog1.ShowDialog()==DialogResult.OK)
					{
						ultraGridPrintDocument1.Print();
					}
				}
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}		
		}
		
		void Excel()
		{
			try
			{
				// Slashes in the window title are replaced because they cannot appear in a file
				// name.
				saveFileDialog1.FileName=this.Text.Replace("/","_")+".xlsx";
				if (saveFileDialog1.ShowDialog()==DialogResult.OK)
				{
					// Cells are exported as values rather than as formulas.
					ultraGridExcelExporter1.ExportFormulas=false;
					ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
				}
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}
		}
		
		void colonnes()
		{
			try
			{
				// Opens a modal column chooser that works on this grid.
				STATS.Form_affichage_colonnes frm=new STATS.Form_affichage_colonnes(ultraGrid);
				frm.ShowDialog();
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}		
		}

		void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Ctrl+P prints, Ctrl+X exports and Ctrl+S saves; the result of Enregistrer is
				// ignored here.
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
					else if (e.KeyCode == Keys.S)
					{
						Enregistrer();
					}
				}
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}
		}

		void impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Imprimer();
		}
		void excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Excel();
		}
		void FormMajCodeVilles_Load(object sender, EventArgs e)
		{
			this.Raz();
		}
		void ultraGrid_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Enter moves to the next cell, as Tab does.
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}
		}
		void ultraGrid_AfterCellActivate(object sender, EventArgs e)
		{
			try
			{
				if (ultraGrid.ActiveCell.CanEnterEditMode)
				{
					ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
				}
				else
				{
					// A read-only cell is skipped by sending Tab, so focus moves on to the next
					// cell.
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			catch (System.Exception excep)
			{
				ClassErreur.Erreur(excep.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
			}
		}

		void enr_toolStripButton_Click(object sender, EventArgs e)
		{
			this.Enregistrer();
		}
	}
}

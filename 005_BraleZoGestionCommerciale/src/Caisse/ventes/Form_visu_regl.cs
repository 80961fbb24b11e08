/*
 * Loads the payments of one cash register into the grid through `FillBycaisse_non_vente` and
 * offers four actions on them. The user can change the payment mode of the active row, print a
 * receipt per selected row, print the grid, or export it to Excel. The register number given to
 * the constructor is the one shared value: it filters the load and is part of the key in the mode
 * update. After any mode change that the user confirms, `Raz` reloads the table so the grid
 * reflects the database.
 */
using BraleZo.BD;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
	public partial class Form_visu_regl : Form
	{
		/// <summary>
		/// Register number used both as the load filter and in the update's WHERE clause, so rows
		/// of other registers are never changed.
		/// </summary>
		int _caisse;

		public Form_visu_regl(int caisse)
		{
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			_caisse = caisse;
		}
		/// <summary>
		/// Reloads the table for `_caisse`; the adapter has `ClearBeforeFill` set, so rows are
		/// replaced rather than appended. Errors are reported and not rethrown.
		/// </summary>
		private void Raz()
		{	
			try
			{
				reglementTableAdapter.FillBycaisse_non_vente(dataSet2.reglement, _caisse);
			}
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
            }
        }

		private void ChangeMode()
		{
			try
			{
				// Acts only when the active row is also selected; with
				// `CellClickAction.RowSelect`, clicking any cell selects its row.
				if(ultraGrid.ActiveRow.Selected)
				{
					// The original values are read before the dialog opens because they become the
					// WHERE keys that locate the row to update.
					DateTime date=Convert.ToDateTime(ultraGrid.ActiveRow.Cells["regl_date"].Value);
					decimal montant=Convert.ToDecimal(ultraGrid.ActiveRow.Cells["regl_montant"].Value);
					string mode=ultraGrid.ActiveRow.Cells["mr_libelle"].Value.ToString();
					int mode_num=Convert.ToInt32(ultraGrid.ActiveRow.Cells["regl_mode"].Value);
					int mode_num_new=0;
					string mode_libelle="";
					int regl_ordre=Convert.ToInt32(ultraGrid.ActiveRow.Cells["regl_ordre"].Value);
					using(Form_grille_mode_reglement f=new Form_grille_mode_reglement(true,Class_params.tactile,0,ref ultraGrid))
					{
						if(f.ShowDialog()==DialogResult.OK)
						{
							// Only the last entry of `tab_regl` is kept. If the list is empty, the
							// new mode stays 0 and its label empty, and the confirmation is still
							// shown.
							foreach(Reglement r in f.tab_regl)
							{
								mode_num_new=r.mode;
								mode_libelle=r.libelle;
							}

							if(MessageBox.Show("Êtes vous sûr(e) de vouloir échanger le règlement de : "+montant.ToString()+ " € en "+mode+" pour : "+mode_libelle+" ?","ECHANGE "+mode+ " CONTRE "+mode_libelle, MessageBoxButtons.YesNo)==DialogResult.Yes)
							{
								ClassBD ClassBD1=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());

								try 
								{
									ClassBD1.Cmd.Connection.Open(); 
									ClassBD1.Trans = ClassBD1.Cmd.Connection.BeginTransaction();
                                    ClassBD1.Cmd.Transaction = ClassBD1.Trans;

                                    // Called on the freshly opened connection object with the
                                    // current user id, before the update runs.
                                    ClassBD.ChargerUtilCour(ClassBD1,Class_user._id);

                                    ClassBD1.AjouterParam("@mode",mode_num_new);
									ClassBD1.AjouterParam("@anc_mode",mode_num);
									ClassBD1.AjouterParam("@regl_date",date);
									ClassBD1.AjouterParam("@regl_montant",montant);
									ClassBD1.AjouterParam("@regl_caisse",_caisse);
									ClassBD1.AjouterParam("@regl_ordre",regl_ordre);
									// A row matches only if register, old mode, date, amount and
									// order all equal the loaded values. If the row changed since
									// loading, nothing is updated and no message appears.
									ClassBD1.Cmd.CommandText="update reglement set regl_mode=@mode" +
										" where regl_caisse=@regl_caisse and regl_mode=@anc_mode and regl_date=@regl_date and regl_montant=@regl_montant and regl_ordre=@regl_ordre";
									ClassBD1.Cmd.ExecuteNonQuery(); 
									ClassBD1.Trans.Commit(); 
									ClassBD1.Cmd.Connection.Close(); 
								}
								catch(System.Data.Common.DbException ex)
								{
									// Only database errors roll back; other exceptions are just
									// reported, and `finally` closes the connection in every case.
									ClassBD1.Trans.Rollback();
									ClassBD1.Cmd.Connection.Close();
                                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

								}
								catch(Exception ex1)
								{
                                    ClassErreur.Erreur(ex1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
								}
								finally
								{
									ClassBD1.Cmd.Connection.Close();
								}

								// Reloads whether or not the update succeeded, so the grid shows
								// what the database holds.
								Raz();
							}
						}
					}
				}
			}
			catch(Exception ex2)
			{
                ClassErreur.Erreur("Opération changement de mode de reglement annulée!\n" + ex2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void ImprimReçu()
		{
			try
			{
				// Opens one modal receipt dialog per selected row, one after another.
				foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in    ultraGrid.Selected.Rows  )
				{
					int code_client=Convert.ToInt32(row.Cells["regl_cli"].Value);
					string client=row.Cells["client"].Text;
					decimal montant=Convert.ToDecimal(row.Cells["regl_montant"].Value);
					int numero_facture=Convert.ToInt32(row.Cells["regl_fac"].Value);
					string mode=row.Cells["mr_libelle"].Text;
					DateTime date=Convert.ToDateTime(row.Cells["regl_date"].Value);

					ArrayList tab=new ArrayList();
					// The receipt gets a one-entry list holding this row's mode and amount, with
					// `date_nulle` and an empty string.
					tab.Add(new regl_mode_montant(mode,montant,Class_constantes.date_nulle,""));

					Form_edit_recu_client f_rc=new Form_edit_recu_client(code_client,client,montant,date,mode,numero_facture, tab,0);
					f_rc.ShowDialog();
				}
			}
			catch(Exception ex)
			{
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Imprimer()
		{
			try
			{
				// Si on a des lignes
				if(ultraGrid.Rows.Count!= 0)
				{
					// Print margins are in hundredths of an inch, so 40 gives 0.4 inch on each
					// side.
					int margin_top_et_left=40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top=margin_top_et_left;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left=margin_top_et_left;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right=margin_top_et_left;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom=margin_top_et_left;
					ultraGridPrintDocument1.DocumentName = this.Text;
					ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
					// The leading line breaks push the side texts two lines below the centred
					// title.
					ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( "+ BraleZo.ComptaPaye.Class_societe._raison_sociale+" )";
                    printDialog1.Document=ultraGridPrintDocument1;
					if(printDialog1.ShowDialog()==DialogResult.OK)
						ultraGridPrintDocument1.Print(); 	
				}	
			}
			catch(Exception ex)
			{
				 ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj.ToString());
			}

		}
		private void Excel()
		{
			try 
			{
				// A "/" in the window title would be read as a path separator. "REGLEMENTS SANS
				// VENTE" becomes "REGLEMENTS SANS VENTE.xlsx".
				saveFileDialog1.FileName=this.Text.Replace("/","_")+".xlsx";
				if(saveFileDialog1.ShowDialog()==DialogResult.OK)
				{
					// Cells are exported as values only, without formulas.
					ultraGridExcelExporter1.ExportFormulas=false;
					ultraGridExcelExporter1.Export(ultraGrid,saveFileDialog1.FileName);
				}
			}
			catch(Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}
		private void Form_visu_regl_Load(object sender, EventArgs e)
		{
			Raz();
		}
		private void ModifierLeModeDeRèglementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ChangeMode();
		}
		private void Impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			Imprimer();
		}
		/// <summary>
		/// `KeyPreview` is set on the form, so Ctrl+P and Ctrl+X arrive here even while the grid
		/// has focus.
		/// </summary>
		private void Form_visu_regl_KeyDown(object sender, KeyEventArgs e)
		{
			try 
			{
				if(e.Control)
				{
					if(e.KeyCode==Keys.P)
					{
						Imprimer();
					}
					else if(e.KeyCode==Keys.X)
					{
						Excel();
					}
				}
			}
			catch(Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj.ToString());
			}
		}

		private void Imprim_recu_toolStripButton1_Click(object sender, EventArgs e)
		{
			ImprimReçu();
		}
	}
}

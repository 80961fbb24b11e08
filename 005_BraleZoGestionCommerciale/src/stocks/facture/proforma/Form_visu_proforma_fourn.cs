/*
 * Shows suppliers and their supplier proforma invoices in a hierarchical grid bound to DataSet3,
 * with filters by supplier name, proforma number or invoice number, printing, Excel export and
 * deletion of one proforma. Charger fills the supplier, proforma and proforma-element tables on
 * Load and again after a deletion. The name filter works on the binding source, while the number
 * filters query the database again through the table adapters. When built with selection set to
 * true, double-clicking a proforma row confirms it, stores its pf_id in _prof_id and closes with
 * DialogResult.OK, so the caller reads _prof_id once the dialog returns. Errors are passed to
 * ClassErreur.Erreur and not rethrown.
 */
using BraleZo.GestionCommerciale.datasets.DataSet3TableAdapters;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture.proforma
{
    public partial class Form_visu_proforma_fourn : Form
    {
        #region Variables
        /// <summary>
        /// Set only by the second constructor; while false, double-clicking a row does nothing.
        /// </summary>
        bool _selection;
        /// <summary>
        /// Fills elem_proforma; the proforma table is filled through prof below, not through the
        /// designer's proforma_fournTableAdapter field.
        /// </summary>
        elem_proformaTableAdapter elem = new elem_proformaTableAdapter();
        /// <summary>
        /// Written by Selectionner and read by the caller after the form closes with
        /// DialogResult.OK.
        /// </summary>
        public int _prof_id;
        proforma_fournTableAdapter prof = new proforma_fournTableAdapter();

        #endregion Variables

        #region Constructeur

        /// <summary>
        /// Browse-only mode: _selection keeps its default of false.
        /// </summary>
        public Form_visu_proforma_fourn()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colours are applied to controls that must
            // already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Selection mode: a confirmed double-click on a proforma row closes the form with its id
        /// in _prof_id.
        /// </summary>
        public Form_visu_proforma_fourn(bool selection)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _selection = selection;
        }

        #endregion Constructeur

        #region Methodes
        /// <summary>
        /// Loads suppliers, then proformas, then proforma elements; if one Fill throws, the later
        /// ones are skipped and the error is only reported.
        /// </summary>
        private void Charger()
        {
            try
            {
                fournisseurTableAdapter.Fill(dataSet3.fournisseur);
                prof.Fill(dataSet3.proforma_fourn);
                elem.Fill(dataSet3.elem_proforma);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Filters on the client side by name prefix; empty or whitespace-only text clears the
        /// filter and shows every loaded supplier.
        /// </summary>
        private void FiltrerFourn()
        {
            try
            {
                if (fournultraTextEditor1.Text.Trim().Length == 0)
                {
                    fournisseurBindingSource.Filter = "";
                }
                else
                {
                    // Single quotes are doubled for the filter syntax: typing O'Neil gives nom
                    // like 'O''Neil%'.
                    fournisseurBindingSource.Filter = "nom like '" + fournultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Queries the database for a contains match: typing 12 sends %12%, so PF-2012 matches.
        /// Only suppliers and proformas are refilled, and each call replaces whatever the invoice
        /// filter loaded. The name filter on the binding source stays in force across these
        /// refills.
        /// </summary>
        private void FiltrerProf()
        {
            try
            {
                if (profultraTextEditor2.Text.Trim().Length > 0)
                {
                    fournisseurTableAdapter.FillBy_num_prof(dataSet3.fournisseur, "%" + profultraTextEditor2.Text.Trim() + "%");
                    prof.FillBy_num_prof(dataSet3.proforma_fourn,  "%" + profultraTextEditor2.Text.Trim() + "%");
                    // Expands the refilled rows so the matching proformas show without manual
                    // expansion.
                    ultraGrid.Rows.ExpandAll(false);
                }
                else
                {
                    fournisseurTableAdapter.Fill(dataSet3.fournisseur);
                    prof.Fill(dataSet3.proforma_fourn);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Same as FiltrerProf but matches on the invoice number; the latest text change in either
        /// box decides which rows are loaded.
        /// </summary>
        private void FiltrerFac()
        {
            try
            {
                if (facultraTextEditor1.Text.Trim().Length > 0)
                {
                    fournisseurTableAdapter.FillBy_num_fac(dataSet3.fournisseur, "%" + facultraTextEditor1.Text.Trim() + "%");
                    prof.FillBy_num_fac(dataSet3.proforma_fourn, "%" + facultraTextEditor1.Text.Trim() + "%");
                    ultraGrid.Rows.ExpandAll(false);
                }
                else
                {
                    fournisseurTableAdapter.Fill(dataSet3.fournisseur);
                    prof.Fill(dataSet3.proforma_fourn);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Does nothing when the grid has no top-level rows; otherwise prints only if the user
        /// confirms the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date and company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;// receieve print document
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in a file name; a title of A/B
                // gives A_B.xlsx.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports values instead of formulas, so the computed PUA column arrives as
                    // numbers.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid,saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Acts only in selection mode, on the active row, and only if that row is also selected;
        /// CellClickAction RowSelect selects a row when it is clicked.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                if (_selection)
                {
                    if(ultraGrid.ActiveRow.Band.Index == 1 ||
                        ultraGrid.ActiveRow.Band.Key == "prof_fourn_ref_fourn")
                    {
                        if (ultraGrid.ActiveRow.Selected)
                        {
                            UltraGridRow currow = ultraGrid.ActiveRow;
                            // The supplier name comes from the parent row, so the active row must
                            // sit under a supplier row.
                            string fourn = currow.ParentRow.Cells["nom"].Text;
                            // Assigned before the confirmation, so _prof_id keeps this id even if
                            // the user answers No.
                            _prof_id = System.Convert.ToInt32(currow.Cells["pf_id"].Value);

                            if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir importer cette facture proforma ? \n" +
                                "Fournisseur : " + fourn + " Date : " + currow.Cells["pf_date_facture"].Text + " ref : " + currow.Cells["pf_ref_fac"].Text +
                                " HT : " + currow.Cells["pf_total_ht"].Text, "CONFIRMATION PROFORMA " + _prof_id.ToString(), System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Setting DialogResult on a modal form closes it and returns OK to
                                // the caller.
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the delete is committed and the tables are reloaded; every
        /// validation failure, a No answer and every error return false.
        /// </summary>
        public bool SupprimerProforma()
        {
            // Created before the try so that the catch and finally blocks can close its
            // connection.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());

            try
            {
                //mesage de confirmation*******************************************
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez saisir une ligne à supprimer !");
                    return false;
                }
                if (ultraGrid.Selected.Rows.Count > 1)
                {
                    MessageBox.Show("Vous devez saisir une  seule ligne à supprimer !");
                    return false;
                }
                // Only rows of the proforma band carry pf_id; supplier or element rows are
                // refused.
                if(ultraGrid.Selected.Rows[0].Band.Key != "prof_fourn_ref_fourn")
                {
                    MessageBox.Show("Vous devez saisir une ligne de proforma à supprimer !");
                    return false;
                }
                
                
                    int prof_id = System.Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["pf_id"].Value);


                // Answering No returns before any connection is opened.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la proforma " + prof_id.ToString() + 
                    " du " + ultraGrid.Selected.Rows[0].Cells["pf_date_facture"].Text +
                    " ref = " + ultraGrid.Selected.Rows[0].Cells["pf_ref_fac"].Text


                    , "Confirmation Suppression", MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;


                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // The command is bound to the transaction so that both the session load and the
                // delete run inside it.
                bd.Cmd.Transaction = bd.Trans;

                //ouvrir session
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

               
                // Deletes only the proforma_fourn row with this id, passed as a parameter and not
                // concatenated into the SQL.
                bd.Cmd.CommandText = "delete from proforma_fourn where pf_id=@pf_id ";
                bd.AjouterParam("@pf_id", prof_id);
                bd.Cmd.ExecuteNonQuery();


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Suppression effectuée avec succès!");
                // Reloads the tables so the grid no longer shows the deleted proforma; any active
                // number filter is lost.
                Charger();
                return true;
            }
            catch (DbException ex)
            {
                // Rollback runs only when a transaction object exists.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path; closing an ADO.NET connection that is already closed does
                // nothing.
                bd.Cmd.Connection.Close();
            }

        }

        #endregion Methodes

        #region Evenements
        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form even while a text editor has
        /// focus: Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_visu_proforma_fourn_KeyDown(object sender, KeyEventArgs e)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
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
        /// The tables stay empty until this first load.
        /// </summary>
        private void Form_visu_proforma_fourn_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Has an effect only when the form was built in selection mode.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void fournultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FiltrerFourn();
        }



        #endregion Evenements

        /// <summary>
        /// Runs on every keystroke, so each change triggers two database queries.
        /// </summary>
        private void profultraTextEditor2_TextChanged(object sender, EventArgs e)
        {
            FiltrerProf();
        }

        private void facultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FiltrerFac();
        }

        /// <summary>
        /// The boolean result is not used here; the grid is already reloaded inside
        /// SupprimerProforma on success.
        /// </summary>
        private void SupprtoolStripButton1_Click(object sender, EventArgs e)
        {
            SupprimerProforma();
        }
    }
}

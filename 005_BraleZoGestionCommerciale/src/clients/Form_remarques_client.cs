/*
 * Shows and edits the remarks stored for one client in remarque_client_credit, through a dataset
 * table bound to the grid and sorted newest date first. On load, raz fills the table for the
 * client id given to the constructor. Nvo adds a grid row, and Enregistrer writes the whole grid
 * back in one transaction. Imprimer and Excel output the grid as it is shown. Toolbar buttons and
 * the Ctrl+N, Ctrl+S, Ctrl+P and Ctrl+X keys call the same four methods, and failures are passed
 * to ClassErreur instead of being thrown.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_remarques_client : Form
    {
        /// <summary>
        /// Client id, set once by the constructor; it filters the load, fills new rows and limits
        /// the delete in Enregistrer.
        /// </summary>
        private int _cli_id;
        public Form_remarques_client(int num_cli, string nom_cli)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _cli_id = num_cli;
            // This title also becomes the printed document name and header and the default Excel
            // file name.
            this.Text = "Remarques client : " + nom_cli;
        }
        void raz()
        {
            try
            {
                // With ClearBeforeFill set, the table is replaced rather than appended to. The
                // cast to short happens in an unchecked context, so an id above 32767 wraps, for
                // example 40000 becomes -25536.
                this.remarque_client_creditTableAdapter.FillBy_client(this.dataSet_4.remarque_client_credit,(short)_cli_id);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Nvo()
        {
            try
            {
                // AddNew appends a row to the bound table. The three cells filled next are the
                // ones the user cannot edit: the client column is hidden, and date and user are
                // disabled, so only the remark is typed.
                UltraGridRow ligneactive = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligneactive.Cells["remcli_client"].Value = _cli_id;
                ligneactive.Cells["remcli_date"].Value = DateTime.Now;
                ligneactive.Cells["remcli_util"].Value = Class_user._id;
                // The grid needs focus before the cell is activated and edit mode entered; then
                // typing goes straight into the remark.
                this.ultraGrid.Focus();
                ligneactive.Cells["remcli_remarque"].Activate();
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Enregistrer()
        {
            // The connection is built from the current settings; every path below closes it.
            ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes any cell still being edited into the data source, so the row being typed
                // is saved too.
                this.ultraGrid.UpdateData();
                cmd.Cmd.Connection.Open();
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;
                // The parameters are added once with DBNull placeholders. The delete uses only
                // @cli, and the insert reuses all four, overwriting the values for each row.
                ClassBD.ChargerUtilCour(cmd, Class_user._id);
                cmd.AjouterParam("@cli", _cli_id);
                cmd.AjouterParam("@remcli_date", DBNull.Value);
                cmd.AjouterParam("@remcli_util", DBNull.Value);
                cmd.AjouterParam("@remcli_remarque", DBNull.Value);
                // The grid is the full source: all stored remarks of the client are removed, then
                // each grid row is inserted. With 3 stored remarks and one deleted in the grid, 3
                // are removed and 2 are inserted.
                cmd.Cmd.CommandText = "delete from remarque_client_credit where remcli_client=@cli";
                cmd.Cmd.ExecuteNonQuery();

                cmd.Cmd.CommandText = "insert into remarque_client_credit   (remcli_client,remcli_date,remcli_remarque,remcli_util)   values(@cli,@remcli_date,@remcli_remarque,@remcli_util) ";
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    cmd.Cmd.Parameters["@remcli_date"].Value = Convert.ToDateTime(ligne.Cells["remcli_date"].Value);
                    cmd.Cmd.Parameters["@remcli_remarque"].Value = ligne.Cells["remcli_remarque"].Value.ToString();
                    // The user id is stored as a 16-bit integer.
                    cmd.Cmd.Parameters["@remcli_util"].Value = Convert.ToInt16(ligne.Cells["remcli_util"].Value);
                    cmd.Cmd.ExecuteNonQuery();
                }
                // Commits only after every insert has succeeded; a DbException before this rolls
                // back, so the stored remarks stay as they were.
                cmd.Trans.Commit();
                cmd.Cmd.Connection.Close();
            }
            catch (DbException ex)
            {
                // Trans is still null when the failure came from opening the connection or
                // starting the transaction.
                if (cmd.Trans != null)
                {
                    cmd.Trans.Rollback();
                }
                cmd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                // Close also runs on the paths that already closed; this one covers the generic
                // Exception path.
                cmd.Cmd.Connection.Close();
            }

        }
        void Imprimer()
        {
            try
            {
                // With an empty grid, nothing happens and no dialog opens.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so this is 0.4 inch on
                    // each side.
                    int marges = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the right and left header texts below the
                    // centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // Colons are not allowed in Windows file names; "Remarques client : ABC" becomes
                // "Remarques client   ABC.xlsx".
                saveFileDialog1.FileName = this.Text.Replace(":", " ") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_remarques_client_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_remarques_client_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl combinations are handled; KeyPreview lets the form see them even while
                // the grid has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.P)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own prompt so that only this question is shown. Answering
                // No cancels the deletion; otherwise the row leaves only the grid until
                // Enregistrer rewrites the database.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION REMARQUE", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



    }
}

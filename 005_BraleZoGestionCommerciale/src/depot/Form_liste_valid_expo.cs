/*
 * Shows sale lines in a grid bound to the liste_valid_expo table, loaded by raz() for the depot
 * stock code when the form opens. The OK button narrows the view to one invoice date through the
 * binding source filter. The user ticks the "Livré ?" column, and Enregistrer writes each ticked
 * line to vente_stock_fac in a single transaction, then reloads the grid. Printing and Excel
 * export work from the grid as displayed, and Ctrl+P, Ctrl+X and Ctrl+S reach the same methods
 * because the form previews key presses.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System.Data.Common;
using MessageBox = System.Windows.Forms.MessageBox;

namespace BraleZo.GestionCommerciale.depot
{
    public partial class Form_liste_valid_expo : Form
    {
        public Form_liste_valid_expo()
        {
            InitializeComponent();

            // applique la couleur par défaut
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void raz()
        {
            try
            {
                // ClearBeforeFill is set on the adapter, so this replaces the rows rather than
                // appending them. The binding source Filter is not touched, so a date filter
                // already applied stays in force after a reload.
                liste_valid_expoTableAdapter.Fill_by_non_stock_depot(dataSet_meuble.liste_valid_expo,
                    (short)Class_params._stock_depot);
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-----------------------------
        private void FiltrerDates()
        {
            try
            {
                // on veut inclure toute la journée sélectionnée
                // la date spécifiée dans deb_ultraDateTimeEditor2 ne contient pas d'heure donc elle représente le début de la journée
                DateTime dateTimeDebut = deb_ultraDateTimeEditor2.DateTime.Date;
                // The range is half-open, from midnight of the chosen day up to but excluding the
                // next midnight. Picking 5 March gives bounds 03/05 and 03/06 of that year, so a
                // row stamped 5 March 17:30 passes and one stamped 6 March 00:00 does not.
                DateTime dateTimeFin = dateTimeDebut.AddDays(1);
                // The filter string is parsed by DataView, which reads date literals in the
                // invariant (US) format, so the dates are written in that format whatever the
                // current culture.
                listevalidexpoBindingSource.Filter = "v_date>=#" + dateTimeDebut.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "# and v_date<#" +
                                        dateTimeFin.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
            }
            catch (System.Exception ex)
            {
                // Code d'erreur
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //------------------------
        // Marque comme livrées les lignes cochées
        public bool Enregistrer()
        {
            // The object is created outside the try so that the catch and finally blocks can use
            // its command and transaction.
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Pushes any pending cell edit into the rows, so a checkbox ticked just before
                // saving is seen by the loop below.
                ultraGrid.UpdateData();

                // Answering No returns false before any connection is opened.
                if (MessageBox.Show("ëtes vous sûr(e) de vouloir valider ces livraisons ? Vous ne pourrez plus revenir dessus !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Enregistrement annulé !");
                    return false;
                }

                bd.Cmd.Connection.Open();
                // Every update below runs on this transaction, so they are committed or rolled
                // back together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                bd.Cmd.CommandText =
                    "update vente_stock_fac set vsf_livre='O',vsf_date_traite=getdate() where vsf_art=@art and vsf_qte=@qte and vsf_fac=@fac ";

                // ajout des paramètres
                bd.AjouterParam("@art", DBNull.Value);
                // The parameters are created once with DBNull and given new values for each ticked
                // row.
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@fac", DBNull.Value);

                var i = 0;

                // Only a cell holding a boolean true counts, and null or DBNull cells are skipped.
                // The WHERE clause matches article, quantity and invoice together, so every stored
                // line sharing all three values is marked.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    if (row.Cells["livre"].Value != null && row.Cells["livre"].Value != DBNull.Value && (bool) row.Cells["livre"].Value)
                    {
                        i++;

                        bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["vsf_art"].Value);
                        bd.Cmd.Parameters["@qte"].Value = Convert.ToInt32(row.Cells["vsf_qte"].Value);
                        bd.Cmd.Parameters["@fac"].Value = Convert.ToInt32(row.Cells["vsf_fac"].Value);

                        bd.Cmd.ExecuteNonQuery();
                    }

                // i counts ticked rows, not rows affected by the updates; three ticked rows show
                // "3 lignes validées".
                MessageBox.Show("Enregistrement effectué avec succès ! " + i + " lignes validées.");

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Reloads after the commit so the grid shows the data as it now stands.
                raz();
                return true;
            }
            catch (DbException dbex)
            {
                // Annuler les opérations de la transaction
                bd.Trans?.Rollback();
                // Trans is null when the failure happened before BeginTransaction, hence the
                // null-conditional rollback above.
                bd.Cmd.Connection.Close();

                // Code d'erreur
                ClassErreur.Erreur(dbex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged and the method reports false; the finally block
                // closes the connection in every case.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        //------------------------
        private void Imprimer()
        {
            try
            {

                // An empty grid returns at once, without opening the print dialog.
                if (ultraGrid.Rows.Count ==0)
                    return;

                // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side. The
                // document was set to fit the grid width on one page.
                const int margin = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two line breaks push the right and left header texts below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                                                          Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK) ultraGridPrintDocument1.Print();

            }
            catch (System.Exception ex)
            {
                // Code d'erreur
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //------------------------
        private void Excel()
        {
            try
            {
                // The suggested file name is the form caption with an .xlsx extension.
                saveFileDialog1.FileName = Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Only a confirmed dialog exports; cancelling does nothing.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                // Code d'erreur
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_liste_valid_expo_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            FiltrerDates();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire even while a grid cell or editor has focus.
        /// </summary>
        private void Form_liste_valid_expo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Touches de raccourci
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Code d'erreur
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

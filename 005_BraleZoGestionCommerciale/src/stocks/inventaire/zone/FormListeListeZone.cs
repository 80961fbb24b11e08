/*
 * Lists inventory-zone templates from `inventaire_zone_liste`, with each template's `elem_liste`
 * lines as a child band in the grid. From there the user can delete a template, create an
 * inventory from one, open a form to prepare a new one, print the grid or export it. `Raz` reloads
 * both tables into the shared `DataSet_stock`; it runs on load, after a delete, and when the
 * preparation form is disposed. Delete and create each open their own `ClassBD` connection, do
 * their writes inside one transaction, and require a selected top-band row first. Because
 * `KeyPreview` is set, Ctrl+P, Ctrl+X and Ctrl+N reach print, export and new.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks.inventaire.zone
    {   
    public partial class FormListeListeZone : Form
        {
        /// <summary>
        /// Fills the dataset's `elem_liste` table, which feeds the grid's child band
        /// `elem_liste_ref_inventaire_zone_liste` under each template row.
        /// </summary>
        datasets.DataSet_stockTableAdapters.elem_listeTableAdapter elem_listeTableAdapter = new datasets.DataSet_stockTableAdapters.elem_listeTableAdapter();
        public FormListeListeZone()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Loads templates first, then their lines. Failures are logged rather than rethrown, so on
        /// error the grid keeps whatever the dataset already held.
        /// </summary>
        private void Raz()
            {
            try
                {
                inventaire_zone_listeTableAdapter.Fill(dataSet_stock.inventaire_zone_liste);
                elem_listeTableAdapter.Fill(dataSet_stock.elem_liste);
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                }
            }
        /// <summary>
        /// Returns true only after both deletes are committed and the list reloaded. Every refusal,
        /// cancellation or error returns false.
        /// </summary>
        private bool Supprimer()
            {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
                {
                // Only a row of band 0 (a template) is accepted; a selected child line is
                // rejected. The grid allows a single selected row, so `Rows[0]` is the selection.
                if( ultraGrid.Selected.Rows.Count <= 0 || ultraGrid.Selected.Rows[0].Band.Index != 0)
                    {
                    MessageBox.Show("Vous devez sélectionner un modele !");
                    return false;
                    }

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le modele : " + ultraGrid.Selected.Rows[0].Cells["izl_zone"].Text, "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                    MessageBox.Show("Supression annulée");
                    return false;
                    }
                // The connection is opened and the transaction bound to the command, so both
                // deletes commit or roll back together.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called on the open transaction before any delete runs.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Takes the id from the cell's display text. Empty or non-numeric text throws a
                // `FormatException`, which the general handler below logs.
                int id = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["izl_id"].Text);
                bd.AjouterParam("@id", id);
                // Lines are deleted by `el_zone` before their parent template. Both statements
                // reuse the single `@id` parameter.
                bd.Cmd.CommandText = "delete from elem_liste where el_zone=@id ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from inventaire_zone_liste where izl_id=@id ";
                bd.Cmd.ExecuteNonQuery();


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Suppression effectuée avec succès!");
                // Reloads both tables so the deleted template and its lines leave the grid.
                Raz();
                return true;
                }
            catch (System.Data.Common.DbException e)
                {
                // `Trans` is still null if the failure came before `BeginTransaction`, for example
                // when `Open` failed. In that case there is nothing to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale);
                return false;
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                return false;
                }
            finally
                {
                // Runs on every path, after the explicit closes above.
                bd.Cmd.Connection.Close();
                }
            }
        /// <summary>
        /// Copies the selected template into a new `inventaire_zone` header plus one
        /// `elem_inventaire_zone` row per template line. It returns true once everything is
        /// committed.
        /// </summary>
        private bool CreerInventaireZone()
            {
            ClassBD bdecrit = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
                {
                if (ultraGrid.Selected.Rows.Count <= 0 || ultraGrid.Selected.Rows[0].Band.Index != 0)
                    {
                    MessageBox.Show("Vous devez sélectionner un modele !");
                    return false;
                    }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir créer un inventaire à partir du modele : " + ultraGrid.Selected.Rows[0].Cells["izl_zone"].Text, "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                    MessageBox.Show("Création annulée");
                    return false;
                    }
                int id = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["izl_id"].Text);
                bdecrit.AjouterParam("@idz", id);
                // The template's lines are read before the transaction starts, ordered by
                // `el_ligne`, so the inserts below follow line order.
                bdecrit.Cmd.CommandText = "select * from elem_liste where el_zone=@idz order by el_ligne";
                bdecrit.DataAdapter.SelectCommand = bdecrit.Cmd;
                System.Data.DataTable dt_elem = new System.Data.DataTable();
                bdecrit.DataAdapter.Fill(dt_elem);

                bdecrit.Cmd.Connection.Open();
                bdecrit.Trans = bdecrit.Cmd.Connection.BeginTransaction();
                bdecrit.Cmd.Transaction = bdecrit.Trans;
                ClassBD.ChargerUtilCour(bdecrit, Class_user._id);
                // The new header is dated now and named after the template's `izl_zone` text.
                bdecrit.AjouterParam("@date", DateTime.Now);
                bdecrit.AjouterParam("@lib", ultraGrid.Selected.Rows[0].Cells["izl_zone"].Text);
                bdecrit.Cmd.CommandText = "insert into inventaire_zone (iz_zone,iz_date_creation) values(@lib,@date)";
                bdecrit.Cmd.ExecuteNonQuery();
                // Reads `max(iz_id)` inside the same transaction and uses it as the new header's
                // id. For example, if the insert produced id 13 and that is the highest, every
                // copied line gets `eiz_zone` 13.
                bdecrit.Cmd.CommandText = "select max(iz_id) as id from inventaire_zone";
                System.Data.DataTable dt_i_z = new System.Data.DataTable();
                bdecrit.DataAdapter.SelectCommand = bdecrit.Cmd;
                bdecrit.DataAdapter.Fill(dt_i_z);
                int id_inventaire = Convert.ToInt32(dt_i_z.Rows[0]["id"]);
                bdecrit.AjouterParam("@id", id_inventaire);
                bdecrit.Cmd.CommandText = "insert into elem_inventaire_zone (eiz_zone,eiz_ligne,eiz_art,eiz_libelle)  values (@id,@ligne,@art,@lib) ";
                // Runs one insert per template line with the same command text. A template with no
                // lines still produces a header with no lines.
                foreach (System.Data.DataRow item in dt_elem.Rows)
                    {
                    bdecrit.AjouterParam("@ligne", item["el_ligne"]);
                    bdecrit.AjouterParam("@art", item["el_art"]);
                    bdecrit.AjouterParam("@lib", item["el_libelle"]);
                    bdecrit.Cmd.ExecuteNonQuery();
                    }
                bdecrit.Trans.Commit();
                bdecrit.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
                }
            catch (System.Data.Common.DbException e)
                {
                // Undoes the header and any lines already inserted when a database error occurs
                // after the transaction began.
                if (bdecrit.Trans != null)
                    bdecrit.Trans.Rollback();
                bdecrit.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale);
                return false;
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                return false;
                }
            finally
                {
                bdecrit.Cmd.Connection.Close();
                }
            }
        /// <summary>
        /// Prints the whole grid, fitted to one page width by the designer settings. Printing
        /// happens only if the print dialog returns OK.
        /// </summary>
        private void Imprimer()
            {
            try
                {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The header puts the form title in the centre, today's date on the right and the
                // current company name with its legal name on the left. The two leading newlines
                // push the side texts below the title.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                    ultraGridPrintDocument1.Print();
                    }
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                }
            }
        private void Excel()
            {
            try
                {
                // The default file name is the form title with "/" replaced by "_", since a slash
                // would be read as a folder separator. Example: "A/B" becomes "A_B.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                    }
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                }
            }
        /// <summary>
        /// Opens the template preparation form. Its constructor arguments are passed unchanged.
        /// </summary>
        private void Nvo()
            {
            try
                {
                FormPreparationZone frm = new FormPreparationZone(false,0,true);
                // Disposing the preparation form triggers `Raz`, so a template saved there appears
                // in this list.
                frm.Disposed += Prep_Disposed;
                // The new form is shown only when this form has an MDI parent. Otherwise it is
                // created but never shown.
                if (this.MdiParent != null)
                    {
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                    }
                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                }
            }

        private void Prep_Disposed(object sender, EventArgs e)
            {
            Raz();
            }
        private void FormListeListeZone_Load(object sender, EventArgs e)
            {
            Raz();
            }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
            {
            Imprimer();
            }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
            {
            Excel();
            }
        /// <summary>
        /// Only Ctrl combinations are handled; other keys pass through unchanged.
        /// </summary>
        private void FormListeListeZone_KeyDown(object sender, KeyEventArgs e)
            {
            try
                {
                if (e.Control)
                    {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.N)
                        Nvo();
                    }
                }
            catch (Exception ex)
                {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_fiche._num_gestion_commerciale.ToString());
                }
            }

        /// <summary>
        /// The result of `Supprimer` is ignored; messages to the user come from inside the method.
        /// </summary>
        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
            {
            Supprimer();
            }
        /// <summary>
        /// `CreerInventaireZone` reports its own outcome. The list is not reloaded because the
        /// templates themselves are unchanged.
        /// </summary>
        private void Creer_toolStripButton1_Click(object sender, EventArgs e)
            {
            CreerInventaireZone();
            }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
            {
            Nvo();
            }
        }
    }

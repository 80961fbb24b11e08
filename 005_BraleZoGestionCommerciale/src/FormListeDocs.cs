/*
 * Lists commercial documents in a grid and lets the user open, print, export, delete and redate
 * them. The radio buttons and check boxes only store a document type code ("D", "B", "F" or "fa")
 * or a flag in a field and then call Raz. The name and number boxes filter the ListDoc collection
 * into the binding source, and every filter pass recomputes the footer totals from the visible
 * grid rows. Double-clicking a delivery or installation date cell marks the cell with the tag "M"
 * and shows the save button. Enregistrer later writes every tagged cell in one transaction. The
 * modif_date flag and timer1 stop a date-editing double click from also opening the document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    public partial class FormListeDocs : Form
    {
        /// <summary>
        /// Chosen in the constructor. When true, opening a row edits the document; when false,
        /// opening it only checks for an existing preparation slip.
        /// </summary>
        private bool valid;
        /// <summary>
        /// Mirrors the closed-orders check box; it is updated before Raz is called.
        /// </summary>
        private bool cloturé = false;
        /// <summary>
        /// Mirrors the not-validated check box; it is only followed by a Raz call when the type is
        /// "B" or "D".
        /// </summary>
        private bool non_valid_edit;
        /// <summary>
        /// Full unfiltered result set. Filtrer always starts again from this list, so clearing both
        /// search boxes brings back every document.
        /// </summary>
        public List<DocPourListeHabitat> ListDoc { get; set; }
        /// <summary>
        /// Row behind the current grid row. It is set on every row activation and again by
        /// Selectionner and Supprimer, so EditerDoc works on whatever was activated last.
        /// </summary>
        public DocPourListeHabitat currentDoc;

        /// <summary>
        /// Mirrors the cancelled-quotes check box; it is updated before Raz is called.
        /// </summary>
        private bool devis_annule = false;
        /// <summary>
        /// True from the start of a date edit until timer1 fires, about 500 ms later. While true,
        /// UltraGrid_DoubleClickRow ignores the double click that raised the date dialog.
        /// </summary>
        private bool modif_date;
        /// <summary>
        /// The type argument replaces the "D" default of typeDoc, and valides decides the mode.
        /// </summary>
        public FormListeDocs(string type, bool valides)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            typeDoc = type;
            valid = valides;
            // In the non-validated mode the type and period choices are hidden and the start date
            // goes back to 2000. That period therefore covers practically all documents.
            if (!valid)
            {
                choixultraGroupBox4.Visible = false;
                // "01/01/2000" reads the same whether the culture puts the day or the month first,
                // so this parse gives 1 January 2000 under either order.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/2000");
            }
            else
            {
                Text = "LISTE DOCUMENTS";
                // The default period in the validated mode starts six months before today, for
                // example 15 March when today is 15 September.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddMonths(-6);
            }
        }

        /// <summary>
        /// Document type code used by the delete, preparation-slip and filter logic: "D", "B", "F"
        /// or "fa". The radio buttons overwrite it.
        /// </summary>
        private string typeDoc = "D";
        private Color coul_pris_cote_ok = Color.LightGreen;
        private Color coul_poseur_perso = Color.LightSteelBlue;
        
        private void Selectionner()
        {
            try
            {
                // Band 0 holds the document rows. Rows of the Observations, Objets and Elems child
                // bands are refused, and so is an active row that is not selected.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Band.Index == 0 &&
                    ultraGrid.ActiveRow.Selected)
                {
                    // The as-cast gives null if the bound object is not a DocPourListeHabitat. The
                    // later Type access would then throw, and the catch block logs it.
                    currentDoc = ultraGrid.ActiveRow.ListObject as DocPourListeHabitat;
                    if (valid)
                    {
                        EditerDoc();
                    }
                    else
                    {
                        // Only order forms ("B") are checked. The query tells the user the order
                        // can no longer be changed when at least one bon_preparation row
                        // references its id.
                        if (currentDoc.Type == "B")
                        {
                            ClassBD bd_connection = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                Class_var.Get_serveur(), Class_var.Get_instance());
                            bd_connection.Cmd.CommandText = " select * from bon_preparation where bp_bon_commande=@id ";
                            bd_connection.AjouterParam("@id", currentDoc.Id);
                            DataTable dt_bon_prep = new DataTable();
                            bd_connection.DataAdapter.SelectCommand = bd_connection.Cmd;
                            bd_connection.DataAdapter.Fill(dt_bon_prep);
                            if (dt_bon_prep.Rows.Count > 0)
                            {
                                MessageBox.Show(
                                    "Un bon de préparation existe déjà pour ce bon de commande , vous ne pouvez donc plus le modifier , il doit être facturé !\nVous devez passer par un nouveau bon de commande.");
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne");
                }
                // Reached after every branch that does not throw, including the no-selection
                // message. A caller that opened the form with ShowDialog therefore closes it with
                // OK and then reads currentDoc.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the editor for currentDoc without blocking, using the form that matches the
        /// company type. If currentDoc is null, the Id access throws and the error is logged.
        /// </summary>
        private void EditerDoc()
        {
            try
            {
                // Any company type other than "VIN" gets the habitat editor.
                if (Class_societe._type_societe == "VIN")
                {
                    FormEditDocCommercialVin frm = new FormEditDocCommercialVin(currentDoc.Id, typeDoc, false);
                    frm.Show();
                }
                else
                {
                    FormEditDocCommercialHabitat frm = new FormEditDocCommercialHabitat(currentDoc.Id, typeDoc);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid through the print dialog. Nothing happens when the grid has no rows or
        /// when the dialog is cancelled.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date and the company name below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                                                              Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // "/" cannot appear in a file name, so a title such as "A/B" is proposed as
                // "A_B.xls".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as their values, not as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        /// <summary>
        /// Returns true only when the database rows were actually deleted.
        /// UltraGrid_BeforeRowsDeleted uses this result to keep or drop the grid row.
        /// </summary>
        private bool Supprimer()
        {
            bool supprime = false;
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Band.Index == 0 &&
                    ultraGrid.ActiveRow.Selected)
                {
                    currentDoc = ultraGrid.ActiveRow.ListObject as DocPourListeHabitat;
                    // Invoices are never deleted, whether the row's own type is "F" or the list is
                    // showing deposit invoices ("fa").
                    if (currentDoc.Type == "F" || typeDoc == "fa")
                    {
                        MessageBox.Show("Vous ne pouvez pas supprimer une facture !");
                        return supprime;
                    }
                    // The label is only used in the confirmation text. Any type other than "B" is
                    // called a quote there.
                    string doc = "DEVIS";
                    if (currentDoc.Type == "B")
                    {
                        doc = "BON DE COMMANDE";
                    }
                    if (
                        MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce " + doc + " n° " + currentDoc.Id + " ? ", "SUPPRESSION",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (bdEntities db = new bdEntities(new ConnexionModel(ClassVar.serverName, ClassVar.Instance, ClassVar.databaseName).conn))
                        {
                            // Child tables are marked for deletion before the DEVIS row itself. A
                            // single SaveChanges call then sends all deletions together.
                            if (currentDoc.Type == "D")
                            {
                                foreach (commentaire_devis line in (from c in db.commentaire_devis where c.comd_devis == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (observation_devis line in (from c in db.observation_devis where c.obsd_devis == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (info_compl_devis line in (from c in db.info_compl_devis where c.icd_devis == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (objet_devis line in (from c in db.objet_devis where c.od_devis == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (elem_devis line in (from c in db.elem_devis where c.ed_devis == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (DEVIS line in (from c in db.DEVIS where c.dev_id == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                
                            }
                            else if (currentDoc.Type == "B")
                            {
                                // Same order for order forms: comments, observations, both
                                // extra-info tables, objects and elements go first, then the
                                // bon_commande row.
                                foreach (commentaire_bon_commande line in (from c in db.commentaire_bon_commande where c.combc_bc == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (observation_bon_commande line in (from c in db.observation_bon_commande where c.obsbc_bc == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (info_compl_bon_commande_habitat line in (from c in db.info_compl_bon_commande_habitat where c.icbc_bon == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (info_compl_bon_commande line in (from c in db.info_compl_bon_commande where c.icbc_bon == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (objet_bon_commande line in (from c in db.objet_bon_commande where c.obc_bc == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (elem_bon_commande line in (from c in db.elem_bon_commande where c.ebc_bc == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                                foreach (bon_commande line in (from c in db.bon_commande where c.bc_id == currentDoc.Id select c).ToList())
                                {
                                    db.DeleteObject(line);
                                }
                            }
                            db.SaveChanges();
                            MessageBox.Show("Suppression effectuée avec succès!");
                            supprime = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne");
                }
                // False here means either no valid selection or the user answered No.
                return supprime;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any exception, including one raised by SaveChanges, reports false, so the grid
                // keeps the row.
                return supprime;
            }
        }

        /// <summary>
        /// Acts only while order forms ("B") are listed; for other types it does nothing, without a
        /// message. The slip form gets the Id of the active row and becomes an MDI child when this
        /// form is one.
        /// </summary>
        private void BonPreparation()
        {
            try
            {
                if (typeDoc == "B")
                {
                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                    {
                        FormBonPreparation frm = new FormBonPreparation(
                            Convert.ToInt32(ultraGrid.ActiveRow.Cells["Id"].Value));
                        if (MdiParent != null)
                        {
                            frm.MdiParent = MdiParent;
                        }
                        frm.Show();
                        frm.Activate();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un bon !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the grid contents from ListDoc. The name must match as a case-insensitive
        /// prefix, and an empty name box matches every row.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                var list = ListDoc.Where(e => e.Nom.ToUpperInvariant().StartsWith(nomUltraTextEditor1.Text.ToUpperInvariant()));
                // The number is a substring match; for example "12" matches both 1234 and 5120.
                // Invoices are searched by invoice number, every other type by document id.
                if (numero_ultraTextEditor1.Text.Trim().Length > 0)
                {
                    if (typeDoc == "F")
                    {
                        list = list.Where(e => e.NumFac.ToString().Contains(numero_ultraTextEditor1.Text.Trim()));
                    }
                    else
                    {
                        list = list.Where(e => e.Id.ToString().Contains(numero_ultraTextEditor1.Text.Trim()));
                    }
                }
                // The grid is rebound before the totals are computed, because CalculerTotaux reads
                // the grid rows and not the list.
                devisPourListeBindingSource.DataSource = list.ToList();
                CalculerTotaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region cell

        /// <summary>
        /// Lets the user pick a new date for a delivery or installation date cell and marks the
        /// cell for saving. Nothing is written to the database here.
        /// </summary>
        private void ModificationDate(UltraGridCell cell)
        {
            try
            {
                // Set first, so the row double click that arrives with this cell double click does
                // not open the document.
                modif_date = true;
                DateTime date = DateTime.Today;
                // An empty cell starts the picker at today; otherwise it starts at the cell's date
                // with the time removed.
                if (cell.Text.Trim().Length > 0)
                {
                    date = Convert.ToDateTime(cell.Value).Date;
                }
                using (Form_choix_date frm = new Form_choix_date(date, false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cell.Value = frm._date.Date;
                        // Enregistrer only writes cells carrying this "M" tag. The save button
                        // stays visible until a successful save.
                        cell.Tag = "M";
                        enregistrer_toolStripButton2.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs whether the dialog was confirmed, cancelled or failed, so modif_date is
                // always cleared by the next timer tick.
                timer1.Enabled = true;
            }
        }

        #endregion
        /// <summary>
        /// Writes every date cell tagged "M" on the top-level rows back to
        /// info_compl_bon_commande_habitat in one transaction. Returns true only after the commit.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD cs = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                cs.Cmd.Connection.Open();
                cs.Trans = cs.Cmd.Connection.BeginTransaction();
                cs.Cmd.Transaction = cs.Trans;
                // Loads the current user on the same command before any update, inside the
                // transaction.
                ClassBD.ChargerUtilCour(cs, Class_user._id);                
                // ultraGrid.Rows enumerates only the top-level document rows, not child-band rows.
                foreach (UltraGridRow line in ultraGrid.Rows)
                {
                    cs.AjouterParam("@bc", Convert.ToInt32(line.Cells["Id"].Value));
                    string col = "DateLivr";
                    // Tag is an object, so == compares references here. This matches only because
                    // the literal "M" stored by ModificationDate is the same interned string; a
                    // tag built at run time would not match.
                    if (line.Cells[col].Tag != null && line.Cells[col].Tag == "M")
                    {
                        cs.Cmd.CommandText =
                            " update info_compl_bon_commande_habitat set icbc_date_livr=@date_pc where icbc_bon=@bc";
                        cs.AjouterParam("@date_pc", Convert.ToDateTime(line.Cells[col].Value));
                        cs.Cmd.ExecuteNonQuery();
                    }
                    col = "DatePose";
                    if (line.Cells[col].Tag != null && line.Cells[col].Tag == "M")
                    {
                        // When an installation date changes, icbc_poseur_1 and icbc_poseur_2 are
                        // reset to null, matching the warning shown in UltraGrid_DoubleClickCell.
                        // The icbc_date_pose<>@date_pc condition means picking the same date again
                        // leaves the assigned installers in place. A row whose stored date is null
                        // is matched as well.
                        cs.Cmd.CommandText =
                            " update info_compl_bon_commande_habitat set icbc_date_pose=@date_pc,icbc_poseur_1=null,icbc_poseur_2=null where icbc_bon=@bc " +
                            " and (icbc_date_pose is null or icbc_date_pose<>@date_pc)";
                        cs.AjouterParam("@date_pc", Convert.ToDateTime(line.Cells[col].Value));
                        cs.Cmd.ExecuteNonQuery();
                    }
                }
                // The commit happens only after every row has been processed. A database error on
                // any row rolls back the updates already made.
                cs.Trans.Commit();
                cs.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                enregistrer_toolStripButton2.Visible = false;
                return true;
            }
            catch (DbException ex)
            {
                // The transaction is rolled back only for database exceptions. Other exceptions
                // just log the error, and finally closes the connection.
                if (cs.Trans != null)
                {
                    cs.Trans.Rollback();
                }
                cs.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cs.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Sums HT, TVA and TTC over the rows left visible by the grid's own filter row, and writes
        /// the sums to the footer labels.
        /// </summary>
        private void CalculerTotaux()
        {
            decimal total_ht = 0, total_tva = 0, total_ttc = 0;
            try
            {
                foreach (UltraGridRow line in ultraGrid.Rows)
                {
                    if (!line.IsFilteredOut)
                    {
                        // Empty cells are skipped. The cell text is parsed with the current
                        // culture, so a value shown as "100,50" is read correctly where the comma
                        // is the decimal separator.
                        if (line.Cells["HT"].Text.Trim().Length > 0)
                        {
                            total_ht += Convert.ToDecimal(line.Cells["HT"].Text);
                        }
                        if (line.Cells["Tva"].Text.Trim().Length > 0)
                        {
                            total_tva += Convert.ToDecimal(line.Cells["Tva"].Text);
                        }
                        if (line.Cells["TTC"].Text.Trim().Length > 0)
                        {
                            total_ttc += Convert.ToDecimal(line.Cells["TTC"].Text);
                        }
                    }
                }
                // Two decimals are always shown; for example, HT values of 100.5 and 20 give "
                // Total HT : 120.50".
                tot_ht_ultraLabel6.Text = " Total HT : " + total_ht.ToString("0.00");
                tot_tva_ultraLabel6.Text = "Total TVA : " + total_tva.ToString("0.00");
                tot_ttc_ultraLabel6.Text = "Total TTC : " + total_ttc.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Evenement

        /// <summary>
        /// The first load goes through Raz like every type or period change.
        /// </summary>
        private void FormListeDevis_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus.
        /// Ctrl+B still works while the preparation-slip button is hidden.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    if (e.KeyCode == Keys.B)
                    {
                        BonPreparation();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                // Skips the open action while a date cell is being edited (see modif_date).
                if (!modif_date)
                {
                    Selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter opens the active row the same way a double click does.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Selectionner();
            }
        }

        /// <summary>
        /// Activating a row also selects it, which the Selected checks in Selectionner, Supprimer
        /// and BonPreparation depend on. For a child-band row currentDoc becomes null.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ultraGrid.ActiveRow.Selected = true;
            currentDoc = ultraGrid.ActiveRow.ListObject as DocPourListeHabitat;
        }

        private void FacRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires on the radio button being cleared, so only the newly
                // checked one sets the type and calls Raz.
                if (facRadioButton1.Checked)
                {
                    typeDoc = "F";
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void BcradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (bcradioButton1.Checked)
                {
                    typeDoc = "B";
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        

        private void DevradioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (devradioButton2.Checked)
                {
                    typeDoc = "D";
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fac_acompte_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (fac_acompte_radioButton1.Checked)
                {
                    typeDoc = "fa";
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves from the start date to the end date, then (below) to the OK button.
                // The user can therefore type the period and confirm with the keyboard.
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fin_ultraDateTimeEditor1_Click(object sender, EventArgs e)
        {
        }

        private void Fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ok_date_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the period typed in the two date editors.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is turned off because Supprimer asks its own question.
                // Cancelling keeps the row when nothing was deleted.
                e.DisplayPromptMsg = false;
                if (!Supprimer())
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared by the name and number boxes, so every keystroke in either box filters again.
        /// </summary>
        private void UltraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ColtoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal column-visibility dialog that works directly on this grid.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes frm =
                    new STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the document for currentDoc, which is the last activated row; it does not check
        /// whether that row is selected.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            EditerDoc();
        }

        private void Bon_prep_toolStripButton2_Click(object sender, EventArgs e)
        {
            BonPreparation();
        }

        private void Bons_clotures_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cloturé = bons_clotures_checkBox1.Checked;
                Raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }        

        /// <summary>
        /// Date cells can only be edited for companies of type "habitat"; for other types a double
        /// click on a cell does nothing here.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (Class_societe._type_societe == "habitat")
                {
                    #region Date Livraison

                    if (e.Cell.Column.Key == "DateLivr")
                    {
                        if (MessageBox.Show(
                                "Êtes vous sûr(e) de vouloir modifier la date de livraison pour le BON " +
                                e.Cell.Row.Cells["Id"].Text + " du client " + e.Cell.Row.Cells["Nom"].Text,
                                "CONFIRMATION",
                                MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            ModificationDate(e.Cell);
                        }
                    }

                    #endregion
                    #region Date pose
                    // The warning matches what Enregistrer does: a changed installation date
                    // clears both installer columns.
                    if (e.Cell.Column.Key == "DatePose")
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la date de pose pour le BON " + 
                            e.Cell.Row.Cells["Id"].Text + " du client " + e.Cell.Row.Cells["Nom"].Text + 
                            ".\nSi des poseurs ont été affectés à cette pose, ils vont être supprimés...", 
                            "CONFIRMATION DATE POSE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ModificationDate(e.Cell);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer_toolStripButton2_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// One-shot: the timer turns itself off after clearing modif_date.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            modif_date = false;
            timer1.Enabled = false;
        }

        private void Non_valid_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (non_valid_checkBox1.Checked)
                {
                    non_valid_edit = true;
                }
                else
                {
                    non_valid_edit = false;
                }
                // Changing this box reloads only for order forms and quotes. For invoices the flag
                // is kept but not applied until the next Raz.
                if (typeDoc.Trim() == "B" || typeDoc.Trim() == "D")
                {
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        private void Contrepasse_fac_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Available only to users whose level is below 3; anyone else gets no message. The
                // invoice number of the single selected row is passed to
                // Class_habitat.AnnulerBonCommande with true.
                if (Class_user._niveau < 3)
                {
                    if (ultraGrid.Selected.Rows.Count == 1)
                    {
                        int ann_fac_bc = Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["NumFac"].Value);
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir contrepasser la facture "+ann_fac_bc+" ?","CONFIRMATION",MessageBoxButtons.YesNo)==DialogResult.Yes)
                        {
                            Class_habitat.AnnulerBonCommande(ann_fac_bc, true);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez selectionner une ligne !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Stores the cancelled-quotes choice, then calls Raz.
        /// </summary>
        private void Devis_annules_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                devis_annule = devis_annules_checkBox1.Checked;
                Raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }        

        private void UltraGrid_FilterRow(object sender, FilterRowEventArgs e)
        {

        }
    }
}

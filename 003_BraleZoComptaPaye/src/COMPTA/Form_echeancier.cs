/*
 * Shows supplier due dates (échéances) for a chosen period in a grid bound to the echeancier
 * table, and lets the user print, edit, add, delete, save, pay or send them by SEPA transfer. The
 * period editors feed Controle_dates and Tri_date, which refill the dataset through
 * echeancierTableAdapter and re-sort the binding source. Grid changes stay in the dataset until
 * Enregistrer pushes them to the base and reloads. Payer and Sepa hand the chosen rows to other
 * forms; Sepa runs in two clicks tied together by the sepa flag. Every action reports exceptions
 * through ClassErreur.Erreur and then returns normally, leaving the form open.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_echeancier : Form
    {
        /// <summary>
        /// classe sur base de la grille des échéances 
        /// </summary>
        bool tri = false,
            sepa; // si true : SEPA ouvert 

        /// <summary>
        /// When false, Raz does nothing, so the Load handler does not overwrite the period that the
        /// second constructor set and loaded.
        /// </summary>
        bool do_raz = true;

        /// <summary>
        /// Data is not loaded here; Form_echeancier_Load calls Raz, which loads entries due from
        /// today onward.
        /// </summary>
        public Form_echeancier()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            ActiveControl = debut_ultraDateTimeEditor1;
        }

        //utilisée par form_saisie_cheque
        public Form_echeancier(DateTime debut, DateTime fin)
        {
            // do_raz is cleared before anything else so that the later Load event keeps the given
            // period.
            InitializeComponent();
            do_raz = false;
            Class_var.Appliquer_couleur(this);
            ActiveControl = debut_ultraDateTimeEditor1;
            debut_ultraDateTimeEditor1.DateTime = debut;
            fin_ultraDateTimeEditor1.DateTime = fin;
            // The grid is filled now rather than on Load, so the row count can be tested below.
            Tri_date();
            // With no rows, including the case where Controle_dates rejected the period and
            // nothing was loaded, the form disposes itself; a caller can test IsDisposed before
            // showing it.
            if (ultraGrid1.Rows.Count == 0)
                Dispose();
        }

        /// <summary>
        /// Impression
        /// </summary>
        void Imprimer()
        {
            try
            {
                // Only the date parts of the two editors are passed, and the report form is shown
                // modally.
                Form_Edit_Echeancier bd = new Form_Edit_Echeancier(debut_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);
                bd.ShowDialog();

            }
            catch (Exception erreur_variable)
            {
                // Errors are reported with the current company name and Program.maj, and the
                // method then simply returns.
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// excel
        /// </summary>
        void Excel()
        {
           
            try
            {
                // Slashes are replaced because they cannot appear in a file name; with the title
                // "ECHEANCIER" the proposed name is "ECHEANCIER.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the exported cells hold plain values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Tri des dates à la demande de l'utilisateur
        /// </summary>
        void Tri_date()
        {
            try
            {
                if (Controle_dates())
                {
                    // The upper bound passed to the query is the day after the end date, e.g. an
                    // end of 08/09/2020 gives 09/09/2020, so the range reaches past the end day
                    // itself.
                    DateTime date_max = fin_ultraDateTimeEditor1.DateTime.Date;
                    date_max = date_max.Date;
                    date_max = date_max.AddDays(1);
                    // The adapter has ClearBeforeFill set, so each refill empties the table first
                    // and drops any unsaved edits or deletions.
                    echeancierTableAdapter.FillByDateEch(compta_paye_DataSet.echeancier, debut_ultraDateTimeEditor1.DateTime.Date, date_max);
                    // The sort is set again after every fill so rows always appear by ascending
                    // due date.
                    echeancierBindingSource.Sort = "ech_date asc";
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Mise en place de la période du premier RAZ
        /// </summary>
        void Raz()
        {
            try
            {
                if (do_raz)
                {

                    // Both editors show today, but the fill below reaches to 01/01/2050, so the
                    // grid lists every entry due from today onward, not only today's.
                    debut_ultraDateTimeEditor1.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today; ;
                    echeancierTableAdapter.FillByDateEch(compta_paye_DataSet.echeancier, DateTime.Today, Convert.ToDateTime("01/01/2050"));
                    echeancierBindingSource.Sort = "ech_date asc";
                    // Focus returns to the start date so the user can type a new period at once.
                    debut_ultraDateTimeEditor1.Focus();
                }

            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Contrôle de la pertinence des dates saisies par l'utilisateur
        /// </summary>
        bool Controle_dates()
        {
            try
            {
                // Only date parts are compared, so equal start and end dates are accepted as a
                // one-day period.
                if (Convert.ToDateTime(fin_ultraDateTimeEditor1.Value).Date >= Convert.ToDateTime(debut_ultraDateTimeEditor1.Value).Date)
                {
                    return true; //date de fin>=date debut
                }
                else
                {

                    // On refusal the caller skips the reload, so the grid keeps the rows it
                    // already showed.
                    MessageBox.Show("La date de fin doit être supérieure à la date de début !");
                    debut_ultraDateTimeEditor1.Focus();
                    return false;
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // A conversion error counts as an invalid period.
                return false;
            }
        }

        /// <summary>
        /// Changement de l'édition normale dans la grille en édition possible
        /// </summary>
        void Modifier()
        {
            try
            {
                // Cells become editable (the grid already allows updates); Enregistrer switches
                // back to row selection.
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Paiement de l'échéance sélectionnée dans la grille
        /// </summary>
        void Payer()
        {
            try
            {
                // The active row must also be selected; an active but unselected row is ignored.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    // Rows without a supplier code cannot be paid here because the supplier's
                    // account is looked up from that code.
                    if (ultraGrid1.ActiveRow.Cells["ech_fourn"].Value == null || ultraGrid1.ActiveRow.Cells["ech_fourn"].Value == DBNull.Value)
                    {
                        MessageBox.Show("Cette ligne n'est qu'une ligne d'information,  il n'y a pas de code fournisseur associé.\nElle doit être traitée manuellement.");
                    }
                    else
                    {
                        //recup poste fournisseur dans la base
                        Class_var.data.fournisseurTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.fournisseur);
                        Form_saisie_cheque b;
                        // Two Form_saisie_cheque overloads are used: without a bank when
                        // ech_banq_id is empty, otherwise with its id and label.
                        if (ultraGrid1.ActiveRow.Cells["ech_banq_id"].Value == null || ultraGrid1.ActiveRow.Cells["ech_banq_id"].Value == DBNull.Value)
                        {
                            // Select("fourn_id=...")[0] takes the first matching supplier; if none
                            // matches, indexing throws and the error handler reports it.
                            b = new Form_saisie_cheque(Convert.ToInt32(Class_var.data.compta_paye_DataSet1.fournisseur.Select("fourn_id=" + ultraGrid1.ActiveRow.Cells["ech_fourn"].Value)[0]["fourn_poste"]),
                                                               ultraGrid1.ActiveRow.Cells["ech_lib_fourn"].Value.ToString(),
                                                               Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["ech_montant"].Value),
                                                               Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ech_date"].Value),
                                                               ultraGrid1.ActiveRow.Cells["ech_ref_fac"].Value.ToString().Trim());
                        }
                        else
                        {
                            b = new Form_saisie_cheque(Convert.ToInt32(Class_var.data.compta_paye_DataSet1.fournisseur.Select("fourn_id=" + ultraGrid1.ActiveRow.Cells["ech_fourn"].Value)[0]["fourn_poste"]),
                                                               ultraGrid1.ActiveRow.Cells["ech_lib_fourn"].Value.ToString(),
                                                               Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["ech_montant"].Value),
                                                               Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ech_banq_id"].Value),
                                                               ultraGrid1.ActiveRow.Cells["ech_banq_lib"].Value.ToString(),
                                                               Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ech_date"].Value),
                                                               ultraGrid1.ActiveRow.Cells["ech_ref_fac"].Value.ToString().Trim());
                        }
                        // The IsDisposed test skips ShowDialog when the cheque form was already
                        // disposed.
                        if (!b.IsDisposed && b.ShowDialog() == DialogResult.OK)
                        {
                            // After a confirmed payment the row is removed without the grid's own
                            // prompt, and Enregistrer writes the deletion to the base and reloads;
                            // without that call the deletion would exist only in the dataset.
                            ultraGrid1.ActiveRow.Delete(false);
                            Enregistrer();
                        }
                    }



                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Suppression d'un élément de la grille si cet élément est sélectionné
        /// </summary>
        void Supprimer()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    // The confirmation quotes the due date and amount so the user can check the
                    // row before deleting.
                    if (MessageBox.Show("Supprimer de l'échéancier la pièce du " + Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ech_date"].Value).ToShortDateString() + " du montant de " + ultraGrid1.ActiveRow.Cells["ech_montant"].Value.ToString(), "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The grid prompt is suppressed because the message above already asked;
                        // the row is removed only from the dataset until Enregistrer runs.
                        ultraGrid1.DeleteSelectedRows(false);
                    }
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enregistrement en base des données de la grille
        /// </summary>
        void Enregistrer()
        {
            try
            {
                // UpdateData commits the cell still being edited to the data source; without it
                // the last edit would not reach Update.
                ultraGrid1.UpdateData();
                echeancierTableAdapter.Update(compta_paye_DataSet.echeancier);
                // Reloading uses the current period; if that period is invalid, Controle_dates
                // shows its message and the grid keeps its rows.
                Tri_date();
                // Edit mode ends after each save.
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ajouter une échéance depuis le formulaire de saisie et rafraichir la grille
        /// </summary>
        void Rajouter()
        {
            try
            {
                Form_saisie_echeance f = new Form_saisie_echeance();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Raz reloads from today onward to show the new entry, but does nothing when
                    // the form was opened with a fixed period.
                    Raz();
                    // Activate gives focus back to this form after the modal entry form closes.
                    Activate();
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// create SEPA file from cells selected 
        /// </summary>
        void Sepa()
        {
            try
            {
                // The first click only switches the grid to multiple selection and raises the
                // flag; the second click builds the transfer list.
                if (!sepa)
                {
                    MessageBox.Show("veuillez sélectionner les lignes à mettre dans le fichier de virement SEPA");
                    sepa = true;
                    ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                }
                else
                {
                    // The flag stays raised here, so the user can select rows and click again.
                    if (ultraGrid1.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Vous devez sélectionner des lignes !");
                        return;
                    }
                    List<ClassDestinataireVirementSepa> listeDestinataireVirementSepa = new List<ClassDestinataireVirementSepa>();
                    DateTime date_virement = DateTime.Today;
                    foreach (UltraGridRow item in ultraGrid1.Selected.Rows)
                    {
                        ClassDestinataireVirementSepa a = new ClassDestinataireVirementSepa(
                             Convert.ToInt32(item.Cells["ech_fourn"].Value),
                             "F", Convert.ToDecimal(item.Cells["ech_montant"].Value),
                             0);
                        // One recipient with an empty BIC cancels the whole operation; the flag
                        // and multiple selection stay on so the user can retry.
                        if (a.BIC.Trim().Length > 0)
                        {
                            listeDestinataireVirementSepa.Add(a);
                        }
                        else
                        {
                            MessageBox.Show("problème sur compte bancaire non reconnu . Opération annulée");
                            return;

                        }

                        // The transfer date is the due date of the last row visited, e.g. rows due
                        // 10/09 then 15/09 give 15/09.
                        date_virement = Convert.ToDateTime(item.Cells["ech_date"].Value);
                    }

                    // The IsDisposed test skips showing the SEPA form when it was already
                    // disposed.
                    FormVirementSepa b = new FormVirementSepa(date_virement, listeDestinataireVirementSepa, false);
                    if (!b.IsDisposed)
                    {
                        // Inside an MDI parent the SEPA form opens as a non-modal child; otherwise
                        // it is shown modally.
                        if (MdiParent != null)
                        {
                            b.MdiParent = MdiParent;
                            b.Show();

                        }
                        else
                            b.ShowDialog();
                    }

                    // Single selection and the flag are reset once the SEPA form is launched, even
                    // in the non-modal case where it is still open.
                    ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
                    sepa = false;
                }
            }
            catch (Exception erreur_variable)
            {
                ClassErreur.Erreur(erreur_variable.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_echeancier_Load(object sender, EventArgs e)
        {
            // Without a preset period, Raz loads entries due from today onward.
            if (tri)
            {
                Tri_date();
            }
            else
            { Raz(); }


        }

        /// <summary>
        /// The OK button applies the period typed in the two editors.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Tri_date();
        }

        /// <summary>
        /// Return moves from the start date to the end date.
        /// </summary>
        private void debut_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fin_ultraDateTimeEditor1.Focus();
            }
        }

        /// <summary>
        /// Return on the end date moves to OK, so three presses of Return enter a period and load
        /// it.
        /// </summary>
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ultraButton1.Focus();
            }

        }

        private void edit_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modifier();
        }

        private void rajoute_toolStripButton1_Click(object sender, EventArgs e)
        {
            Rajouter();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void enreg_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void payer_toolStripButton1_Click(object sender, EventArgs e)
        {
            Payer();
        }


        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus;
        /// Return is left out so the date editors can use it to move focus.
        /// </summary>
        private void Form_echeancier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {

                // Ctrl+X runs the Excel export, which has no toolbar button.
                if (e.KeyCode == Keys.Delete)
                    Supprimer();
                else
                    if (e.KeyCode == Keys.S && e.Control)
                    Enregistrer();
                else
                            if (e.KeyCode == Keys.N && e.Control)
                    Rajouter();
                else
                        if (e.KeyCode == Keys.F10)
                    Payer();
                else
                    if (e.KeyCode == Keys.M && e.Control)
                    Modifier();
                else
                    if (e.KeyCode == Keys.P && e.Control)
                    Imprimer();
                else if (e.KeyCode == Keys.X && e.Control)
                    Excel();

            }
        }

        /// <summary>
        /// virement sepa
        /// </summary>
        private void sepatoolStripButton1_Click(object sender, EventArgs e)
        {
            // Each click moves the two-step SEPA process forward; see Sepa.
            Sepa();
        }


        /// <summary>
        /// Selecting the whole date on entry lets typing replace it instead of inserting into it.
        /// </summary>
        private void debut_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            debut_ultraDateTimeEditor1.SelectAll();
        }

        /// <summary>
        /// Same as for the start date: the whole end date is selected so typing replaces it.
        /// </summary>
        private void fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            fin_ultraDateTimeEditor1.SelectAll();
        }
    }
}

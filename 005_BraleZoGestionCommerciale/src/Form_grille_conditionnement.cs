/*
 * Shows the shared conditionnement table in a grid where rows can be added, numbered and saved.
 * When the form is opened for selection, it lets the user pick one row and hands back its cond_id
 * and libellé in code and libelle with DialogResult.OK. Loading and every save call raz, which
 * refills the table from the database and records the highest id in dern_id; each inserted row is
 * then numbered from that value. Ctrl+N works in two steps: KeyDown only sets nvo, and releasing
 * Control calls nouveau. Each method catches its errors and reports them through ClassErreur with
 * the company name and the form number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_conditionnement : Form
    {
        /// <summary>
        /// Form number appended to the company name in every error report.
        /// </summary>
        private const int _num_form = 603;

        /// <summary>
        /// Highest cond_id found by the last raz, then raised by one for each inserted row; on an
        /// empty table it keeps its previous value, so the first row gets 1.
        /// </summary>
        int dern_id;
        /// <summary>
        /// Filled from the chosen or saved row so the caller can read them once the dialog closes.
        /// </summary>
        public int code;
        public string libelle = "";
        bool selectionner;
        bool nvo;

        /// <summary>
        /// With selection true the control box is hidden, so the window closes by picking a row,
        /// saving, or confirming Escape.
        /// </summary>
        public Form_grille_conditionnement(bool selection)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            conditionnementBindingSource.DataSource = Class_params.data.gestion_comm1;
            conditionnementBindingSource.DataMember = "conditionnement";

            ultraGrid1.DisplayLayout.Bands[0].Columns["cond_id"].Header.Caption = "Code";
            ultraGrid1.DisplayLayout.Bands[0].Columns["cond_id"].CellActivation = Activation.NoEdit;
            ultraGrid1.DisplayLayout.Bands[0].Columns["cond_libelle"].Header.Caption = "Libellé";
            

            selectionner = selection;
            if (selectionner)
                ControlBox = false;
        }

        private void raz()
        {
            try
            {
                // The select expression keeps the rows whose cond_id equals the maximum, so ids 3,
                // 7 and 5 give dern_id 7; a value above 32767 makes Convert.ToInt16 throw, and
                // dern_id stays unchanged.
                Class_params.data.conditionnementTableAdapter1.Fill(Class_params.data.gestion_comm1.conditionnement);
                if (Class_params.data.gestion_comm1.conditionnement.Rows.Count > 0)
                    dern_id = Convert.ToInt16(Class_params.data.gestion_comm1.conditionnement.Select("cond_id>=max(cond_id)")[0]["cond_id"]);
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }

        private void nouveau()
        {
            try
            {
                // Clearing nvo first stops a later release of Control from adding yet another row.
                nvo = false;
                nvo_toolStripButton.Visible = false;
                enr_toolStripButton.Visible = true;

                // AddNew raises AfterRowInsert, which assigns the next id; if the call throws
                // NoNullAllowedException, the user is told to finish the previous row.
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
            }
            catch (System.Data.NoNullAllowedException)
            {

                MessageBox.Show("Vous devez absolument remplir tous les champs de la ligne précédente avant d'en créer une nouvelle !");
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Saving happens only while the save button is visible, and that check also covers
                // Ctrl+S and Enter.
                if (enr_toolStripButton.Visible)
                {
                    ClassBD.ChargerUtilCour(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_user._id, Class_var.Get_instance());

                    // UpdateData pushes pending grid edits into the bound table first; otherwise
                    // the cell being edited would be missing from both the values read and the
                    // database update.
                    ultraGrid1.UpdateData();
                    // The id and label are read before Update and raz; if there is no active row
                    // this throws, and the error is reported without saving.
                    code = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["cond_id"].Value);
                    libelle = ultraGrid1.ActiveRow.Cells["cond_libelle"].Value.ToString();
                    Class_params.data.conditionnementTableAdapter1.Update(Class_params.data.gestion_comm1.conditionnement);

                    // Reloading resets dern_id from the saved data, so the next inserted row
                    // continues after the real maximum.
                    raz();

                    if (selectionner)
                        DialogResult = DialogResult.OK;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }

        private void selectionner_cond()
        {
            try
            {
                // Without an active row nothing happens; DialogResult is set even when the form
                // was not opened for selection.
                if (ultraGrid1.ActiveRow != null)
                {
                    code = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["cond_id"].Value);
                    libelle = ultraGrid1.ActiveRow.Cells["cond_libelle"].Value.ToString();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }

        private void Form_grille_conditionnement_Load(object sender, EventArgs e)
        {
            raz();
        }
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            nouveau();
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void ultraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Only top-level rows are numbered; with dern_id 7, two inserts before saving get 8
            // and 9.
            if (e.Row.Band.Index == 0)
            {
                dern_id++;
                e.Row.Cells["cond_id"].Value = dern_id;

                // The id column is not editable, so the grid gets focus on it and a queued Tab
                // moves the cursor on to the label cell; Focus comes first because SendKeys goes
                // to the focused control.
                ultraGrid1.ActiveCell = e.Row.Cells["cond_id"];
                ultraGrid1.Focus();
                SendKeys.Send("{TAB}");
            }
        }
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

        }
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {

                // Activating the clicked row first makes selectionner_cond read that row and not
                // the previously active one.
                e.Cell.Row.Activate();
                selectionner_cond();
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                e.Row.Activate();
                selectionner_cond();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }
        private void Form_grille_couleurs_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // KeyPreview is set on the form, so these shortcuts reach this handler while the
                // grid has focus. Escape matters only in selection mode: it asks for confirmation
                // with No as the default button, and Yes closes the form with Cancel.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        e.SuppressKeyPress = true;
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        e.SuppressKeyPress = true;
                        // Ctrl+N only sets nvo here; the row is added in KeyUp, when Control is
                        // released.
                        nvo = true;
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                    if (selectionner)
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler la gestion de la taille et couleur pour cet article ?", "ANNULATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            DialogResult = DialogResult.Cancel;
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + _num_form);
            }
        }
        private void Form_grille_couleurs_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs nouveau once Control is released while nvo is set by Ctrl+N.
            if (e.KeyCode == Keys.ControlKey && nvo)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                nouveau();
            }
            

        }
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside selection mode, Enter is not acted on here.
            if (e.KeyCode == Keys.Enter)
                if (selectionner && ultraGrid1.ActiveRow!=null)
                {
                    // A row still being added is saved, and a successful save returns it; on
                    // any other row, the active row is picked.
                    if (ultraGrid1.ActiveRow.IsAddRow)
                        Enregistrer();
                    else
                        selectionner_cond();
                }
        }
    }
}

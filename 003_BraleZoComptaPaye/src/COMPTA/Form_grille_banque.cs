/*
 * Shows the company's banks in a grid filled through a typed table adapter, in one of two modes
 * fixed by the constructor flag. Load calls Charger, which refills the table and sets the grid's
 * editability and the toolbar from that flag. In choice mode, Choisir or a double-click copies the
 * active row into the public fields and closes with OK, so the caller reads them after the dialog
 * returns. In edit mode, Nouvelle banque appends a row with the next bs_id, and Enregistrer
 * commits the grid's edits, writes the table and reloads. Each handler sends exceptions to
 * ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Banques de la société (BANQUE_societe). En choix (true) : double-clic ou Choisir rend la banque
    /// (poste, nom_banque, compte, journal) ; sinon la grille se modifie, Nouvelle banque y ajoute une ligne, et Enregistrer l'écrit.
    /// </summary>
    public partial class Form_grille_banque : Form
    {
        /// <summary>
        /// Stored once by the constructor and read by Charger and every toolbar handler; Load fires
        /// after construction, so the mode is always known by the time the grid is filled.
        /// </summary>
        bool choix;
        /// <summary>
        /// These four are only written in choice mode, just before OK; after a cancel they keep 0
        /// and empty strings.
        /// </summary>
        public int poste = 0;
        public string nom_banque = "";
        public string compte = "";
        public string journal = "";
        /// <summary>
        /// The grid is bound to this dataset's BANQUE_societe table, so edits stay here until
        /// Enregistrer writes them.
        /// </summary>
        private compta_paye_DataSet compta_paye_DataSet = new compta_paye_DataSet();
        private DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter banque_societeTableAdapter = new DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter();

        public Form_grille_banque(bool choix)
        {
            InitializeComponent();
            this.choix = choix;
        }

        private void Form_grille_banque_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Charge la grille.
        /// </summary>
        private void Charger()
        {
            try
            {
                // Clearing before Fill keeps rows that no longer exist in the database from
                // staying in the grid after a reload.
                compta_paye_DataSet.BANQUE_societe.Clear();
                banque_societeTableAdapter.Fill(compta_paye_DataSet.BANQUE_societe);
                ultraGrid.DataSource = compta_paye_DataSet.BANQUE_societe;
                // Overrides the designer's read-only setting, so edit mode only takes effect once
                // the first load has run.
                ultraGrid.DisplayLayout.Override.AllowUpdate = choix ? Infragistics.Win.DefaultableBoolean.False : Infragistics.Win.DefaultableBoolean.True;
                ok_toolStripButton.Text = choix ? "Choisir" : "Enregistrer";
                nvo_toolStripButton.Visible = !choix;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (choix)
                {
                    // With an empty grid or no row selected, nothing is returned and the dialog
                    // stays open.
                    if (ultraGrid.ActiveRow == null) return;
                    // A null bs_poste makes this conversion throw; the catch reports it and the
                    // dialog stays open.
                    poste = Convert.ToInt32(ultraGrid.ActiveRow.Cells["bs_poste"].Value);
                    nom_banque = ultraGrid.ActiveRow.Cells["bs_nom"].Value.ToString();
                    compte = ultraGrid.ActiveRow.Cells["bs_compte"].Value.ToString();
                    journal = ultraGrid.ActiveRow.Cells["bs_journal"].Value.ToString();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Pushes the cell still being edited into the DataTable; without it the last
                    // typed value would be missing from the save.
                    ultraGrid.UpdateData();
                    DIVERS.compta_paye_DataSetTableAdapters.Lectures.Enregistrer(banque_societeTableAdapter, compta_paye_DataSet.BANQUE_societe, "BANQUE_societe", "bs_id");
                    // Reloading shows the database state after the write, including any values the
                    // save changed.
                    Charger();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ajoute une ligne à la grille, avec le numéro qui suit le plus haut des banques ; Enregistrer l'écrit.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The max covers every row in the table, unsaved new rows included, so two clicks
                // give two different ids. Example: ids 1, 2 and 5 give 6; an empty table gives
                // DBNull, hence 1.
                object max = compta_paye_DataSet.BANQUE_societe.Compute("max(bs_id)", "");
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["bs_id"].Value = max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // In edit mode a double-click does nothing here, so it cannot close the dialog.
            if (choix) Ok_toolStripButton_Click(sender, e);
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            // Builds a new connection object from the session settings on each call. Parameters
            // come as name, value pairs; the loop stops while i + 1 is within bounds, so ("@a", 1,
            // "@b") adds only @a.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintForm printForm = new PrintForm(this, true);
                printForm.Print(this, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The file is written only when the user confirms a name in the .xls dialog.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}

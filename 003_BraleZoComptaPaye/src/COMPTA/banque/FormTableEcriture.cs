/*
 * Shows a caller-supplied table of candidate entries in a read-only grid and lets the user pick
 * one. The constructor stores the table, the Load event binds it to the grid, and the Choisir
 * button and a row double-click run the same steps. Each copies the active row's ec_id,
 * ec_date_ecr, ec_libelle and ec_ref into the public fields, sets DialogResult to OK and closes,
 * so a caller should read those fields only after ShowDialog returns OK. Every handler reports its
 * exceptions through ClassErreur and keeps the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    /// <summary>
    /// Écritures candidates d'une ligne de relevé bancaire (table donnée : ec_id, ec_date_ecr,
    /// ec_libelle, ec_ref...) ; le choix rend _id, _date, _libelle, _refer.
    /// </summary>
    public partial class FormTableEcriture : Form
    {
        DataTable table;
        /// <summary>
        /// Stays 0, and _date stays DateTime.MinValue, until a row is picked.
        /// </summary>
        public int _id = 0;
        public DateTime _date;
        public string _libelle = "";
        public string _refer = "";

        /// <summary>
        /// The table must contain the four ec_ columns read on selection. The grid binds to this
        /// same instance.
        /// </summary>
        public FormTableEcriture(DataTable table)
        {
            InitializeComponent();
            this.table = table;
        }

        private void FormTableEcriture_Load(object sender, EventArgs e)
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
                ultraGrid.DataSource = table;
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
                // With no active row nothing happens and DialogResult is left unset.
                if (ultraGrid.ActiveRow == null) return;
                // A DBNull id or date makes Convert throw, which is caught below. _id may already
                // have changed by then, but DialogResult is not OK.
                _id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ec_id"].Value);
                _date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["ec_date_ecr"].Value);
                // A DBNull label or reference becomes an empty string through ToString.
                _libelle = ultraGrid.ActiveRow.Cells["ec_libelle"].Value.ToString();
                _refer = ultraGrid.ActiveRow.Cells["ec_ref"].Value.ToString();
                // On a modal form, setting DialogResult already hides it; Close also ends a
                // modeless display.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow == null) return;
                _id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ec_id"].Value);
                _date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["ec_date_ecr"].Value);
                _libelle = ultraGrid.ActiveRow.Cells["ec_libelle"].Value.ToString();
                _refer = ultraGrid.ActiveRow.Cells["ec_ref"].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters come in name/value pairs. A trailing name without a value is ignored:
            // ("@a", 1, "@b") adds only @a.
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
                // The filter offers .xls only. Cancelling the dialog exports nothing.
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

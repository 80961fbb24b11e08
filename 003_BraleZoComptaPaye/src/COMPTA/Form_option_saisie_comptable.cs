/*
 * Shows a fixed list of four accounting-entry modes in a grid and returns the chosen one-letter
 * code through the public field option. The list is built in memory on Load, so filling it reads
 * no database. Choisir or a double-click copies the code of the active row, sets DialogResult.OK
 * and closes the form. Callers should read option only when ShowDialog returns OK; otherwise it
 * stays "". Print and Excel act on the form and grid as displayed, and every handler sends its
 * exceptions to ClassErreur.Erreur.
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
    /// Choix du mode de saisie comptable : S saisie libre, M modifications d'écritures, G saisie guidée,
    /// K saisie rapide (option).
    /// </summary>
    public partial class Form_option_saisie_comptable : Form
    {
        /// <summary>
        /// Empty string until a row is chosen; then it holds one of S, M, G or K.
        /// </summary>
        public string option = "";

        public Form_option_saisie_comptable()
        {
            InitializeComponent();
        }

        private void Form_option_saisie_comptable_Load(object sender, EventArgs e)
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
                DataTable dt = new DataTable();
                // The columns are added without a type, so they hold strings. This is why the code
                // is read back with ToString.
                dt.Columns.Add("code");
                dt.Columns.Add("mode");
                // The grid shows the rows in the order they are added here. The first column is
                // what the caller receives.
                dt.Rows.Add("S", "SAISIE LIBRE");
                dt.Rows.Add("M", "MODIFICATIONS D'ECRITURES");
                dt.Rows.Add("G", "SAISIE GUIDEE");
                dt.Rows.Add("K", "SAISIE RAPIDE");
                ultraGrid.DataSource = dt;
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
                // Without an active row, the click does nothing and the form stays open.
                if (ultraGrid.ActiveRow == null) return;
                option = ultraGrid.ActiveRow.Cells["code"].Value.ToString();
                // On a modal form, setting DialogResult is enough to close it.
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
                // This path repeats the Choisir button, so both give the same option for the same
                // row.
                if (ultraGrid.ActiveRow == null) return;
                option = ultraGrid.ActiveRow.Cells["code"].Value.ToString();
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
            // Reads parameters as name/value pairs; an unpaired last element is ignored.
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself when it is closed.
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
                // A cancelled save dialog exports nothing; the filter proposes .xls files.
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

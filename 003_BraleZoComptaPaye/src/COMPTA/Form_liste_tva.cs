/*
 * Lists the rows of the TVA table, sorted by rate, in a read-only grid. When a row is picked with
 * Choisir or a double-click, it copies the row's tva_id and tva_taux into _code_tva and _taux_tva
 * and closes with DialogResult.OK. Callers should read those fields only after ShowDialog returns
 * OK. The grid is filled on Load through Lire, which builds a new ClassBD command on each call.
 * Every handler sends its exception text, with the company name and Program.maj, to
 * ClassErreur.Erreur rather than letting it escape.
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
    /// Liste des taux de TVA (table TVA) ; en choix, rend le code (_code_tva) et le taux de la ligne choisie.
    /// </summary>
    public partial class Form_liste_tva : Form
    {
        bool choix;
        /// <summary>
        /// Holds 0 until a row is chosen; it is filled from tva_id of the active row.
        /// </summary>
        public int _code_tva = 0;
        public decimal _taux_tva = 0;

        public Form_liste_tva(bool choix)
        {
            InitializeComponent();
            this.choix = choix;
        }

        private void Form_liste_tva_Load(object sender, EventArgs e)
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
                // The query has no parameters, so the pair loop in Lire adds nothing. Sorting by
                // tva_taux puts the lowest rate first.
                ultraGrid.DataSource = Lire("select tva_id, tva_taux, tva_libelle, tva_code_decl from TVA order by tva_taux");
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
                // If the table is empty or no row is active, nothing is returned and the form
                // stays open.
                if (ultraGrid.ActiveRow == null) return;
                // A null tva_id makes Convert.ToInt32 throw, so the error is reported and the form
                // stays open with no OK result.
                _code_tva = Convert.ToInt32(ultraGrid.ActiveRow.Cells["tva_id"].Value);
                _taux_tva = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["tva_taux"].Value);
                // Setting DialogResult on a form shown with ShowDialog closes it. Close also
                // covers a form shown without ShowDialog.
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
                // This path mirrors the Choisir button step for step, so a change to one must be
                // copied to the other.
                if (ultraGrid.ActiveRow == null) return;
                _code_tva = Convert.ToInt32(ultraGrid.ActiveRow.Cells["tva_id"].Value);
                _taux_tva = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["tva_taux"].Value);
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
            // Parameters come in name/value pairs. A trailing odd element is skipped: with ("@a",
            // 1, "@b"), i=0 adds @a, then 3 < 3 fails and "@b" is dropped.
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            // Fill opens the connection itself when it is closed and closes it again afterwards.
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
                // If the save dialog is cancelled, nothing is exported.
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

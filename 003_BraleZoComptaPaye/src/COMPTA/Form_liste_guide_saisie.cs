/*
 * Shows the entry guides of guide_saisie, sorted by label, in a read-only grid loaded on Load
 * through Lire. Used as is, it is a browse list with printing and Excel export. After
 * SetRecherche, the Choisir button appears, and either that button or a double-click on a row
 * copies the active row's gs_id and gs_libelle into the public fields, sets DialogResult to OK and
 * closes the form. Every handler reports exceptions through ClassErreur with the company name and
 * Program.maj instead of letting them propagate.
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
    /// Liste des guides de saisie (guide_saisie) ; en recherche (SetRecherche), rend le guide choisi
    /// (_gs_id, _gs_libelle).
    /// </summary>
    public partial class Form_liste_guide_saisie : Form
    {
        /// <summary>
        /// While false, Choisir is hidden and double-clicks are ignored, so the public fields stay
        /// at 0 and empty.
        /// </summary>
        bool recherche = false;
        public int _gs_id = 0;
        public string _gs_libelle = "";

        public Form_liste_guide_saisie()
        {
            InitializeComponent();
        }

        private void Form_liste_guide_saisie_Load(object sender, EventArgs e)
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
                // The handlers read the cells by the column names gs_id and gs_libelle selected
                // here.
                ultraGrid.DataSource = Lire("select gs_id, gs_libelle from guide_saisie order by gs_libelle");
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
                // No active row, for example in an empty list, or browse mode leaves the form open
                // and the fields unchanged.
                if (ultraGrid.ActiveRow == null) return;
                if (!recherche) return;
                _gs_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["gs_id"].Value);
                _gs_libelle = ultraGrid.ActiveRow.Cells["gs_libelle"].Value.ToString();
                // DialogResult is set before Close so that the caller's ShowDialog returns OK.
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
                if (!recherche) return;
                _gs_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["gs_id"].Value);
                _gs_libelle = ultraGrid.ActiveRow.Cells["gs_libelle"].Value.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Passe la liste en choix d'un guide.
        /// </summary>
        public void SetRecherche()
        {
            // Call it before showing the form; the button already exists once the constructor has
            // run.
            recherche = true;
            ok_toolStripButton.Visible = true;
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            // Each call builds a new ClassBD from the current connection settings in Class_var.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters come in name, value pairs; the loop stops when no full pair remains, so
            // ("@a", 1, "@b") adds only @a, and Charger passes none.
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
                // Cancelling the dialog exports nothing; the filter offers .xls files.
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

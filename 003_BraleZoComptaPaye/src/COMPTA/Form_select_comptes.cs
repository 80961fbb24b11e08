/*
 * Shows the whole chart of accounts and lets the user set a range of account numbers, either typed
 * or filled by double-clicking rows. The range goes back to the caller as a SQL condition on
 * ec_poste in _st_f, and the mappage checkbox state goes back in _map. Both are set only when
 * Valider is clicked, which also sets DialogResult to OK and closes the form. The grid serves only
 * as a picker.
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
    /// Choix d'une plage de comptes pour les éditions : du compte, au compte (double-clic dans le plan
    /// remplit l'un puis l'autre) ; rend le filtre SQL sur ec_poste (_st_f) et le choix
    /// de présenter les comptes du serveur (mappage_compta, _map).
    /// </summary>
    public partial class Form_select_comptes : Form
    {
        /// <summary>
        /// Empty until validation. Afterwards it holds text such as ec_poste&gt;=401 and
        /// ec_poste&lt;=411, built only from parsed integers.
        /// </summary>
        public string _st_f = "";
        public bool _map = false;

        public Form_select_comptes()
        {
            InitializeComponent();
        }

        private void Form_select_comptes_Load(object sender, EventArgs e)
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
                ultraGrid.DataSource = Lire("select pc_poste, pc_intitule from plan_comptable order by pc_poste");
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
                int du, au;
                // An empty or unreadable lower bound becomes 0, and an unreadable upper bound
                // becomes 99999999, so blank boxes cover the whole plan. For example, "401" and ""
                // give ec_poste>=401 and ec_poste<=99999999.
                if (!int.TryParse(du_textBox.Text.Trim(), out du)) du = 0;
                if (!int.TryParse(au_textBox.Text.Trim(), out au)) au = 99999999;
                _st_f = "ec_poste>=" + du.ToString() + " and ec_poste<=" + au.ToString();
                _map = map_checkBox.Checked;
                // Setting DialogResult before Close lets the caller of ShowDialog see OK and then
                // read _st_f and _map.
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
            if (ultraGrid.ActiveRow == null) return;
            // The first double-click fills Du when it is empty, and every later one overwrites Au.
            // Correcting the end account therefore only takes another double-click, while changing
            // the start means editing or clearing the Du box.
            if (du_textBox.Text.Trim() == "") du_textBox.Text = ultraGrid.ActiveRow.Cells["pc_poste"].Value.ToString();
            else au_textBox.Text = ultraGrid.ActiveRow.Cells["pc_poste"].Value.ToString();
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Names and values are taken in pairs. Here Charger passes none, so no parameter is
            // added.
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

/*
 * Searches the ecriture_comptable rows that have a null ec_exo_cpt for the text typed in the box.
 * The text is matched as a substring of the libellé or the reference and, when it reads as a
 * number, also as the exact amount. Loading runs on Load and again on the Rechercher button. An
 * empty search returns before querying, so the grid keeps whatever it showed before. The grid can
 * be printed or exported to Excel.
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
    /// Recherche d'écritures (exercice courant) par montant, libellé ou référence.
    /// </summary>
    public partial class Form_recherche_ecriture : Form
    {

        public Form_recherche_ecriture()
        {
            InitializeComponent();
        }

        private void Form_recherche_ecriture_Load(object sender, EventArgs e)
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
                string texte = recherche_textBox.Text.Trim();
                // Empty text returns before any query, so the previous results stay on screen.
                if (texte == "") return;
                decimal montant;
                // The version with '.' turned into ',' is tried first, and the raw text only if
                // that fails. Under a culture whose decimal separator is a comma, "12.50" becomes
                // "12,50" and gives 12.50.
                bool est_montant = decimal.TryParse(texte.Replace('.', ','), out montant) || decimal.TryParse(texte, out montant);
                // The amount clause is added to the SQL only when est_montant is true, but
                // @montant is passed either way. The text is wrapped in % so it matches anywhere,
                // and any % or _ the user types also acts as a LIKE wildcard.
                ultraGrid.DataSource = Lire("select ec_id, ec_poste, ec_date_ecr, ec_journal, ec_libelle, ec_ref, "
                    + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit, ec_lettrage "
                    + "from ecriture_comptable where ec_exo_cpt is null and (ec_libelle like @texte or ec_ref like @texte" + (est_montant ? " or ec_montant=@montant" : "") + ") order by ec_date_ecr, ec_id",
                    "@texte", "%" + texte + "%", "@montant", montant);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters are read two at a time, as name then value. A last unpaired element is
            // ignored.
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

/*
 * Shows the purchase-journal (AC) accounting lines that share one reference in a read-only grid,
 * with printing and Excel export. The constructor first counts those lines and sets _close when
 * there are none or the count fails. The Load event then calls Charger, which runs the detail
 * query through Lire and binds the result to the grid. Each database, print or export error is
 * caught and passed to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.visu
{
    /// <summary>
    /// Facture d'achat (journal AC) vue depuis un compte : ses lignes d'écriture (même référence) ;
    /// _close est vrai quand elle n'a pas de ligne.
    /// </summary>
    public partial class Form_visu_fac : Form
    {
        string reference;
        /// <summary>
        /// Public flag that is true when the reference has no AC line or when the count query
        /// threw; the form itself never reads it.
        /// </summary>
        public bool _close = false;

        public Form_visu_fac(int reference, string libelle)
        {
            InitializeComponent();
            this.reference = reference.ToString();
            this.Text = "FACTURE " + this.reference + " " + libelle;
            try
            {
                // Runs in the constructor, before Load. A count of 0 sets _close, and any other
                // count leaves it false.
                if (Convert.ToInt32(Lire("select count(*) from ecriture_comptable where ec_journal='AC' and ec_ref=@ref", "@ref", this.reference).Rows[0][0]) == 0) _close = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                _close = true;
            }
        }

        private void Form_visu_fac_Load(object sender, EventArgs e)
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
                // Each row splits ec_montant by ec_deb_cred, so a 'D' line of 150 gives debit 150
                // and credit 0. The left join keeps lines whose ec_poste has no plan_comptable
                // entry, with pc_intitule null. Ordering by ec_id keeps the lines in entry order.
                DataTable dt = Lire("select ec_date_ecr, ec_poste, pc_intitule, ec_libelle, ec_ref, "
                    + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit "
                    + "from ecriture_comptable left join plan_comptable on pc_poste=ec_poste where ec_journal=@jo and ec_ref=@ref order by ec_id", "@jo", "AC", "@ref", reference);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {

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
            // Arguments are read as name, value pairs. The i + 1 < Length test stops before a
            // trailing name that has no value, so with five arguments the fifth is ignored.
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
                // The export runs only when the user confirms a file name; cancelling the dialog
                // does nothing.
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

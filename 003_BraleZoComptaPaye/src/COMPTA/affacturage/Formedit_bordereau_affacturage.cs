/*
 * Shows the invoices of one factoring remittance, read from elem_affacturage with the client name
 * joined from client_credit and personne. A header label gives the remittance number, the invoice
 * count and their total. The remittance number passed to the constructor is kept in remise and
 * used as the @id parameter of the read. Charger fills both the grid and the label. Imprimer lets
 * other code print the form, optionally on the PDF printer, while the toolbar buttons print or
 * export the grid. Exceptions are reported through ClassErreur.Erreur and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.affacturage
{
    /// <summary>
    /// Bordereau d'une remise à l'affacturage : les factures remises (elem_affacturage) avec le client
    /// et le total ; Imprimer(pdf) l'imprime (sur l'imprimante PDF quand pdf est vrai).
    /// </summary>
    public partial class Formedit_bordereau_affacturage : Form
    {
        /// <summary>
        /// Remittance number matched against eaff_id; set once in the constructor, before the first
        /// read.
        /// </summary>
        int remise;

        public Formedit_bordereau_affacturage(int remise)
        {
            InitializeComponent();
            this.remise = remise;
            // Filling here means the grid and total already hold data before the form is shown;
            // the Load event then reads them again.
            Charger();
        }

        private void Formedit_bordereau_affacturage_Load(object sender, EventArgs e)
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
                // Left joins keep invoices whose client is not found. isnull turns a missing name
                // part into '' and rtrim drops the trailing space, so a missing client shows an
                // empty name, and a nom with no prénom shows just the nom.
                DataTable dt = Lire("select eaff_cli, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as client, eaff_num_fac, eaff_date_fac, eaff_mt_fac "
                    + "from elem_affacturage left join client_credit on cc_id=eaff_cli left join personne on pers_id=cc_pers where eaff_id=@id order by eaff_num_fac", "@id", remise);
                decimal total = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // A null amount adds nothing, but its row still counts as an invoice: amounts
                    // 100.50, null and 20 give 3 FACTURES and a total of 120.50, formatted with N2
                    // in the current culture.
                    if (row["eaff_mt_fac"] != DBNull.Value) total += Convert.ToDecimal(row["eaff_mt_fac"]);
                }
                ultraGrid.DataSource = dt;
                total_label.Text = "REMISE N° " + remise.ToString() + "    " + dt.Rows.Count.ToString() + " FACTURES    TOTAL : " + total.ToString("N2");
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
        /// Imprime le bordereau ; pdf : sur l'imprimante PDF.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                PrintForm printForm = new PrintForm(this, true);
                // Only this path sets pdf; the toolbar print button leaves PrintForm's default.
                printForm.pdf = pdf;
                printForm.Print(this, true);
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

/*
 * Lets the user pick a bank, then lists the entries of that bank's account from ecriture_comptable
 * and toggles a mark on them. A row marked 'P' is cleared; any other row gets 'P' and today's
 * date. The bank is chosen in the constructor through a modal Form_grille_banque. Load then calls
 * Charger, and each toggle writes to the database and then calls Charger again, so the grid and
 * the pointed balance come from a fresh query rather than from edited grid rows. Printing and
 * Excel export work on what the grid shows.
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
    /// Pointage bancaire : les écritures du compte de la banque choisie ; Choisir (ou double-clic)
    /// pointe ou dépointe la ligne (ec_lettrage 'P', ec_date_let), et le solde pointé se recalcule.
    /// </summary>
    public partial class Form_pointage_bancaire : Form
    {
        /// <summary>
        /// A value of 0 means no bank was chosen, and Charger then returns without filling the
        /// grid.
        /// </summary>
        int poste_banque = 0;
        string nom_banque = "";

        public Form_pointage_bancaire()
        {
            InitializeComponent();
            using (Form_grille_banque banque = new Form_grille_banque(true))
            {
                if (banque.ShowDialog() == DialogResult.OK)
                {
                    poste_banque = banque.poste;
                    // This text is shown in the balance label, ahead of the amount.
                    nom_banque = banque.nom_banque + " " + banque.compte;
                }
                else
                {
                    Dispose();
                }
            }
        }

        private void Form_pointage_bancaire_Load(object sender, EventArgs e)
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
                if (poste_banque == 0) return;
                // Debit and credit are split into two columns from ec_deb_cred, so the balance
                // loop and the grid can use them directly. Only entries with a null ec_exo_cpt are
                // read, ordered by date and then id.
                DataTable dt = Lire("select ec_id, ec_date_ecr, ec_journal, ec_libelle, ec_ref, "
                    + "case when ec_deb_cred='D' then ec_montant else 0 end as debit, case when ec_deb_cred='C' then ec_montant else 0 end as credit, "
                    + "ec_lettrage, ec_date_let from ecriture_comptable where ec_poste=@poste and ec_exo_cpt is null order by ec_date_ecr, ec_id", "@poste", poste_banque);
                decimal solde = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // Only rows marked 'P' count. With pointed rows of debit 100 and credit 30,
                    // the label shows 70.00 in the current culture's N2 format; unmarked rows
                    // leave the balance unchanged.
                    if (row["ec_lettrage"].ToString() == "P") solde += Convert.ToDecimal(row["debit"]) - Convert.ToDecimal(row["credit"]);
                }
                ultraGrid.DataSource = dt;
                solde_label.Text = nom_banque + "    SOLDE POINTE : " + solde.ToString("N2");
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
                if (ultraGrid.ActiveRow == null) return;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The toggle is decided from the grid's copy of ec_lettrage. 'P' is removed
                // together with its date; anything else, null included, becomes 'P' dated today.
                if (ultraGrid.ActiveRow.Cells["ec_lettrage"].Value.ToString() == "P")
                {
                    bd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=null, ec_date_let=null where ec_id=@id";
                }
                else
                {
                    bd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage='P', ec_date_let=@date where ec_id=@id";
                    // @date is added only in the marking branch, because the clearing statement
                    // has no date parameter.
                    bd.AjouterParam("@date", DateTime.Today);
                }
                bd.AjouterParam("@id", ultraGrid.ActiveRow.Cells["ec_id"].Value);
                // The connection is open only around the update. Execute also receives the current
                // user id.
                bd.ConnSql.Open();
                bd.Execute(Class_user._id);
                bd.ConnSql.Close();
                // Reloading recomputes the pointed balance from the database after each change.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A double-click runs the same toggle as the Choisir button.
        /// </summary>
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow == null) return;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (ultraGrid.ActiveRow.Cells["ec_lettrage"].Value.ToString() == "P")
                {
                    bd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=null, ec_date_let=null where ec_id=@id";
                }
                else
                {
                    bd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage='P', ec_date_let=@date where ec_id=@id";
                    bd.AjouterParam("@date", DateTime.Today);
                }
                bd.AjouterParam("@id", ultraGrid.ActiveRow.Cells["ec_id"].Value);
                bd.ConnSql.Open();
                bd.Execute(Class_user._id);
                bd.ConnSql.Close();
                Charger();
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
            // Parameters come as name, value pairs. With an odd count the last element is ignored;
            // for example, three elements give one parameter.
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

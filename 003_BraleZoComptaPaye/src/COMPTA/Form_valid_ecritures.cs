/*
 * Shows the accounting entries of one journal that are not yet validated up to a chosen date, lets
 * the user tick the ones to validate, and writes a validation timestamp on the ticked rows. When
 * the form loads, Raz asks for a journal and date through a dialog and then calls Charger. Charger
 * queries the database, binds the result to the grid, ticks every row and fills the debit, credit
 * and balance labels through Calcul_montants_periode; the labels are recalculated whenever a tick
 * changes. Valider checks the balance, asks for confirmation, updates the ticked rows in one
 * transaction and then calls Raz again. The grid can also be printed or exported to Excel as
 * displayed.
 */
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Infragistics.Win.Printing;

using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_valid_ecritures : Form
    {
        /// <summary>
        /// End date of the period chosen in the dialog; Charger uses it for the title date and for
        /// the upper bound of the query.
        /// </summary>
        private DateTime _date_max = new DateTime();
        /// <summary>
        /// Stays true until the first load finishes, so that AfterCellUpdate does not recalculate
        /// totals for each row while Charger ticks them all.
        /// </summary>
        private bool init = true;
        /// <summary>
        /// Becomes true after the first dialog confirmed with OK; Raz passes it back to the dialog
        /// on later calls.
        /// </summary>
        private bool charge = false;

        private string _code_jo = "";
        private string _lib_jo = "";
        /// <summary>
        /// Running totals of the ticked rows, reset and refilled by each call to
        /// Calcul_montants_periode.
        /// </summary>
        private decimal debit = 0, credit = 0;
        /// <summary>
        /// Date passed to the dialog; it starts at today and then keeps the last date chosen.
        /// </summary>
        private DateTime dateV = DateTime.Today;

        public Form_valid_ecritures()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // The constructor shows the form itself, so creating it is enough to display it and
            // raise Load, which starts the first selection through Raz.
            Show();
        }

        private void Raz()
        {
            try
            {
                // Removes bound rows one at a time; Delete(false) skips the grid's confirmation
                // prompt. The grid is emptied even if the dialog below is then cancelled.
                while (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Delete(false);
                }

                // On OK the dialog's journal code, label and date are copied into the fields that
                // Charger reads, so they must be set before it runs.
                Form_journaux_ecritures_non_valides f = new Form_journaux_ecritures_non_valides(dateV, charge);
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    charge = true;
                    dateV = f._date;

                    _code_jo = f._code_jo;
                    _date_max = f._date;


                    _lib_jo = f._lib_jo;

                    Charger();
                }
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // The group box title combines the journal label and code, for example "Ventes :
                // VE".
                ultraGroupBox1.Text = _lib_jo + " : " + _code_jo;
                fin_ultraDateTimeEditor1.DateTime = _date_max;

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

               
                // Selects the entries of the journal that have no validation date and no
                // ec_exo_cpt value, whose ec_lt is null or is neither 'J' nor 'X', and that are
                // dated before @fin. For each entry, ec_cli comes from the first ecriture_client
                // row with the same date, journal, label, reference, amount and direction, or is
                // null when none matches or the account differs.
                bd.Cmd.CommandText = @" SELECT        cpt.ec_poste, cpt.ec_date_ecr, cpt.ec_journal, cpt.ec_code_ana, cpt.ec_libelle, cpt.ec_ref, (CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE NULL END) 
                         AS 'debit', (CASE WHEN ec_deb_cred = 'C' THEN ec_montant ELSE NULL END) AS 'credit', cpt.ec_lettrage, cpt.ec_date_let, cpt.ec_util, cpt.ec_lettrage AS 'let', 
                         cpt.ec_date_util, plan_comptable.pc_intitule, 
                      (SELECT   top 1 
                                   CASE WHEN ec_poste = 41010000 THEN ec_client ELSE NULL END AS Expr1
                        FROM            ecriture_client AS cli
                        WHERE        (ec_date_ecr = cpt.ec_date_ecr) AND (ec_journal = cpt.ec_journal) AND (ec_libelle = cpt.ec_libelle) AND (ec_ref = cpt.ec_ref) AND 
                                                    (ec_montant = cpt.ec_montant) AND (ec_deb_cred = cpt.ec_deb_cred)) AS ec_cli , 
                                                    ec_lt,ec_ag,ec_date_valid,ec_id
FROM            ecriture_comptable AS cpt INNER JOIN
                           plan_comptable ON cpt.ec_poste = plan_comptable.pc_poste
WHERE        (cpt.ec_exo_cpt IS NULL) AND (cpt.ec_journal = @ec_journal) AND (cpt.ec_date_ecr < @fin) and ec_date_valid is  null 
 and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))
ORDER BY cpt.ec_date_ecr, cpt.ec_ref, cpt.ec_libelle ";

                if (BraleZo.ComptaPaye.Class_parametres.cli_centr_411)
                {
                    // Same query except for the account number that the ec_cli subquery tests,
                    // chosen when cli_centr_411 is set.
                    bd.Cmd.CommandText = @" SELECT        cpt.ec_poste, cpt.ec_date_ecr, cpt.ec_journal, cpt.ec_code_ana, cpt.ec_libelle, cpt.ec_ref, (CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE NULL END) 
                         AS 'debit', (CASE WHEN ec_deb_cred = 'C' THEN ec_montant ELSE NULL END) AS 'credit', cpt.ec_lettrage, cpt.ec_date_let, cpt.ec_util, cpt.ec_lettrage AS 'let', 
                         cpt.ec_date_util, plan_comptable.pc_intitule, 
                      (SELECT   top 1 
                                   CASE WHEN ec_poste = 41110000 THEN ec_client ELSE NULL END AS Expr1
                        FROM            ecriture_client AS cli
                        WHERE        (ec_date_ecr = cpt.ec_date_ecr) AND (ec_journal = cpt.ec_journal) AND (ec_libelle = cpt.ec_libelle) AND (ec_ref = cpt.ec_ref) AND 
                                                    (ec_montant = cpt.ec_montant) AND (ec_deb_cred = cpt.ec_deb_cred)) AS ec_cli , 
                                                    ec_lt,ec_ag,ec_date_valid,ec_id
FROM            ecriture_comptable AS cpt INNER JOIN
                           plan_comptable ON cpt.ec_poste = plan_comptable.pc_poste
WHERE        (cpt.ec_exo_cpt IS NULL) AND (cpt.ec_journal = @ec_journal) AND (cpt.ec_date_ecr < @fin) and ec_date_valid is  null 
 and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))
ORDER BY cpt.ec_date_ecr, cpt.ec_ref, cpt.ec_libelle ";


                }

                // The bound is the day after the chosen date at midnight, so every entry of the
                // last day is kept: a date of 31/03 at 15:00 gives 01/04 00:00, and the strict <
                // keeps all of 31/03.
                bd.AjouterParam("@fin", _date_max.Date.AddDays(1));
                bd.AjouterParam("@ec_journal", _code_jo);

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // The "sel" column is not in the query; it is the extra boolean column declared in
                // the grid band, so it starts empty and is set here for each row.
                ultraGrid1.DataSource = dt;
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    // Once init is false after the first load, each of these assignments on a
                    // later reload also raises AfterCellUpdate and recalculates the totals.
                    r.Cells["sel"].Value = true;
                }

                Calcul_montants_periode(false);
                init = false;
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Adds up the debit and credit of the ticked rows that have a poste, shows both totals and
        /// the balance, and returns true only when the two totals are equal. With no ticked rows,
        /// both totals are 0, so it returns true. If an exception is thrown, it is logged and the
        /// method returns false.
        /// </summary>
        private bool Calcul_montants_periode(bool verif_date)
        {
            try
            {
                debit = 0;
                credit = 0;

                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    // Rows whose poste is null are left out of the totals even when ticked. The
                    // debit and credit columns are null on the side an entry does not use.
                    if (r.Cells["ec_poste"].Value != DBNull.Value && (bool)r.Cells["sel"].Value)
                    {
                        if (r.Cells["debit"].Value != DBNull.Value)
                        {
                            debit += Convert.ToDecimal(r.Cells["debit"].Value);
                        }
                        if (r.Cells["credit"].Value != DBNull.Value)
                        {
                            credit += Convert.ToDecimal(r.Cells["credit"].Value);
                        }
                    }
                }

                per_cred_ultraLabel.Text = credit.ToString("0.00");
                per_deb_ultraLabel.Text = debit.ToString("0.00");

                // The balance is always shown as a positive amount with its side. For example,
                // debits of 150.00 and credits of 100.00 give "50.00 DB", and equal totals give
                // "0.00 CR". The decimal separator follows the current culture.
                if (debit > credit)
                {
                    per_solde_ultraLabel.Text = (debit - credit).ToString("0.00") + " DB";
                }
                else
                {
                    per_solde_ultraLabel.Text = (credit - debit).ToString("0.00") + " CR";
                }

                if (debit == credit)
                {
                    return true;
                }

                return false;
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }



        public bool Valider()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                 Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

               


                // Users with _niveau above 1 stop here when the totals differ. Other users get a
                // second question and can go on despite the imbalance.
                if (!Calcul_montants_periode(true))
                {
                    MessageBox.Show("Les écritures à valider ne sont pas équilibré ! ABANDON");
                    if (BraleZo.Utilisateur.Class_user._niveau > 1) return false;
                    if (MessageBox.Show("Voulez vous quand même valider ces écritures ??", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        MessageBox.Show("Validation annulée !");
                        return false;
                    }
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ces écritures ? cela sera irréversible : \nelles ne pourront ni être modifiées , ni supprimées après cette opération !", "CONFIRMATION VALIDATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    MessageBox.Show("Validation annulée !");
                    return false;
                }

                // The connection and transaction are opened only after both confirmations, so a
                // refusal leaves the database untouched.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd,BraleZo.Utilisateur.Class_user._id);

                bd.AjouterParam("@date_valid", DateTime.Now);
                // The parameter is created once with a placeholder value. The loop below then
                // replaces its value for each ticked row, so the same update command runs once per
                // row.
                bd.AjouterParam("@ec_id",DBNull.Value);

                // The update trigger is disabled for the row updates and enabled again on the same
                // command before the commit.
                bd.Cmd.CommandText = "disable trigger trig_ecriture_comptable_updated on ecriture_comptable";
                bd.Cmd.ExecuteNonQuery();


                bd.Cmd.CommandText = @" update ecriture_comptable set ec_date_valid=@date_valid where  ec_id=@ec_id ";

                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    // Only ticked rows are stamped, and all of them get the same @date_valid
                    // captured above.
                    if ((bool)r.Cells["sel"].Value)
                    {
                        bd.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(r.Cells["ec_id"].Value);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Cmd.CommandText = "enable trigger trig_ecriture_comptable_updated on ecriture_comptable";
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Validation effectuée avec succès !");

                // After a successful commit, the grid is cleared and the selection dialog opens
                // again for the next journal.
                Raz();

                return true;
            }
            catch (System.Data.Common.DbException s)
            {
                // A database error rolls back every update made so far in the transaction. Other
                // exceptions are only logged, and the connection is closed in finally.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);

                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

  

        private void Imprimer()
        {
            try
            {
                // Printing an empty grid is skipped without opening the print dialog.
                if (ultraGrid1.Rows.Count == 0)
                    return;

                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marges = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;

                ultraGridPrintDocument1.DocumentName = this.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks place the date and the company name two lines below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with "/" replaced by "_", because "/"
                // cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are not exported, so the workbook receives the cell values as shown
                    // in the grid.
                    ultraGridExcelExporter1.ExportFormulas = false;
                
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }



        private void Form_valid_ecritures_Load(object sender, EventArgs e)
        {
            // Une seule fois : Mono relève Load quand le menu donne MdiParent après le Show du constructeur.
            Load -= Form_valid_ecritures_Load;
            Raz();
        }

        /// <summary>
        /// The form has KeyPreview set, so it receives these shortcuts before the grid. Ctrl+P,
        /// Ctrl+X and Ctrl+S run the same actions as the three toolbar buttons.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Valider();
                }
            }
            catch (Exception s)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(s.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }


        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only changes to the tick column, made after the first load, update the totals. Edits
            // in other columns are ignored.
            if (!init && e.Cell.Column.Key == "sel")
                Calcul_montants_periode(false);
        }

        /// <summary>
        /// Valider's result is ignored here, because the method already reports success or refusal
        /// through message boxes.
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Valider();
        }
    }
}

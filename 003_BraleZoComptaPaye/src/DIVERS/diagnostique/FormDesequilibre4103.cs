/*
 * Checks that ledger account 41030000 balances and lists the entries that do not.
 * VerifierEquilibre4103 sums the entries where ec_exo_cpt is null, adding debits marked 'D' and
 * subtracting every other entry. If the total is not zero it warns the user and opens this form as
 * a modal dialog. The form's Load event runs Charger, which fills the grid with each date and
 * reference pair whose balance is not zero. The grid can then be printed or exported to Excel from
 * the toolbar, with Ctrl+P or with Ctrl+X. Each error is caught and logged through
 * ClassErreur.Erreur instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    public partial class FormDesequilibre4103 : Form
    {

        public FormDesequilibre4103()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Static, so it can be called without an open form, and it creates the form only on
        /// imbalance. Example: D 100 and C 60 give a balance of 40, which opens the dialog.
        /// </summary>
        public static void VerifierEquilibre4103()
        {
            try
            {
                ClassBD bd =
                    new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // SUM over zero matching rows returns NULL, so the result can be an empty value
                // rather than 0.
                bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else - ec_montant end) as solde from ecriture_comptable " +
                                    " where ec_exo_cpt is null and ec_poste=41030000 ";
                //Retourne le solde des écritures du compte
                bd.DataAdapter.SelectCommand = bd.Cmd;

                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.Fill(dt);
                decimal solde;
                solde = 0;
                //Test pour voir s'il y a une différence
                foreach (System.Data.DataRow row in dt.Rows)
                    if (row["solde"].ToString().Trim().Length > 0)
                    {
                        solde = solde + System.Convert.ToDecimal(row["solde"]);
                    }
                // A negative balance triggers the warning as well as a positive one.
                if (solde != 0)
                {
                    MessageBox.Show("Solde compte 4103 différent de 0. Veuillez vérifier les écritures  !!!");
                    FormDesequilibre4103 f = new FormDesequilibre4103();
                    // ShowDialog blocks the caller until the form closes.
                    f.ShowDialog();
                }
            }
            catch (Exception er)  // Exception dans Try
            {
                // The error is logged and not rethrown, so the caller carries on as if the account
                // were balanced.
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(),
                    Class_societe._nom_courant + " v." + Class_societe._version);

            }
        }
              
        
        private void  Charger()
        {
            try
            {
                // Repeatedly deletes row 0 until the grid is empty, so a reload never duplicates
                // rows. Passing false suppresses the delete confirmation prompt.
                while (this.ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }

                ClassBD bd =
                    new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Uses the same sign rule as VerifierEquilibre4103, grouped per date and
                // reference, oldest first. Example: D 50 and C 50 on the same date and reference
                // net to 0 and are skipped, while a lone D 50 is listed as 50.
                bd.Cmd.CommandText = "select ec_date_ecr,ec_ref, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as solde "+
                                    " from ecriture_comptable "+
                                    " where ec_exo_cpt is null and ec_poste=41030000 " + //Retourne le solde par date et référence
                                    " group by ec_date_ecr,ec_ref "+
                                    " order by ec_date_ecr asc ";
                
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                
                //Test pour voir s'il y a une différence
                foreach (System.Data.DataRow row in dt.Rows)
                    if (row["solde"].ToString().Trim().Length > 0)
                    {
                        decimal difference = System.Convert.ToDecimal(row["solde"].ToString());
                        if (difference != 0)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow rowLastPos;
                           
                              // Each group that is out of balance becomes a new row in band 0. The
                              // reference goes into num_caisse and the signed balance into diff.
                              rowLastPos = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                              rowLastPos.Cells["Date"].Value = System.Convert.ToDateTime(row["ec_date_ecr"]);
                              rowLastPos.Cells["num_caisse"].Value = row["ec_ref"];
                              rowLastPos.Cells["diff"].Value = difference;
                              

                        }
                    }
               
            }
            catch (Exception er)  // Exception dans Try
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(),
                    Class_societe._nom_courant + " v." + Class_societe._version);

            }
        }

        private void Imprimer()
        {
            try
            {
                
               
                // An empty grid does nothing, and no print dialog or message is shown.
                if (this.ultraGrid.Rows.Count > 0)
                {

                    
                    // Margins are in hundredths of an inch, so every side is 0.4 inch.
                    int ledroit = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = ledroit;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = ledroit;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = ledroit;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = ledroit;
                    
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines put the left and right header texts below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }


                }
            }
            catch (Exception er)  // Exception dans Try
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(),
                    Class_societe._nom_courant + " v." + Class_societe._version);

            }
            
        }
                
        private void Excel()
        {
            try
            {
                

                // The default file name is the window title with each "/" replaced, because
                // slashes are not allowed in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Exports cell values, not formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
                
            }
            catch (Exception er)  // Exception dans Try
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(),
                    Class_societe._nom_courant + " v." + Class_societe._version);

            }


        }

        /// <summary>
        /// The form's KeyPreview is true, so shortcuts reach this handler before the focused
        /// control. Ctrl+P prints, Ctrl+X exports, and every other key is ignored.
        /// </summary>
        private void Form_diff_53_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception er)  // Exception dans Try
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(),
                    Class_societe._nom_courant + " v." + Class_societe._version);

            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormDesequilibre4103_Load(object sender, EventArgs e)
        {
            // Filling the grid on load means the form opened by VerifierEquilibre4103 shows the
            // detail straight away.
            Charger();
        }
    }
}

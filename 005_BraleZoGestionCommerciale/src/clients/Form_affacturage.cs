/*
 * Builds a fixed-width text file of one day's customer sales entries for factoring. The
 * constructor first checks that a factoring customer number is configured and that exactly one
 * company bank account is flagged for factoring. Verifier caches that account's IBAN and RIB parts
 * in the private fields, and Creer_fichier later splices them into every detail line. Pressing
 * Return in the date editor moves focus to the validate button, whose click runs Creer_fichier.
 * The file holds one header line, one line per matching entry, then a trailer with the entry count
 * and the amount total in cents.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_affacturage : Form
    {
        /// <summary>
        /// Bank details filled by Verifier from the flagged banque_societe row and joined, in this
        /// order, into each detail line; they stay empty if no single row was found.
        /// </summary>
        private string _IBAN = "";
        private string _code_banque = "";
        private string _guichet = "";
        private string _compte = "";
        private string _cle = "";
        /// <summary>
        /// Fixed reference written at the same position in the header, detail and trailer lines.
        /// </summary>
        private string ref_factor = "138";
        public Form_affacturage()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Runs during construction, so a missing parameter or bank row is reported before the
            // form is shown.
            Verifier();
        }
        private void Verifier()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
              
                // Zero means the factoring customer number was never set; the form is disposed and
                // no bank lookup happens.
                if (Class_params.affacturage_num_cli == 0)
                {
                    MessageBox.Show("N° de client pour l'affacturage pas défini dans le paramètrage !");
                    Dispose();
                    return;
                }
                bd.Cmd.CommandText = "select * from banque_societe where bs_afacturage='O'";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Exactly one flagged bank is required; zero rows and several rows both fall to
                // the else branch.
                if (dt.Rows.Count == 1)
                {
                    // A blank IBAN or one shorter than 4 characters is replaced by the fixed value
                    // FR76.
                    if (dt.Rows[0]["bs_code_iban"].ToString().Trim() == "" || dt.Rows[0]["bs_code_iban"].ToString().Trim().Length < 4)
                    {
                        _IBAN = "FR76";
                    }
                    else
                    {
                     _IBAN  = dt.Rows[0]["bs_code_iban"].ToString().Trim();
                    }
                 
                    _code_banque = dt.Rows[0]["bs_code_banque"].ToString().Trim();
                    _guichet = dt.Rows[0]["bs_code_guichet"].ToString().Trim();
                    _compte = dt.Rows[0]["bs_compte"].ToString().Trim();
                    _cle = dt.Rows[0]["bs_cle_rib"].ToString().Trim();
                }
                else
                {
                    MessageBox.Show("Pas de banque définie pour les virements de l'affacturage !");
                    Dispose();
                }
            }
         catch (Exception ex)
                {
                    // Failures are only logged through ClassErreur; the fields keep whatever was
                    // assigned before the exception.
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                }
        }
        private void Creer_fichier()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            StreamWriter sw=null;
            try
            {
                // Selects positive debit entries of journal VE posted on the chosen date, for
                // customers flagged cc_afacturage='O', joining entries to customers by ec_client.
                bd.Cmd.CommandText = "select cc_id,ec_montant,ec_ref  from client_credit join ecriture_client on ec_client=cc_id and ec_montant>0  and ec_deb_cred='D' and ec_journal='VE' and ec_date_ecr=@date where cc_afacturage='O'";
                // When client_gene is set, entries come from ecriture_comptable and are matched to
                // customers by posting account (ec_poste = cc_poste) instead of by customer id.
                if (Class_params.client_gene)
                {
         bd.Cmd.CommandText = "select cc_id,ec_montant,ec_ref  from client_credit join ecriture_comptable on ec_poste=cc_poste and ec_montant>0  and ec_deb_cred='D' and ec_journal='VE' and ec_date_ecr=@date where cc_afacturage='O'";
                }
                // Only the date part is passed, so the time held by the editor does not narrow the
                // match.
                bd.AjouterParam("@date", ultraDateTimeEditor1.DateTime.Date);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // With no entries the method returns before any dialog or file; the finally block
                // still closes the connection.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de facture client trouvé à la date sélectionnée pour affacturage !");
                    return;
                }
                saveFileDialog1.Title = "ENREGISTREMENT DU FICHIER D'AFFACTURAGE";
                // The default name holds the company name and the chosen date with slashes
                // replaced by underscores, since '/' cannot appear in a Windows file name.
                saveFileDialog1.FileName = "AFFACTURAGE " + Class_societe._nom_courant + " " + ultraDateTimeEditor1.DateTime.Date.ToShortDateString().Replace("/", "_") + ".txt";
                // Cancelling the dialog writes nothing and leaves the form open.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = File.CreateText(saveFileDialog1.FileName);
                    string ligne = "";
                    string num_cli = Class_params.affacturage_num_cli.ToString();
                    // Left-pads the configured customer number to 6 digits: 42 becomes 000042.
                    while (num_cli.Length<6)
                    {
                        num_cli = "0" + num_cli;
                    }
                    // Builds the current system date as yyyyMMdd, zero-padding month and day, so
                    // month 3 and day 5 append 0305 to the year.
                    string date = DateTime.Now.Year.ToString();
                    if (DateTime.Now.Month < 10)
                    {
                        date = date + "0" + DateTime.Now.Month.ToString();
                    }
                    else
                    {
                        date = date + DateTime.Now.Month.ToString();
                    }
                    if (DateTime.Now.Day < 10)
                    {
                        date = date + "0" + DateTime.Now.Day.ToString();
                    }
                    else
                    {
                        date = date + DateTime.Now.Day.ToString();
                    }
                    // Header record type 01, always numbered 000001, carries the factor reference,
                    // customer number, currency and creation date; the runs of spaces and zeros
                    // keep later fields at fixed positions.
                    ligne = "01" + "000001" + ref_factor + "FA" + num_cli + "EUR" + date + "                      D" + "                                                                             " + "000000000000000000000000000000";
                    sw.WriteLine(ligne);
                    int num_ligne = 1;
                    decimal somme = 0;
                    foreach ( DataRow dr in dt.Rows)
                    {
                        num_ligne++;
                        string ref_client = dr["ec_ref"].ToString();
                        // Left-pads with zeros to 7 characters: "12345" becomes "0012345", and
                        // "123" becomes "0000123".
                        while (ref_client.Length < 7)
                        {
                            ref_client = "0" + ref_client;
                        }

                        // Amounts are converted to cents, so 125.50 becomes 12550, and the running
                        // total is kept in the same unit.
                        decimal montant = Convert.ToDecimal(dr["ec_montant"]) * 100;
                        somme = somme + (montant);
                        string montantT = montant.ToString("0");
                        // Left-pads the cent amount to 15 digits: 12550 becomes 000000000012550.
                        while (montantT.Length <15 )
                        {
                            montantT = "0" + montantT;
                        }
                        string num_ligne_str = num_ligne.ToString();
                        while (num_ligne_str.Length < 6)
                        {
                            num_ligne_str = "0" + num_ligne_str;
                        }
                        // The customer id is trimmed, then left-padded to 10 digits.
                        string num_deb_c = dr["cc_id"].ToString().Trim();
                        while (num_deb_c.Length < 10)
                        {
                            num_deb_c = "0" + num_deb_c;
                        }
                        // The invoice date field is the selected date as yyyyMMdd, the same on
                        // every line.
                        string date_emi_fac = ultraDateTimeEditor1.DateTime.Date.Year.ToString();
                        if (ultraDateTimeEditor1.DateTime.Date.Month < 10)
                        {
                            date_emi_fac = date_emi_fac + "0" + ultraDateTimeEditor1.DateTime.Date.Month.ToString();
                        }
                        else
                        {
                            date_emi_fac = date_emi_fac  + ultraDateTimeEditor1.DateTime.Date.Month.ToString();
                        }
                        if (ultraDateTimeEditor1.DateTime.Date.Day < 10)
                        {
                            date_emi_fac = date_emi_fac + "0" + ultraDateTimeEditor1.DateTime.Date.Day.ToString();
                        }
                        else
                        {
                            date_emi_fac = date_emi_fac + ultraDateTimeEditor1.DateTime.Date.Day.ToString();
                        }
                      
                        // The due date is one month after the selected date, minus one day: the
                        // 15th gives the 14th of the next month. AddMonths clamps to month end, so
                        // the 31st of January gives the 28th or 29th of February, and the result
                        // is the 27th or 28th.
                        DateTime date_ech = ultraDateTimeEditor1.DateTime.Date.AddMonths(1).AddDays(-1);
                        string date_ech_str = date_ech.Year.ToString();
                        if (date_ech.Month < 10)
                        {
                            date_ech_str = date_ech_str + "0" + date_ech.Month.ToString();
                        }
                        else
                        {
                            date_ech_str = date_ech_str + date_ech.Month.ToString();
                        }
                        if (date_ech.Day < 10)
                        {
                            date_ech_str = date_ech_str + "0" + date_ech.Day.ToString();
                        }
                        else
                        {
                            date_ech_str = date_ech_str + date_ech.Day.ToString();
                        }
                        // Detail record type 04: line number, factor reference, customer number,
                        // currency, padded entry reference and customer id, invoice and due dates,
                        // a fixed payment label, then the cached bank fields, with the 15-digit
                        // amount last.
                        ligne = "04" + num_ligne_str + ref_factor + "FA" + num_cli + "EUR0" + ref_client + "" + num_deb_c + "     " + date_emi_fac + date_ech_str + "CHQ          " + _IBAN + _code_banque + _guichet + _compte + _cle + "                             000000000000000" + montantT;
                        sw.WriteLine(ligne);
                    }
                    // The count leaves out the header, so with 3 entries num_ligne is 4 and the
                    // count written is 3.
                    string nbr_lignes = (num_ligne - 1).ToString();
                    while (nbr_lignes.Length < 15)
                    {
                        nbr_lignes = "0" + nbr_lignes;
                    }
                    // The trailer takes the next line number after the last detail line, 5 in that
                    // example.
                    num_ligne++;
                    string num_ligne_str1 = num_ligne.ToString();
                    while (num_ligne_str1.Length < 6)
                    {
                        num_ligne_str1 = "0" + num_ligne_str1;
                    }
                    // The total is the sum of the unrounded cent values, so it is rounded once
                    // here rather than line by line, then padded to 15 digits.
                    string somme_s = somme.ToString("0");
                    while (somme_s.Length < 15)
                    {
                        somme_s = "0" + somme_s;
                    }
                    // Trailer record type 09 ends the file, with the detail count and the cent
                    // total as its last two 15-digit fields.
                    ligne = "09" + num_ligne_str1 + ref_factor + "FA" + num_cli + "EUR                                                                                                            " + nbr_lignes + somme_s;
                    sw.WriteLine(ligne);
                    // The form is disposed only after the whole file is written; the stream itself
                    // is closed in finally.
                    sw.Flush();
                    Dispose();
                }
       
    }

               

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                // sw stays null when no file was created, as with an empty result or a cancelled
                // dialog.
                if (sw!=null)
                {
                    sw.Close();
                }
                bd.Cmd.Connection.Close();
            }
        }
        private void ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return only moves focus to the validate button; it does not create the file
                // itself.
                if (e.KeyCode == Keys.Return)
                {
                    valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click builds the file again from the date currently in the editor.
            Creer_fichier();
        }
    }
}

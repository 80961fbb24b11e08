/*
 * Records one cheque payment as two balancing accounting entries and can print it on a cheque
 * printer. A bank is chosen when the form is built, either through a bank-picker dialog or by a
 * bank id passed in. That sets journal and compte_banque. Pressing Return moves the user through
 * the date, amount, label, invoice and cheque-number fields, and Choix_tiers fills compte_tiers.
 * Valider runs the date, amount and account checks, then Enregistrer writes the bank line and the
 * account line in one transaction. The saved values are copied into public fields for the caller.
 * ImprimEpson prints the cheque either through the serial port in Class_parametres.port_cheq or as
 * a raw string sent to a named printer, with Convertir supplying the amount in French words.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System.IO;
using System.IO.Ports;
using BraleZo.Printings;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_saisie_cheque : Form
    {
        /// <summary>
        /// compte_banque is the ledger account of the chosen bank and gets the bank line.
        /// compte_tiers is the counterpart account and gets the second line; it must be above zero
        /// before Tiers_valide lets a save go ahead.
        /// </summary>
        int compte_banque, compte_tiers;
        /// <summary>
        /// Next cheque number to suggest. Enregistrer sets it to the saved cheque number plus one,
        /// and Raz puts it back into the cheque field when it is above zero.
        /// </summary>
        int num_cheq;
        
        /// <summary>
        /// One account-picker dialog, created with the form and reused by every Choix_tiers call,
        /// so its state is reset before each showing.
        /// </summary>
        Form_plan_comptable tiers = new Form_plan_comptable(false, 4);

        /// <summary>
        /// Set only by the (banque, banque_lib, date) constructor. When true, the bank line is
        /// saved with lettrage "P" and date_pointage as its lettrage date, and Return on the amount
        /// field always opens the account picker.
        /// </summary>
        bool pointer;
        DateTime date_pointage;

        /// <summary>
        /// When true, Choix_tiers puts in a fixed account and label instead of opening the picker,
        /// and Valider closes the form after a save instead of resetting it.
        /// </summary>
        private bool _tva;


        /// <summary>
        /// Journal code of the chosen bank, used in the duplicate checks and saved on both entry
        /// lines.
        /// </summary>
        private string journal = "";
        /// <summary>
        /// True only for the parameterless constructor. It keeps the form open after each save for
        /// the next cheque, and on the amount field it makes Return open the account picker.
        /// </summary>
        private bool select = true;

        /// <summary>
        /// Invoice number given by the six-argument constructor. A value above zero, together with
        /// Class_parametres._lettrage_auto_cheque, switches on automatic lettrage in Enregistrer.
        /// </summary>
        private int numFac;

        /// <summary>
        /// Lower-case text searched for inside each installed printer name, after that name is
        /// lowered, to find the cheque printer.
        /// </summary>
        private string tmh6000 = "epson tm-h6000iv";
        /// <summary>
        /// CR+LF and LF separators. Only lf is used, in the raw string built by ImprimEpson.
        /// </summary>
        public string ligne = '\r'.ToString() + '\n'.ToString();
        public string lf = '\n'.ToString();
        /// <summary>
        /// Static control sequences that start with the escape character. The non-serial branch of
        /// ImprimEpson joins them in a fixed order around the cheque text, so changing one changes
        /// the raw bytes that printer receives.
        /// </summary>
        public static string reset = '\x1b' + "@";
        public static string slip = '\x1b' + "c0" + '\x04';
        public static string release = '\x1b' + "c0" + '\x02';
        public static string noir = '\x1b' + "r" + '\x00';
        public static string dbhl = '\x1b' + "!" + '\x31';
        public static string dbh = '\x1b' + "!" + '\x10';
        public static string dbl = '\x1b' + "!" + '\x21';
        public static string mode_simple = '\x1b' + "!" + '\x02';
        public static string rouge = '\x1b' + "r" + '\x01';
        public static string cut = "\n\n\n\n\n\n" + '\x1b' + "i";
        public static string esc = '\x1b'.ToString();
        public static string page_mode = '\x1b' + "L";
        public static string top_to_bottom = '\x1b' + "T" + '\x03';
        public static string print_area = '\x1b' + "W";
        public static string origineX = '\x00'.ToString() + '\x00';
        public static string origineY = '\x00'.ToString() + '\x00';
        public static string dx = '\xfa'.ToString() + '\x02';
        public static string dy = '\xaa'.ToString() + '\x03';
        public static string ff = '\x0c'.ToString();
        public static string defaultlspace = '\x1b' + "2";
        public static string lspace = '\x1b' + "3";
        public static string mode_normal = '\x1b' + "S";

      
        /// <summary>
        /// Both fields hold the same value, so the comparisons with BR in ImprimEpson pick the
        /// layout with 53-column amount lines.
        /// </summary>
        private string banq = "BR";
        private string BR = "BR";
        /// <summary>
        /// Column widths for the two lines of the amount in words. ImprimEpson overwrites them
        /// before each use: 32/34 on the serial path and 53/53 on the printer path.
        /// </summary>
        int longMax1 = 53;
        int longMax2 = 53;

        /// <summary>
        /// Filled by Enregistrer just before the insert, so a caller that gets DialogResult.OK can
        /// read the date, the signed amount, the built label, the cheque reference and the journal
        /// that were saved.
        /// </summary>
        public DateTime date;
        public decimal montant;
        public string lib;
        public string refer;
        public string jo;

        /// <summary>
        /// Entry point for entering a run of cheques. The date starts at today, and because select
        /// stays true the form resets after each save instead of closing.
        /// </summary>
        public Form_saisie_cheque()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            date_ultraMaskedEdit1.Value = DateTime.Today;
            Choix_banque();
        }

        /// <summary>
        /// Form for paying the tax account. _tva makes Choix_tiers fill the account and label
        /// without asking, and Valider closes the form after one save.
        /// </summary>
        public Form_saisie_cheque(bool tva)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _tva = tva;
            Choix_banque();
        }

        /// <summary>
        /// Prefills the label, the counterpart account and the amount, formatted with two decimals.
        /// Because select is false, Return on the amount skips the account picker and goes to the
        /// cheque number, and the form closes after saving.
        /// </summary>
        public Form_saisie_cheque(int tiers, string lib, decimal montant)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = false;
            lib_ultraTextEditor.Text = lib;
            compte_tiers = tiers;
            montant_ultraMaskedEdit1.Text = montant.ToString("0.00");
            
            Choix_banque();
        }

        /// <summary>
        /// Same as the three-argument form, but also presets the date and the trimmed invoice
        /// reference that Enregistrer adds to the label.
        /// </summary>
        public Form_saisie_cheque(int tiers, string lib, decimal montant, DateTime date, string ref_fac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = false;
            date_ultraMaskedEdit1.Value = date;
            lib_ultraTextEditor.Text = lib;
            compte_tiers = tiers;
            fac_ultraTextEditor1.Text = ref_fac.Trim();
            montant_ultraMaskedEdit1.Text = montant.ToString("0.00");
            Choix_banque();
        }

        /// <summary>
        /// Also stores numFac, which lets Enregistrer letter the new account line against existing
        /// lines whose ec_ref equals that number.
        /// </summary>
        public Form_saisie_cheque(int tiers, string lib, decimal montant, DateTime date, string ref_fac, int numFac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = false;
            this.numFac = numFac;
            date_ultraMaskedEdit1.Value = date;
            lib_ultraTextEditor.Text = lib;
            compte_tiers = tiers;
            fac_ultraTextEditor1.Text = ref_fac.Trim();
            montant_ultraMaskedEdit1.Text = montant.ToString("0.00");
            Choix_banque();
        }

        /// <summary>
        /// Skips the bank-picker dialog. It fills the BANQUE_societe table, then reads journal and
        /// compte_banque from the row whose bs_id equals banque.
        /// </summary>
        public Form_saisie_cheque(int tiers, string lib, decimal montant, int banque, string banque_lib, DateTime date, string ref_fac)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = false;
            lib_ultraTextEditor.Text = lib;
            compte_tiers = tiers;
            date_ultraMaskedEdit1.Value = date;
            montant_ultraMaskedEdit1.Text = montant.ToString("0.00");
            fac_ultraTextEditor1.Text = ref_fac.Trim();

            Class_var.data.banquE_societeTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.BANQUE_societe);

            // Select returns the matching rows and [0] takes the first one. bs_journal becomes the
            // journal and bs_poste becomes the bank account number.
            journal = Class_var.data.compta_paye_DataSet1.BANQUE_societe.Select("bs_id=" + banque.ToString())[0]["bs_journal"].ToString();
            compte_banque = Convert.ToInt32(Class_var.data.compta_paye_DataSet1.BANQUE_societe.Select("bs_id=" + banque.ToString())[0]["bs_poste"]);

            titre_ultraLabel1.Text = "CHEQUE " + banque_lib;

            this.ActiveControl = date_ultraMaskedEdit1;
        }

        /// <summary>
        /// Entry used with a given bank and date. pointer is set so the bank line is saved as
        /// pointed on that date. compte_tiers stays 0, so the account picker has to be used before
        /// the save can pass Tiers_valide.
        /// </summary>
        public Form_saisie_cheque(int banque, string banque_lib, DateTime date)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            select = false;
            pointer = true;
            date_pointage = date;
            lib_ultraTextEditor.Text = banque_lib;
            date_ultraMaskedEdit1.Value = date;

            Class_var.data.banquE_societeTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.BANQUE_societe);

            journal = Class_var.data.compta_paye_DataSet1.BANQUE_societe.Select("bs_id=" + banque.ToString())[0]["bs_journal"].ToString();
            compte_banque = Convert.ToInt32(Class_var.data.compta_paye_DataSet1.BANQUE_societe.Select("bs_id=" + banque.ToString())[0]["bs_poste"]);

            titre_ultraLabel1.Text = "CHEQUE " + banque_lib;

            this.ActiveControl = date_ultraMaskedEdit1;
        }

        /// <summary>
        /// Clears the form for the next cheque after a save in batch mode. The cheque field gets
        /// the suggested next number, and compte_tiers goes back to 0 so a new account has to be
        /// chosen.
        /// </summary>
        private void Raz()
        {
            try
            {
                montant_ultraMaskedEdit1.Text = "";
                lib_ultraTextEditor.Text = "";
                fac_ultraTextEditor1.Text = "";
                date_ultraMaskedEdit1.Focus();
                if (num_cheq > 0)
                {
                    cheq_ultraTextEditor1.Text = num_cheq.ToString();
                }
                else
                {
                    cheq_ultraTextEditor1.Text = "";
                }
                compte_tiers = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the hidden print button if a cheque serial port is set up, or if any installed
        /// printer name contains tmh6000. Runs from the Load handler.
        /// </summary>
        private void VerifImpression()
        {
            try
            {
                if (Class_parametres.port_cheq != null)
                {
                    imprultraButton1.Visible = true;
                }
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    if (printer.ToLower().Contains(tmh6000))
                    {
                        imprultraButton1.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the bank picker modally. On OK it copies the picked journal, account and name into
        /// the form. On any other result it disposes of this form while it is still being built.
        /// </summary>
        private void Choix_banque()
        {
            try
            {
                Form_grille_banque form_banque = new Form_grille_banque(true);
                DialogResult dr = form_banque.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    journal = form_banque.journal;
                    compte_banque = form_banque.poste;

                    titre_ultraLabel1.Text = "CHEQUE " + form_banque.nom_banque;

                    this.ActiveControl = date_ultraMaskedEdit1;
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets the counterpart account. In tax mode it uses a fixed account and label. Otherwise
        /// it opens the shared account picker and, on OK, copies pc_poste into compte_tiers and
        /// pc_intit into the label. Cancelling leaves both unchanged.
        /// </summary>
        private void Choix_tiers()
        {
            if (_tva == true)
            {
                compte_tiers = 44551000;
                lib_ultraTextEditor.Text = "REGLT TVA ";
                lib_ultraTextEditor.Focus();
                lib_ultraTextEditor.SelectedText = lib_ultraTextEditor.Text;
            }
            else
            {
                try
                {
                    // The dialog is reused, so its search text and state are cleared and its
                    // filter is set again before each showing.
                    tiers.rech_ultraTextEditor1.Text =       "";
                    tiers.Raz(false);
                    tiers.rech_ultraTextEditor1.Focus();
                    tiers.poste_filtre = 4;
                    if (tiers.ShowDialog() == DialogResult.OK)
                    {
                        compte_tiers = tiers.pc_poste;
                        lib_ultraTextEditor.Text = tiers.pc_intit;

                        lib_ultraTextEditor.Focus();
                        lib_ultraTextEditor.SelectedText = lib_ultraTextEditor.Text;
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Closes the form by disposing of it. It sets no DialogResult, so a caller waiting on
        /// ShowDialog sees the default result.
        /// </summary>
        private void Annuler()
        {
            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs the date, amount and account checks in order, stopping at the first failure, and
        /// then Enregistrer. Only a successful save sets DialogResult.OK.
        /// </summary>
        private void Valider()
        {
            try
            {
                if (Date_valide())
                {
                    if (Montant_valide())
                    {
                        if (Tiers_valide())
                        {
                            if (Enregistrer() == true)
                            {
                                // In batch mode without the tax flag the form stays open and is
                                // cleared. Every other mode disposes of the form once the result
                                // is set.
                                if (select == true && _tva == false)
                                {
                                    DialogResult = DialogResult.OK;
                                    Raz();
                                }
                                else
                                {
                                    DialogResult = DialogResult.OK;
                                    Dispose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the cheque as two entry lines in ecriture_comptable, inside one transaction:
        /// first the bank line, then the account line with the opposite debit/credit sense and the
        /// same absolute amount. It returns false after a warning the user does not confirm, after
        /// an exact duplicate, or after an exception, which is logged and rolled back. The next
        /// suggested cheque number is updated only after a commit.
        /// </summary>
        private bool Enregistrer()
        {

            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                 if (date_ultraMaskedEdit1.Value == null)
                {
                    MessageBox.Show("vous devez saisir une date ! ");
                    date_ultraMaskedEdit1.Focus();
                    return false;
                }

                // Dates on or before the company lock date are refused, whatever the Validating
                // handler already did.
                if (Convert.ToDateTime(date_ultraMaskedEdit1.Value) <= Class_societe._verrou)
                {
                    MessageBox.Show("vous ne pouvez pas saisir de chèque à une date antérieure au verrouilage (" + Class_societe._verrou.ToShortDateString() + ") ! ");
                    date_ultraMaskedEdit1.Focus();
                    return false;
                }
                if (lib_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("vous devez saisir un libellé ! ");
                    lib_ultraTextEditor.Focus();
                    return false;
                }
                if (montant_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("vous devez saisir un montant ! ");
                    montant_ultraMaskedEdit1.Focus();
                    return false;
                }

                // An empty cheque number is allowed, but only after the user confirms it.
                if (cheq_ultraTextEditor1.Text.Trim() == "")
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir de numéro de chèque ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        cheq_ultraTextEditor1.Focus();
                        return false;
                    }
                }

                //teste si l'écriture n'existe pas déjà,on fait un avertissement

                cBD.AjouterParam("@ec_date_ecr", Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date);
                // Soft duplicate warning: lines on the bank account with the same date, journal
                // and amount are read outside the transaction. Their labels and references are
                // listed, and the user can go on or stop.
                cBD.AjouterParam("@ec_journal", journal);

                Decimal m_mt = Convert.ToDecimal(montant_ultraMaskedEdit1.Value);

                cBD.AjouterParam("ec_mt", m_mt);
                cBD.AjouterParam("@ec_poste", compte_banque);
                cBD.Cmd.CommandText = "select * from ecriture_comptable where" +
                                        "  ec_poste=@ec_poste and ec_date_ecr= @ec_date_ecr and " +
                                        " ec_journal=@ec_journal and ec_montant=@ec_mt ";

                DataTable da_Exec_cmd = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(da_Exec_cmd);

                string libEcr = "";
                if (da_Exec_cmd.Rows.Count > 0)
                {
                    foreach (DataRow row in da_Exec_cmd.Rows)
                    {
                        libEcr = libEcr + " - " + row["ec_libelle"].ToString() + " ref=" + row["ec_ref"].ToString() + "\n";
                    }
                    if (MessageBox.Show("Des écritures du même montants  et même date ont déjà été saisies ! \n" + libEcr + " \nÊtes vous sûr(e) de vouloir saisir celle ci ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }


                

                // From here on every command runs on one open connection under cBD.Trans, so both
                // inserts and the optional lettrage update are committed or rolled back together.
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(cBD, Class_user._id);
                cBD.Cmd.CommandText = "insert into ecriture_comptable "
                + " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, "
                + "  ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, "
                + " ec_exo_cpt,ec_ag) "

                + " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, "
                + "@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, "
                + "NULL,@ec_ag) ";

                // ec_ag gets the number returned by Class_var.Calculer_num_ecriture for this
                // command, so both lines written by this command carry the same value.
                if (cBD.Cmd.Parameters.Contains("@ec_ag"))
                {
                    cBD.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(cBD);
                }
                else
                {
                    cBD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cBD));
                }

                string libelle = lib_ultraTextEditor.Text.Trim();
                // When an invoice reference is given, the label is set to a fixed width before "
                // Fa " and the reference. For example, "LOYER" with reference "12" is padded to 22
                // characters and becomes 28 characters long. A label of 22 characters or more is
                // cut to its first 21.
                if (fac_ultraTextEditor1.Text.Trim() != "")
                {
                    int longLib = 22;
                    if (libelle.Length >= longLib)
                    {
                        libelle = libelle.Substring(0, longLib - 1) + " Fa " + fac_ultraTextEditor1.Text.Trim();
                    }
                    else
                    {
                        while (libelle.Length < longLib)
                        {
                            libelle = libelle + " ";
                        }
                        libelle = libelle + " Fa " + fac_ultraTextEditor1.Text.Trim();
                    }
                }


                // The public result fields are set before the insert runs, so they also hold
                // values from an attempt that is later rolled back.
                date = Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date;
                montant = m_mt;
                lib = libelle;
                refer = cheq_ultraTextEditor1.Text.Trim();
                jo = journal;

                cBD.AjouterParam("@ec_libelle", libelle);
                cBD.AjouterParam("@ec_ref", cheq_ultraTextEditor1.Text.Trim());
                cBD.AjouterParam("@ec_util", Class_user._id);
                cBD.AjouterParam("@ec_date_util", DateTime.Now);
                cBD.AjouterParam("@ec_date_let", System.DBNull.Value);
                cBD.AjouterParam("@ec_lettrage", System.DBNull.Value);

                string aplettrer = "";

                // Only the bank line is marked as pointed. These values are cleared again before
                // the account line is written.
                if (pointer)
                {
                    cBD.Cmd.Parameters["@ec_lettrage"].Value = "P";
                    cBD.Cmd.Parameters["@ec_date_let"].Value = date_pointage.Date;
                }

                // The sign sets the sense and the stored amount is always positive. For example,
                // 150 gives a credit of 150 on the bank line, and -150 gives a debit of 150. The
                // account line then takes the opposite sense.
                if (m_mt > 0)
                {
                    cBD.AjouterParam("@ec_deb_cred", "C");
                    cBD.AjouterParam("@ec_montant", m_mt);
                }
                else
                {
                    cBD.AjouterParam("@ec_deb_cred", "D");
                    cBD.AjouterParam("@ec_montant", -m_mt);
                }

                // The insert text is saved so the command can be used for an exact-duplicate count
                // inside the transaction and then put back.
                string cmdtext = cBD.Cmd.CommandText;
                cBD.Cmd.CommandText = "select count(1) from ecriture_comptable where ec_exo_cpt is null and ec_poste=@ec_poste and ec_deb_cred=@ec_deb_cred and ec_montant=@ec_montant  and ec_libelle=@ec_libelle and ec_date_ecr=@ec_date_ecr and ec_journal=@ec_journal and ec_ref=@ec_ref";
                // Counts lines with no ec_exo_cpt that match the bank account, sense, amount,
                // label, date, journal and reference. Any match cancels the save with a rollback.
                int nb = Convert.ToInt32(cBD.Cmd.ExecuteScalar());
                if (nb > 0)
                {
                    MessageBox.Show("Une écriture identique existe déjà ! Vous ne pouvez pas enregistrer 2 fois la même écriture ! \nIl faut changer le libellé ou la référence");
                    cBD.Trans.Rollback();
                    cBD.Cmd.Connection.Close();
                    cBD.Cmd.Connection.Close();
                    return false;
                }
                cBD.Cmd.CommandText = cmdtext;

                // First insert: the bank line.
                cBD.Cmd.ExecuteNonQuery();


                // The parameters are reused for the second line. Lettrage is cleared, the sense is
                // flipped and the account changes, while the amount, label, date, reference and
                // ec_ag stay the same.
                cBD.Cmd.Parameters["@ec_lettrage"].Value = System.DBNull.Value;
                cBD.Cmd.Parameters["@ec_date_let"].Value = System.DBNull.Value;

                if (m_mt > 0)
                {
                    cBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                }
                else
                {
                    cBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                }

                cBD.Cmd.Parameters["@ec_poste"].Value = compte_tiers;


                // With an invoice number and automatic lettrage turned on, the account line is
                // saved already lettered "AA" with the current time.
                if (numFac > 0 && Class_parametres._lettrage_auto_cheque)
                {
                    aplettrer = "AA";
                    cBD.Cmd.Parameters["@ec_lettrage"].Value = aplettrer;
                    cBD.Cmd.Parameters["@ec_date_let"].Value = DateTime.Now;
                }
                // Second insert: the account line.
                cBD.Cmd.ExecuteNonQuery();

                // Gives the same lettrage code and time to every existing line on the counterpart
                // account that has this amount and whose ec_ref equals the invoice number.
                if (numFac > 0 && Class_parametres._lettrage_auto_cheque)
                {
                    cBD.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=@ec_lettrage,ec_date_let=@ec_date_let " +
                                    " where ec_poste=@ec_poste and ec_montant=@ec_montant and ec_ref=@refFac";
                    cBD.AjouterParam("@refFac", numFac.ToString());
                    cBD.Cmd.ExecuteNonQuery();
                }

                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();

                
               

                // Suggests the next cheque as the saved number plus one. For example, "1250" leads
                // to 1251. A non-numeric reference leaves num_cheq unchanged, because the error is
                // ignored.
                try
                {
                    if (cheq_ultraTextEditor1.Text.Trim() != "")
                    {
                        num_cheq = Convert.ToInt32(cheq_ultraTextEditor1.Text);
                        num_cheq = num_cheq + 1;
                    }
                }
                catch (Exception)
                {
                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                return false;
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// A date later than today needs confirmation. Answering No puts focus back on the date and
        /// fails the check.
        /// </summary>
        private bool Date_valide()
        {
            try
            {

                if (Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date > DateTime.Today)
                {
                    if (MessageBox.Show("Date du chèque supérieure à la date du jour ?", "VERIFICATION DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        date_ultraMaskedEdit1.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                date_ultraMaskedEdit1.Focus();
                return false;
            }
        }

        /// <summary>
        /// Normalises the amount by swapping '.' for ',' before converting with the current
        /// culture, then writes the decimal back into the editor. A failed conversion is logged and
        /// fails the check.
        /// </summary>
        private bool Montant_valide()
        {
            try
            {
                montant_ultraMaskedEdit1.Value = Convert.ToDecimal(montant_ultraMaskedEdit1.Value.ToString().Replace(".", ","));
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                montant_ultraMaskedEdit1.Focus();
                return false;
            }
        }

        /// <summary>
        /// Only a counterpart account number above zero passes. Focus then goes to the amount
        /// field, where Return can open the picker.
        /// </summary>
        private bool Tiers_valide()
        {
            try
            {
                if (compte_tiers > 0)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un compte de tiers !");
                    montant_ultraMaskedEdit1.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                montant_ultraMaskedEdit1.Focus();
                return false;
            }
        }

        /// <summary>
        /// Prints the cheque. If a serial cheque port is set up, a byte buffer is built and written
        /// to it. Otherwise a control string is built and sent to the installed printer whose name
        /// matches tmh6000. In both paths the amount is printed in words and in figures, with the
        /// label, the value of Class_societe._bdis and the date. The serial port is closed in the
        /// finally block.
        /// </summary>
        private void ImprimEpson()
        {
            try
            {
                if (Class_parametres.port_cheq != null)
                {
                    // retour holds 42 spaces, written before the date. tiret is padding placed
                    // between the label and the bank name.
                    string retour = new string(' ', 42);
                    string tiret = " ";
                    string libelle = lib_ultraTextEditor.Text.Trim();
                    string banque = Class_societe._bdis.ToUpper().Trim();
                    banque = banque.Replace("CEDEX", "");

                    // The bank text is upper-cased, stripped of "CEDEX" and cut to 15 characters.
                    // It is shortened again to 11 further down.
                    if (banque.Length > 15)
                    {
                        banque = banque.Substring(0, 15);
                    }

                    // Pads tiret so tiret plus the label reaches 40 characters. tiret keeps at
                    // least one space when the label is already 40 or longer.
                    while (tiret.Length + libelle.Length < 40)
                    {
                        tiret = tiret + " ";
                    }

                    string texte = "";

                    // The port is opened only when needed. The finally block closes it after each
                    // print.
                    if (!Class_parametres.port_cheq.IsOpen)
                        Class_parametres.port_cheq.Open();

                    // The buffer uses ASCII encoding, so the char arrays below are written one
                    // byte per character and then sent to the port in a single Write.
                    MemoryStream mStream = new MemoryStream();
                    BinaryWriter bw = new BinaryWriter(mStream, System.Text.Encoding.ASCII);
                    char[] newline = { '\x0d', '\x0a' };
                    char[] space = { '\x1B', 'r', '\x00' };
                    bw.Write(space, 0, 3);
                    char[] PM = { '\x1B', 'L' };
                    char[] TTB = { '\x1B', 'T', '\x03' };
                    bw.Write(PM, 0, PM.Length);
                    bw.Write(TTB, 0, TTB.Length);
                    char[] PA = { '\x1B', 'W' };
                    char[] origX = { '\x00', '\x00' };
                    char[] origY = { '\x00', '\x00' };
                    byte[] dx = { 0xC8, 0x01 };
                    byte[] dy = { 0xAA, 0x01 };
                    bw.Write(PA, 0, PA.Length);
                    bw.Write(origX, 0, origX.Length);
                    bw.Write(origY, 0, origY.Length);
                    bw.Write(dx, 0, dx.Length);
                    bw.Write(dy, 0, dy.Length);
                    char[] ls = { '\x1B', '2' };
                    bw.Write(ls, 0, ls.Length);
                    char[] ls2 = { '\x1B', '3', '\x18' };
                    bw.Write(ls2, 0, ls2.Length);
                    bw.Write(newline, 0, newline.Length);
                    bw.Write(newline, 0, newline.Length);
                    char[] ls3 = { '\x1B', '3', '\x14' };
                    bw.Write(ls3, 0, ls3.Length);
                    bw.Write(newline, 0, newline.Length);

                    char[] ls4 = { '\x1B', '3', '\x11' };
                    bw.Write(ls4, 0, ls4.Length);





                    //on écrit le montant en lettre
                    string lettre = Convertir(Convert.ToDouble(montant_ultraMaskedEdit1.Text));
                    longMax1 = 32;
                    longMax2 = 34;

                   


                    string chainea = lettre;
                    string chaineb = "";
                    char[] charSeparators = new char[] { ' ', '-' };
                    // Splits the amount in words at the last space or hyphen that comes before
                    // column longMax1. For example, "mille deux cent trente quatre euros et
                    // cinquante centimes" (1234.5) breaks at index 29. That gives " MILLE DEUX
                    // CENT TRENTE QUATRE" and " EUROS ET CINQUANTE CENTIMES". Short text stays
                    // whole on the first line.
                    if (lettre.Length > longMax1)
                    {
                        int index = 0;
                        while (index < longMax1)
                        {
                            if (lettre.IndexOfAny(charSeparators, index + 1) < 0 || lettre.IndexOfAny(charSeparators, index + 1) > longMax1 - 1)
                            {
                                break;
                            }
                            index = lettre.IndexOfAny(charSeparators, index + 1);
                        }
                        chainea = " " + lettre.Substring(0, index).ToUpper();
                        chaineb = lettre.Substring(index, lettre.Length - index).ToUpper();
                    }

                    // Pads the first line to 32 and the second to 34 with spaces, so each printed
                    // line starts from a fixed width.
                    while (chainea.Length < longMax1)
                    {
                        chainea = chainea + " ";
                    }
                    while (chaineb.Length < longMax2)
                    {
                        chaineb = chaineb + " ";
                    }
                    texte = chainea;
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    bw.Write(newline, 0, newline.Length);

                    // The second line is longer than 34 only when the split left more than that.
                    // In that case "CENTIMES" is shortened to "CTS".
                    if (chaineb.Length > longMax2)
                    {
                        chaineb = chaineb.Replace("CENTIMES", "CTS");
                    }


                    texte = chaineb;
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    //on écrit le montant en chiffre    
                    if (chaineb.Length > longMax2)
                    {
                        // dec is taken from the second line after that shortening. Removing dec
                        // leading characters from the figures text lets both pieces fit on the
                        // same row. For example, a 35-character line removes one of the eight
                        // leading spaces.
                        int dec = chaineb.Length - longMax2;
                        texte = "        *" + Convert.ToDecimal(montant_ultraMaskedEdit1.Text.Trim()).ToString("0.00") + "EUR";

                        texte = texte.Substring(dec);
                    }
                    else
                    {
                        texte = "        *" + Convert.ToDecimal(montant_ultraMaskedEdit1.Text.Trim()).ToString("0.00") + "EUR";
                    }
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    bw.Write(ls3, 0, ls3.Length);
                    bw.Write(newline, 0, newline.Length);
                    //on écrit le libellé
                    texte = "*" + lib_ultraTextEditor.Text.Trim() + "*";
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    texte = tiret;
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    // Bank texts longer than 11 characters get "SAINT" shortened to "ST" first and
                    // are cut to 11 only if still too long.
                    if (banque.Trim().Length > 11)
                    {
                        banque = banque.Replace("SAINT", "ST");
                        if (banque.Trim().Length > 11)
                        {
                            banque = banque.Substring(0, 11);
                        }
                    }

                    texte = banque;
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    bw.Write(newline, 0, newline.Length);
                    // The date is printed after 42 spaces, in the short date format of the current
                    // culture.
                    texte = retour;
                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);
                    texte = Convert.ToDateTime(date_ultraMaskedEdit1.Value).ToShortDateString();

                    bw.Write(texte.ToCharArray(), 0, texte.ToCharArray().Length);

                    bw.Write(newline, 0, newline.Length);

                    char[] coupure = { '\x0C' };
                    bw.Write(coupure, 0, coupure.Length);

                    Class_parametres.port_cheq.Write(mStream.ToArray(), 0, (int)mStream.Length);
                }
                else
                {
                    string printer = "";
                    string str = "";

                    // Layout for the printer path. The amount in words is split before column 52
                    // and the lines are padded with '*' to 53. The label, the amount and the bank
                    // text are placed using fixed-width space blocks.
                    if (banq == BR)
                    {
                        string lettre = Convertir(Convert.ToDouble(montant_ultraMaskedEdit1.Text));
                        string chainea = lettre;
                        string chaineb = "";
                        char[] charSeparators = new char[] { ' ', '-' };
                        if (banq == BR)
                        {
                            longMax1 = 53;
                            longMax2 = 53;
                        }
                        if (lettre.Length > longMax1)
                        {
                            int index = 0;
                            while (index < longMax1)
                            {
                                if (lettre.IndexOfAny(charSeparators, index + 1) < 0 || lettre.IndexOfAny(charSeparators, index + 1) > longMax1 - 2)
                                {
                                    break;
                                }
                                index = lettre.IndexOfAny(charSeparators, index + 1);
                            }
                            // The first line gets a "**" prefix and the rest starts at the
                            // separator. The '*' padding below fills both lines to 53.
                            chainea = "**" + lettre.Substring(0, index);
                            chaineb = lettre.Substring(index, lettre.Length - index);
                        }

                        while (chainea.Length < longMax1)
                        {
                            chainea = chainea + "*";
                        }
                        while (chaineb.Length < longMax2)
                        {
                            chaineb = chaineb + "*";
                        }
                        // rien1 puts the label, wrapped in "**", in a 61-column block before the
                        // amount. rien2 and rien3 are 62-space blocks placed before the bank text
                        // and the date.
                        int length1 = 61;
                        int length2 = 62;
                        int length3 = 62;
                        string rien1 = "      **" + lib_ultraTextEditor.Text.Trim() + "**";
                        while (rien1.Length < length1)
                        {
                            rien1 = rien1 + " ";
                        }
                        string rien2 = " ";
                        while (rien2.Length < length2)
                        {
                            rien2 = rien2 + " ";
                        }
                        string rien3 = " ";
                        while (rien3.Length < length3)
                        {
                            rien3 = rien3 + " ";
                        }


                        // The order of the joined control strings around the text decides how that
                        // printer reads the string. The amount is written between asterisks and
                        // the date is taken from the editor's display text.
                        str = reset + slip + '\x1b'.ToString() + "c1" + '\x04' + page_mode + top_to_bottom + print_area +
                                origineX + origineY + dx + dy + lspace + '&'.ToString() + lf + lf + chainea.Trim() + lf + chaineb.Trim() + lf +
                        rien1 + dbh + "*" + Convert.ToDecimal(montant_ultraMaskedEdit1.Text.Trim()).ToString("0.00") + "*" + mode_simple +
                                   defaultlspace + lf + lf + rien2 + Class_societe._bdis.Trim() + lspace + '&'.ToString() + lf + rien3 +
                        date_ultraMaskedEdit1.Text.Trim() + defaultlspace + ff + release + mode_normal;
                    }

                    // The loop keeps the last installed printer whose lowered name contains
                    // tmh6000, and an empty name if none does.
                    foreach (string printer1 in PrinterSettings.InstalledPrinters)
                    {
                        if (printer1.ToLower().Contains(tmh6000))
                        {
                            printer = printer1;
                        }
                    }

                    if (printer.Trim().Length == 0)
                    {
                        MessageBox.Show("Imprimante non trouvée");
                    }

                    ClassImpressionDonneesBrutes.SendStringToPrinter(printer, str);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                if (Class_parametres.port_cheq != null)
                {
                    Class_parametres.port_cheq.Close();
                }
            }
        }

        /// <summary>
        /// Turns an amount into French words with "euros" and optional centimes. The integer part
        /// is read in groups of three digits: milliards, millions, mille, then units. Each group is
        /// split into hundreds, tens and units, and the tens words depend on the dix and vgt_dix
        /// flags. For example, 1234.5 gives "mille deux cent trente quatre euros et cinquante
        /// centimes", and 71 gives "soixante et onze".
        /// </summary>
        public static string Convertir(double chiffre)
        {
            int unite, dizaine, centaine, mil, reste;
            bool dix = false;
            bool vgt_dix = false;
            string res = "";
            // The cast drops the fractional part, so 1234.5 gives 1234. The cents are worked out
            // separately further down.
            mil = (int)chiffre / 1;
            string lettrecentimes;
            // i goes 1e9, 1e6, 1e3, 1, and reste is the 0–999 group for that scale. For 1234, the
            // 1e3 pass gives 1 and the last pass gives 234.
            for (int i = 1000000000; i >= 1; i /= 1000)
            {
                reste = mil / i;
                if (reste != 0)
                {
                    centaine = reste / 100;
                    dizaine = (reste - centaine * 100) / 10;
                    unite = reste - (centaine * 100) - (dizaine * 10);
                    // Plural "cents" only when nothing follows the hundreds in the group: 200
                    // gives "deux cents", while 234 gives "deux cent".
                    switch (centaine)
                    {
                        case 0: break;
                        case 1: res += "cent "; break;
                        case 2:
                            if (dizaine == 0 && unite == 0)
                                res += "deux cents ";
                            else
                                res += "deux cent ";
                            break;
                        case 3:
                            if (dizaine == 0 && unite == 0)
                                res += "trois cents ";
                            else
                                res += "trois cent ";
                            break;
                        case 4:
                            if (dizaine == 0 && unite == 0)
                                res += "quatre cents ";
                            else
                                res += "quatre cent ";
                            break;
                        case 5:
                            if (dizaine == 0 && unite == 0)
                                res += "cinq cents ";
                            else
                                res += "cinq cent ";
                            break;
                        case 6:
                            if (dizaine == 0 && unite == 0)
                                res += "six cents ";
                            else
                                res += "six cent ";
                            break;
                        case 7:
                            if (dizaine == 0 && unite == 0)
                                res += "sept cents ";
                            else
                                res += "sept cent ";
                            break;
                        case 8:
                            if (dizaine == 0 && unite == 0)
                                res += "huit cents ";
                            else
                                res += "huit cent ";
                            break;
                        case 9:
                            if (dizaine == 0 && unite == 0)
                                res += "neuf cents ";
                            else
                                res += "neuf cent ";
                            break;
                    }
                    // Tens 1, 7 and 9 set dix so the units switch outputs the teen words. 7 also
                    // writes "soixante " and 9 writes "quatre-vingt ". For example, 91 gives
                    // "quatre-vingt onze" and 17 gives "dix-sept".
                    switch (dizaine)
                    {
                        case 0: break;
                        case 1:
                            dix = true;
                            break;
                        case 2: res += "vingt "; break;
                        case 3: res += "trente "; break;
                        case 4: res += "quarante "; break;
                        case 5: res += "cinquante "; break;
                        case 6: res += "soixante "; break;
                        case 7:
                            dix = true;
                            vgt_dix = true;
                            res += "soixante ";
                            break;
                        case 8: res += "quatre-vingt "; break;
                        case 9:
                            dix = true;
                            res += "quatre-vingt ";
                            break;
                    }
                    // Unit 1 gives "et onze" after 70, "onze" after 10 or 90, "et un" after 20 to
                    // 60 and 80, and a plain "un" otherwise. For example, 21 gives "vingt et un".
                    switch (unite)
                    {
                        case 0:
                            if (dix) res += "dix ";
                            break;
                        case 1:
                            if (vgt_dix)
                                res += "et onze ";
                            else if (dix)
                                res += "onze ";
                            else if (dizaine != 1 && dizaine != 0)
                                res += "et un ";
                            else
                                res += "un ";
                            break;
                        case 2:
                            if (dix) res += "douze ";
                            else res += "deux ";
                            break;
                        case 3:
                            if (dix) res += "treize ";
                            else res += "trois ";
                            break;
                        case 4:
                            if (dix) res += "quatorze ";
                            else res += "quatre ";
                            break;
                        case 5:
                            if (dix) res += "quinze ";
                            else res += "cinq ";
                            break;
                        case 6:
                            if (dix) res += "seize ";
                            else res += "six ";
                            break;
                        case 7:
                            if (dix) res += "dix-sept ";
                            else res += "sept ";
                            break;
                        case 8:
                            if (dix) res += "dix-huit ";
                            else res += "huit ";
                            break;
                        case 9:
                            if (dix) res += "dix-neuf ";
                            else res += "neuf ";
                            break;
                    }
                    // Adds the scale word after a group. Million and milliard take an "s" when the
                    // group is above 1, and "mille" never does.
                    switch (i)
                    {
                        case 1000000:
                            if (reste > 1)
                                res += "millions ";
                            else
                                res += "million ";
                            break;
                        case 1000:
                            res += "mille ";
                            break;
                        case 1000000000:
                            if (reste > 1)
                                res += "milliards ";
                            else
                                res += "milliard ";
                            break;
                    }
                }
                // Removes the group just handled and resets the teen flags so they do not carry
                // over into the next group.
                mil -= reste * i;
                dix = false;
                vgt_dix = false;
            }
            // An amount under 1 still gets a number word before "euros".
            if (res.Length == 0)
                res += "zero";

            // The cents are the last two digits of the amount times 100. For example, 1234.5 gives
            // 123450, and the remainder by 100 is 50. The same tens/units rules as above are then
            // applied.
            decimal dece1 = (decimal)(chiffre * 100) % 100;
            Console.WriteLine(dece1);
            dizaine = (int)dece1 / 10;
            unite = (int)dece1 - (dizaine * 10);
            lettrecentimes = "";
            switch (dizaine)
            {
                case 0: break;
                case 1:
                    dix = true;
                    break;
                case 2: lettrecentimes += "vingt "; break;
                case 3: lettrecentimes += "trente "; break;
                case 4: lettrecentimes += "quarante "; break;
                case 5: lettrecentimes += "cinquante "; break;
                case 6: lettrecentimes += "soixante "; break;
                case 7:
                    dix = true;
                    vgt_dix = true;
                    lettrecentimes += "soixante ";
                    break;
                case 8: lettrecentimes += "quatre-vingt "; break;
                case 9:
                    dix = true;
                    lettrecentimes += "quatre-vingt ";
                    break;
            }
            switch (unite)
            {
                case 0:
                    if (dix) lettrecentimes += "dix ";
                    break;
                case 1:
                    if (vgt_dix)
                        lettrecentimes += "et onze ";
                    else if (dix)
                        lettrecentimes += "onze ";
                    else if (dizaine != 1 && dizaine != 0)
                        lettrecentimes += "et un ";
                    else
                        lettrecentimes += "un ";
                    break;
                case 2:
                    if (dix) lettrecentimes += "douze ";
                    else lettrecentimes += "deux ";
                    break;
                case 3:
                    if (dix) lettrecentimes += "treize ";
                    else lettrecentimes += "trois ";
                    break;
                case 4:
                    if (dix) lettrecentimes += "quatorze ";
                    else lettrecentimes += "quatre ";
                    break;
                case 5:
                    if (dix) lettrecentimes += "quinze ";
                    else lettrecentimes += "cinq ";
                    break;
                case 6:
                    if (dix) lettrecentimes += "seize ";
                    else lettrecentimes += "six ";
                    break;
                case 7:
                    if (dix) lettrecentimes += "dix-sept ";
                    else lettrecentimes += "sept ";
                    break;
                case 8:
                    if (dix) lettrecentimes += "dix-huit ";
                    else lettrecentimes += "huit ";
                    break;
                case 9:
                    if (dix) lettrecentimes += "dix-neuf ";
                    else lettrecentimes += "neuf ";
                    break;
            }

            // Removes the leading "un " so 1000 to 1999 read "mille ..." instead of "un mille
            // ...".
            if (res.StartsWith("un mille"))
                res = res.Remove(0, 3);

         
            // With no cents, the result ends at "euros". Exactly one cent uses the singular
            // "centime".
            if (lettrecentimes.Equals(""))
            {
               
                return res + "euros";
            }
            else
            {
                if (dizaine == 0 && unite ==1)
                {
                 
                    return res + "euros et " + lettrecentimes + "centime";
                }
                else
                {
                  
                    return res + "euros et " + lettrecentimes + "centimes";
                }
            }

            
        }

        /// <summary>
        /// Return moves on to the amount only if the date passes Date_valide.
        /// </summary>
        private void Date_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Date_valide())
                {
                    montant_ultraMaskedEdit1.Focus();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work from any field. Escape closes the
        /// form, while F10, F3 and Ctrl+P print. They are checked one after another, not as
        /// alternatives.
        /// </summary>
        private void Form_saisie_cheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Annuler();
            }
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                ImprimEpson();
            }

            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                ImprimEpson();
            }

            if (e.Control == true && e.KeyCode == Keys.P)
            {
                ImprimEpson();
            }
        }

        /// <summary>
        /// After a valid amount, Return opens the account picker in batch mode and when pointing.
        /// Prefilled modes go straight to the cheque number.
        /// </summary>
        private void Montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Montant_valide())
                {
                    if (select == true || pointer)
                    {
                        Choix_tiers();
                    }
                    else
                    {
                        cheq_ultraTextEditor1.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Return only moves focus to the Validate button and does not save.
        /// </summary>
        private void Cheque_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

        private void Date_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            date_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// Selects the whole date when the form gets focus back, so typing replaces it.
        /// </summary>
        private void Form_saisie_cheque_Activated(object sender, EventArgs e)
        {
            if (this.ActiveControl == date_ultraMaskedEdit1)
            {
                date_ultraMaskedEdit1.SelectAll();
            }
        }

        /// <summary>
        /// Return on an empty label opens the account picker, and a filled label moves on to the
        /// invoice field.
        /// </summary>
        private void Lib_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lib_ultraTextEditor.Text.Trim() == "")
                {
                    Choix_tiers();
                }
                else
                {
                    fac_ultraTextEditor1.Focus();
                }
            }
        }

        /// <summary>
        /// Return moves from the invoice reference to the cheque number.
        /// </summary>
        private void Fac_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                cheq_ultraTextEditor1.Focus();
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Montant_ultraMaskedEdit1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        /// <summary>
        /// Checks a date when the field loses focus. A date before the start of the financial year,
        /// or on or before the lock date, is refused with a message: MinValue is raised and the
        /// value goes back to today. An earlier calendar year asks for confirmation when
        /// Class_parametres.compta_verif_annee_prec is on. e.Cancel is never set.
        /// </summary>
        private void Date_ultraMaskedEdit1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty value, either null or DBNull, only shows a message.
                if (date_ultraMaskedEdit1.Value != null && date_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    DateTime dt = Convert.ToDateTime(date_ultraMaskedEdit1.Value);
                    if (dt.Date < Class_societe._date_deb_exo_courant)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au début de l'exercice !");
                        date_ultraMaskedEdit1.MinValue = Class_societe._date_deb_exo_courant;
                        date_ultraMaskedEdit1.Value = DateTime.Today;
                        date_ultraMaskedEdit1.Focus();
                    }
                    else
                    {
                        dt = Convert.ToDateTime(date_ultraMaskedEdit1.Value);
                        // Checked only after the year-start test passes. A date equal to the lock
                        // date is refused as well.
                        if (dt.Date <= Class_societe._verrou)
                        {
                            MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au verrouillage !");
                            date_ultraMaskedEdit1.MinValue = Class_societe._verrou;
                            date_ultraMaskedEdit1.Value = DateTime.Today;
                            date_ultraMaskedEdit1.Focus();
                        }
                        else
                        {

                            // Compares only the years. For example, a date in December entered in
                            // January of the next year triggers the question, and answering No
                            // resets the date to today.
                            int an = DateTime.Today.Year;
                            if (an > Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date.Year)
                            {
                                if (Class_parametres.compta_verif_annee_prec)
                                {
                                    if (MessageBox.Show("Voulez vous saisir un chèque pour l'année antérieure ?", "ANNEE PRECEDANTE", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        date_ultraMaskedEdit1.Value = DateTime.Today;
                                        date_ultraMaskedEdit1.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez renseigner la date !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImprultraButton1_Click(object sender, EventArgs e)
        {
            ImprimEpson();
        }

        /// <summary>
        /// The print button's visibility is set once, when the form loads.
        /// </summary>
        private void Form_saisie_cheque_Load(object sender, EventArgs e)
        {
            VerifImpression();
        }

        /// <summary>
        /// Entering an empty label opens the account picker, which can fill both the label and
        /// compte_tiers.
        /// </summary>
        private void Lib_ultraTextEditor_Enter(object sender, EventArgs e)
        {
            if (lib_ultraTextEditor.Text.Trim() == "")
            {
                Choix_tiers();
            }
        }
    }
}

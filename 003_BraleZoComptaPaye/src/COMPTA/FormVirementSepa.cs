/*
 * Builds a SEPA credit transfer file in the ISO 20022 pain.001.001.03 XML format from the grid
 * rows, and can also post the matching accounting entries. On Load, Raz sets the transfer date,
 * binds the beneficiary list passed to the constructor, refreshes the count and total labels, and
 * loads the company banks. Choosing a bank copies its account parts, BIC, journal and ledger
 * account into the controls. The generate button runs CreateXmlVirt, which checks the debtor IBAN
 * and BIC and then writes the group header, the payment block and one transaction per row, in that
 * order, because shared string fields carry the date, totals and debtor details from one writer
 * method to the next. If any row is rejected, the file is deleted; otherwise, when paye is false,
 * Compta offers to write credit and debit lines into ecriture_comptable inside one transaction.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class FormVirementSepa : Form
    {
        /// <summary>
        /// Connection used only to load the bank list; Compta opens its own ClassBD for the
        /// transactional writes.
        /// </summary>
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        /// <summary>
        /// Holds every banque_societe row. It is bound to the combo box and searched by bs_id in
        /// SelectionnerBanque, so it must be filled before a bank can be selected.
        /// </summary>
        DataTable dtBanque = new DataTable();

        /// <summary>
        /// Company name with every space removed; used in the file name and as the prefix of MsgId,
        /// PmtInfId and each EndToEndId.
        /// </summary>
        string nomSoc = Class_societe._raison_sociale.Replace(" ", "").Trim();
        string doc = "Document";
        /// <summary>
        /// Namespace of the Document root element; it sets the schema version the file declares.
        /// </summary>
        string ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// Replaced in Groupheader before it is written, so the value set here never reaches the
        /// file.
        /// </summary>
        string messageid = Class_societe._raison_sociale.Replace(" ", "").Trim();
        /// <summary>
        /// Set once when the form is created, not when the file is written, so CreDtTm carries the
        /// form's creation time as local time with no offset.
        /// </summary>
        string heure = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
        string name = Class_societe._raison_sociale;
        /// <summary>
        /// These four are filled by CreateXmlVirt and Groupheader, then read again by
        /// PaymentInformation; they are empty until a file is being generated.
        /// </summary>
        string nb_transac = "";
        string sum = "";
        string socIban = "";
        string socBic = "";

        /// <summary>
        /// Defaults to today; the three-argument constructor replaces it, and Raz copies it into
        /// the date editor.
        /// </summary>
        DateTime dateVirt = DateTime.Today;
        /// <summary>
        /// Text of the chosen date as yyyy-MM-dd, set at the start of CreateXmlVirt; the ids use it
        /// with the dashes removed.
        /// </summary>
        string date_virt = "";

        /// <summary>
        /// Stays null with the parameterless constructor, and then the grid keeps its design-time
        /// data source.
        /// </summary>
        List<ClassDestinataireVirementSepa> listDest;

        string PmtInfId = "";

        /// <summary>
        /// When true, the first bank flagged bs_paye='O' is preselected and Compta is skipped.
        /// </summary>
        bool paye = false;
        /// <summary>
        /// Set by Virements when a row is rejected or writing fails; CreateXmlVirt reads it to
        /// delete the partial file.
        /// </summary>
        bool virementsAnnules = false;
        decimal total = 0;

        /// <summary>
        /// Without arguments the form starts on today's date, with no list and paye false.
        /// </summary>
        public FormVirementSepa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The values given here are applied only on Load, through Raz, once the controls exist.
        /// </summary>
        public FormVirementSepa(DateTime date,List<ClassDestinataireVirementSepa> listDest,bool paye)
        {
            InitializeComponent();

            this.dateVirt = date;
            this.listDest = listDest;
            this.paye = paye;
        }

        /// <summary>
        /// Runs from Load. The grid is bound before CalculTotal so the labels count the new rows;
        /// ChargerBanque comes last, and its binding fills the bank fields.
        /// </summary>
        void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime = dateVirt.Date;

                // A null or empty list leaves the grid on its design-time ultraDataSource1.
                if (listDest != null && listDest.Count > 0)
                {
                    ultraGrid.DataSource = listDest;
                }            

                CalculTotal();

                ChargerBanque();
            }
            catch (Exception ex)
            {
                // Any failure is reported through ClassErreur, and the form stays open with
                // whatever was already loaded.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void ChargerBanque()
        {
            try
            {
                // Ordered by name, then agency, so "first flagged bank" below means first in this
                // order.
                bd.Cmd.CommandText = @"select * from banque_societe order by bs_nom,bs_agence asc";

                bd.DataAdapter.SelectCommand = bd.Cmd;

                // Cleared before Fill so that a second call does not append duplicate rows.
                dtBanque.Clear();
                bd.DataAdapter.Fill(dtBanque);

                // ValueMember and DisplayMember are set before DataSource so the first binding
                // already uses bs_id and bs_nom.
                banqueComboBox1.ValueMember = "bs_id";
                banqueComboBox1.DisplayMember = "bs_nom";
                banqueComboBox1.DataSource = dtBanque;

                
                // Only when paye is true. With no flagged bank, the selection stays as the binding
                // left it.
                if (paye)
                {
                    if (dtBanque.Select("bs_paye='O'").Length > 0)
                    {
                        banqueComboBox1.SelectedValue = dtBanque.Select("bs_paye='O'")[0]["bs_id"];
                    }
                }

               

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void SelectionnerBanque()
        {
            try
            {
                // With no selection, as with an empty bank table, the fields keep their previous
                // values.
                if (banqueComboBox1.SelectedItem != null)
                {
                    // The selected value is put straight into the filter text; [0] works because
                    // that value comes from dtBanque itself.
                    DataRow ligne = dtBanque.Select("bs_id=" + banqueComboBox1.SelectedValue.ToString())[0];

                    // Splits the stored account into the masked boxes; CreateXmlVirt joins them
                    // back as prefix, bank code, branch, account and key.
                    ibanmaskedTextBox1.Text = ligne["bs_code_iban"].ToString().Trim().ToUpper();
                    code_guichet_maskedTextBox.Text = ligne["bs_code_guichet"].ToString().Trim();
                    code_banque_maskedTextBox.Text = ligne["bs_code_banque"].ToString().Trim();
                    num_compte_maskedTextBox.Text = ligne["bs_compte"].ToString().Trim();
                    cle_rib_maskedTextBox.Text = ligne["bs_cle_rib"].ToString().Trim();
                    bic_textBox1.Text = ligne["bs_bic"].ToString().Trim().ToUpper();
                    // Poste and journal are kept in labels because Compta reads them from there
                    // for the bank-side entries.
                    bqPosteUltraLabel.Text = ligne["bs_poste"].ToString();
                    bqJoUltraLabel.Text = ligne["bs_journal"].ToString();                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void CreateXmlVirt()
        {
            // Refreshed first because Groupheader reads the count and total straight from the
            // labels.
            CalculTotal();

            XmlTextWriter tw = null;
            try
            {
                // Must be set before Groupheader and PaymentInformation, which both read
                // date_virt.
                date_virt = deb_ultraDateTimeEditor2.DateTime.Date.ToString("yyyy-MM-dd");

                // The mask widths 4 + 5 + 5 + 11 + 2 add up to 27, the length of a French IBAN, so
                // a missing part gives fewer than 27 characters and stops here before any dialog
                // opens.
                socIban = ibanmaskedTextBox1.Text.Trim() + code_banque_maskedTextBox.Text.Trim() + code_guichet_maskedTextBox.Text.Trim() + num_compte_maskedTextBox.Text.Trim() + cle_rib_maskedTextBox.Text.Trim();
                if (socIban.Length < 27)
                {
                    MessageBox.Show("Probleme dans la longueur du code IBAN : sa longueur devrait etre de 27 !");
                    return;
                }

                socBic = bic_textBox1.Text.Trim().ToUpper();
                // bic_textBox1 has MaxLength 11, so this test accepts a BIC of exactly 8 or 11
                // characters.
                if (socBic.Length != 8 && socBic.Length < 11)
                {
                    MessageBox.Show("Probleme dans la longueur du code BIC : sa longueur devrait etre de 11 !");
                    return;
                }

                // The default name is the company name, _SEPA_VIRT_, a ddMMyyyyHHmmss timestamp
                // and .XML; the user may change it in the dialog.
                string filename_xml = nomSoc + "_SEPA_VIRT_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".XML";
                saveFileDialog1.FileName = filename_xml;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filename_xml = saveFileDialog1.FileName;

                    // The writer creates or overwrites the chosen file at once, which is why a
                    // cancelled run has to delete it.
                    tw = new XmlTextWriter(filename_xml, System.Text.Encoding.UTF8);
                    tw.Formatting = Formatting.Indented;
                    tw.Indentation = 4;

                    tw.WriteStartDocument();

                    // Document is the root, in the pain.001.001.03 namespace; the child elements
                    // below are written with no prefix under that default namespace.
                    tw.WriteStartElement(doc, ns);

                    tw.WriteStartElement("CstmrCdtTrfInitn");

                    // Order matters: Groupheader sets nb_transac and sum, which PaymentInformation
                    // reuses, and the sections must appear in this order inside CstmrCdtTrfInitn.
                    Groupheader(ref tw);

                    // PmtInf is opened here and closed below, after Virements has added its
                    // transactions inside it.
                    tw.WriteStartElement("PmtInf");
                    PaymentInformation(ref tw);
                    Virements(ref tw);
                    // Close comes before Delete to release the file handle; the return also skips
                    // Compta.
                    if (virementsAnnules)
                    {
                        tw.Close();
                        System.IO.File.Delete(filename_xml);
                        return;
                    }

                    // These three closes end PmtInf, CstmrCdtTrfInitn and Document, in that order.
                    tw.WriteEndElement();

                    tw.WriteEndElement();

                    tw.WriteEndElement();

                    tw.Flush();
                    tw.Close();
                }

                // When paye is false, Compta follows; it asks the user before posting anything.
                if (!paye)
                {
                    Compta();
                }               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
            finally
            {
                // Runs on every path, exceptions included, so the output file is not left open.
                if (tw != null)
                {
                    tw.Close();
                }
            }
        }

        /// <summary>
        /// Writes GrpHdr from the fields that CreateXmlVirt and CalculTotal have just filled; it
        /// must run after date_virt is set.
        /// </summary>
        private void Groupheader(ref XmlTextWriter tw)
        {
            try
            {
                string nom_socCourt = nomSoc;
                // Cut to 17 so that 17 name characters, 8 date digits and up to 4 hour and minute
                // digits stay within 35 characters.
                if (nomSoc.Length > 17)
                {
                    nom_socCourt = nomSoc.Substring(0, 17);
                }

                // Hour and minute are not zero-padded, so 9:05 gives 95.
                messageid = nom_socCourt + date_virt.Replace("-", "") + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString();

                nb_transac = nbTransultraLabel5.Text.Trim();

                // Under a French culture the label text uses a comma, and the XML amount needs a
                // dot: 1500,25 becomes 1500.25.
                sum = totalultraLabel4.Text.Replace("€", "").Replace(",", ".");


                tw.WriteStartElement("GrpHdr");

                tw.WriteStartElement("MsgId");
                tw.WriteString(messageid);
                tw.WriteEndElement();

                tw.WriteStartElement("CreDtTm");
                tw.WriteString(heure);
                tw.WriteEndElement();

                tw.WriteStartElement("NbOfTxs");
                tw.WriteString(nb_transac);
                tw.WriteEndElement();

                tw.WriteStartElement("CtrlSum");
                tw.WriteString(sum);
                tw.WriteEndElement();

                tw.WriteStartElement("InitgPty");
                tw.WriteStartElement("Nm");
                tw.WriteString(name);
                tw.WriteEndElement();

                // Closes InitgPty; the next close ends GrpHdr.
                tw.WriteEndElement();

                tw.WriteEndElement();
            }
            catch (Exception ex)
            {
                // The failure is logged and not rethrown, so CreateXmlVirt goes on writing the
                // rest of the file.
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
        }

        /// <summary>
        /// Writes the children of the PmtInf element opened by CreateXmlVirt, for one debtor
        /// account and one execution date, and leaves PmtInf open for the transactions.
        /// </summary>
        private void PaymentInformation(ref XmlTextWriter tw)
        {
            try
            {
                string nom_socCourt = nomSoc;
                if (nomSoc.Length > 17)
                {
                    nom_socCourt = nomSoc.Substring(0, 17);
                }

                // Built the same way as MsgId, so both ids are equal unless the minute changes
                // between the two calls.
                PmtInfId = nom_socCourt + date_virt.Replace("-", "") + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString();

                tw.WriteStartElement("PmtInfId");
                tw.WriteString(PmtInfId);
                tw.WriteEndElement();

                tw.WriteStartElement("PmtMtd");
                tw.WriteString("TRF");
                tw.WriteEndElement();

                tw.WriteStartElement("BtchBookg");
                tw.WriteString("false");
                tw.WriteEndElement();

                // Same count and sum as the header, since every transfer sits in this single
                // PmtInf block.
                tw.WriteStartElement("NbOfTxs");
                tw.WriteString(nb_transac);
                tw.WriteEndElement();

                tw.WriteStartElement("CtrlSum");
                tw.WriteString(sum);
                tw.WriteEndElement();

                // Service level SEPA and local instrument TRF are fixed; only the date, name, IBAN
                // and BIC vary between files.
                tw.WriteStartElement("PmtTpInf");
                tw.WriteStartElement("SvcLvl");
                tw.WriteStartElement("Cd");
                tw.WriteString("SEPA");
                tw.WriteEndElement();
                tw.WriteEndElement();

                tw.WriteStartElement("LclInstrm");
                tw.WriteStartElement("Cd");
                tw.WriteString("TRF");
                tw.WriteEndElement();
                tw.WriteEndElement();
                tw.WriteEndElement();

                tw.WriteStartElement("ReqdExctnDt");
                tw.WriteString(date_virt);
                tw.WriteEndElement();

                tw.WriteStartElement("Dbtr");
                tw.WriteStartElement("Nm");
                tw.WriteString(name);
                tw.WriteEndElement();
                tw.WriteEndElement();

                tw.WriteStartElement("DbtrAcct");
                tw.WriteStartElement("Id");
                tw.WriteStartElement("IBAN");
                tw.WriteString(socIban);
                tw.WriteEndElement();
                tw.WriteEndElement();
                tw.WriteEndElement();

                tw.WriteStartElement("DbtrAgt");
                tw.WriteStartElement("FinInstnId");
                tw.WriteStartElement("BIC");
                tw.WriteString(socBic);
                tw.WriteEndElement();
                tw.WriteEndElement();
                tw.WriteEndElement();

                // Charge bearer code SLEV, fixed for every file.
                tw.WriteStartElement("ChrgBr");
                tw.WriteString("SLEV");
                tw.WriteEndElement();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
        }

        /// <summary>
        /// Writes one CdtTrfTxInf per grid row, in row order, checking each beneficiary first and
        /// stopping at the first bad row.
        /// </summary>
        void Virements(ref XmlTextWriter tw)
        {
            // Reset on entry so that a cancellation from an earlier run does not delete the next
            // file.
            virementsAnnules = false;
            try
            {
                string endToEndId, BIC, benef, IBAN;
                decimal mntC;
                string montant;

                // Example EndToEndId: with ID 123, up to 24 name characters plus 8 date digits
                // plus 3 ID digits make 35.
                foreach (UltraGridRow mRow in ultraGrid.Rows)
                {

                    // EndToEndId is the company name, cut so the whole id fits in 35 characters,
                    // then the date as yyyyMMdd, then the row ID.
                    endToEndId = nomSoc.Substring(0, Math.Min(nomSoc.Length, Math.Max(0, 27 - mRow.Cells["ID"].Text.Length))) + date_virt.Replace("-", "") + mRow.Cells["ID"].Text;

                    // The amount is parsed from the cell text in the current culture and then
                    // written with a dot: 1250,50 gives 1250.50.
                    mntC = Convert.ToDecimal(mRow.Cells["MONTANT"].Text);
                    montant = mntC.ToString().Replace(",", ".");

                    BIC = mRow.Cells["BIC"].Text.Trim().ToUpper();
                    benef = mRow.Cells["NOM"].Text.Trim().ToUpper();
                    IBAN = mRow.Cells["IBAN"].Text.Trim().ToUpper();

                    // A short BIC or IBAN stops writing at this row and marks the file as
                    // cancelled, and control returns to CreateXmlVirt.
                    if (BIC.Length != 8 && BIC.Length < 11)
                    {
                        MessageBox.Show("Probleme BIC pour " + benef + "\nVeuillez revoir sa fiche ! Opération annulée ");
                        virementsAnnules = true;
                        return;
                    }
                    if (IBAN.Length < 27)
                    {
                        MessageBox.Show("Probleme IBAN pour " + benef + "\nVeuillez revoir sa fiche ! Opération annulée ");
                        virementsAnnules = true;
                        return;
                    }

                    // Each transaction holds its id, the amount in EUR, the creditor bank BIC, the
                    // creditor name and the creditor IBAN.
                    tw.WriteStartElement("CdtTrfTxInf");
                    tw.WriteStartElement("PmtId");
                    tw.WriteStartElement("EndToEndId");
                    tw.WriteString(endToEndId);
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    tw.WriteStartElement("Amt");
                    tw.WriteStartElement("InstdAmt");
                    // The attribute must follow the start tag and come before the text, as
                    // XmlTextWriter requires.
                    tw.WriteAttributeString("Ccy", "EUR");
                    tw.WriteString(montant);
                    tw.WriteEndElement();
                    tw.WriteEndElement();

                    tw.WriteStartElement("CdtrAgt");
                    tw.WriteStartElement("FinInstnId");
                    tw.WriteStartElement("BIC");
                    tw.WriteString(BIC);
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    tw.WriteEndElement();

                    tw.WriteStartElement("Cdtr");
                    tw.WriteStartElement("Nm");
                    tw.WriteString(benef);
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    tw.WriteStartElement("CdtrAcct");
                    tw.WriteStartElement("Id");
                    tw.WriteStartElement("IBAN");
                    tw.WriteString(IBAN);
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    tw.WriteEndElement();
                    

                    tw.WriteEndElement(); //fin CdtTrfTxInf                     
                }
            }
            catch (Exception ex)
            {
                // Any exception also counts as a cancellation, so CreateXmlVirt removes the
                // half-written file.
                virementsAnnules = true;
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
        }

        /// <summary>
        /// Recounts the rows and sums MONTANT into the two labels. It is called on load, before
        /// generation, and after every row insert, delete or update.
        /// </summary>
        void CalculTotal()
        {
            try
            {
                nb_transac = ultraGrid.Rows.Count.ToString();
                nbTransultraLabel5.Text = ultraGrid.Rows.Count.ToString();

                decimal total = 0;

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Reads the cell Value, while Virements parses the Text. A null value adds 0;
                    // a value that cannot be converted throws after the count labels are already
                    // updated.
                    total += Convert.ToDecimal(row.Cells["MONTANT"].Value);
                }

                // Written in the current culture; Groupheader and Compta both parse this text
                // back.
                totalultraLabel4.Text = total.ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
        }

        /// <summary>
        /// Posts the transfers as accounting entries after the user answers Yes. Every line uses
        /// one connection, one transaction and one command, whose CommandText switches between the
        /// duplicate check and the insert over the same parameters.
        /// </summary>
        void Compta()
        {
            try
            {
                if (MessageBox.Show("Voulez vous passer les écritures de virement en comptabilité ?", "COMPTABILISATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                ClassBD blocbase = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                blocbase.Cmd.Connection.Open();

                blocbase.Trans = blocbase.Cmd.Connection.BeginTransaction();

                blocbase.Cmd.Transaction = blocbase.Trans;

                try
                {
                    // Counts existing lines with ec_exo_cpt null that match every key value; the
                    // same parameter set feeds this query and the insert.
                    string testlignedouble = " select count(1) from ecriture_comptable where  ec_poste=@ec_poste and ec_exo_cpt is null " +
                        " and ec_ref=@ec_ref and ec_libelle=@ec_libelle  and ec_montant=@ec_montant and ec_deb_cred=@ec_deb_cred " +
                        " and ec_journal=@ec_journal and ec_date_ecr=@ec_date_ecr ";
                    string ec_requette = " insert into ecriture_comptable  " +
                                " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, " +
                                " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) " +
                                " values " +
                                " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, " +
                                " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                    // Parameters are added once, and the code below only changes their values;
                    // date, journal, user and time stay the same for every line.
                    blocbase.AjouterParam("@ec_poste", DBNull.Value);
                    blocbase.AjouterParam("@ec_date_ecr", deb_ultraDateTimeEditor2.DateTime.Date);
                    blocbase.AjouterParam("@ec_journal", bqJoUltraLabel.Text.Trim());
                    blocbase.AjouterParam("@ec_code_ana", DBNull.Value);
                    blocbase.AjouterParam("@ec_libelle", DBNull.Value);
                    blocbase.AjouterParam("@ec_ref", DBNull.Value);
                    blocbase.AjouterParam("@ec_montant", DBNull.Value);
                    blocbase.AjouterParam("@ec_deb_cred", DBNull.Value);
                    blocbase.AjouterParam("@ec_lettrage", DBNull.Value);
                    blocbase.AjouterParam("@ec_date_let", DBNull.Value);
                    blocbase.AjouterParam("@ec_util", Class_user._id);
                    blocbase.AjouterParam("@ec_date_util", DateTime.Now);
                    blocbase.AjouterParam("@ec_exo_cpt", DBNull.Value);
                    blocbase.AjouterParam("@ec_lt", DBNull.Value);
                    blocbase.AjouterParam("@ec_date_valid", DBNull.Value);

                    // Computed once, so every line written in this run shares the same ec_ag.
                    blocbase.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(blocbase));

                    bool ecritureGlobalValidee = false;

                    // Asked only with two or more rows; a single transfer always gets its own bank
                    // credit.
                    if (ultraGrid.Rows.Count > 1)
                    {
                        if (MessageBox.Show("Voulez vous une seule écriture globale pour celle de la banque ?", "Ecriture globale", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ecritureGlobalValidee = true;
                        }
                    }

                    ClassBD.ChargerUtilCour(blocbase, Class_user._id);

                    if (ecritureGlobalValidee)
                    {
                        // Global mode writes one credit on the bank's ledger account for the label
                        // total, labelled VIREMENTS. An empty poste label makes Convert.ToInt32
                        // throw, and the inner catch then rolls back.
                        blocbase.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(bqPosteUltraLabel.Text);
                        blocbase.Cmd.Parameters["@ec_libelle"].Value = "VIREMENTS";
                        blocbase.Cmd.Parameters["@ec_ref"].Value = 0;
                        blocbase.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(totalultraLabel4.Text);
                        blocbase.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                        blocbase.Cmd.CommandText = testlignedouble;
                        // A matching line already present aborts the whole run, with rollback,
                        // close and return, so none of this run's lines are kept.
                        if (Convert.ToInt32(blocbase.Cmd.ExecuteScalar()) > 0)
                        {
                            blocbase.Trans.Rollback();
                            blocbase.Cmd.Connection.Close();
                            MessageBox.Show("Une ou plusieurs écritures identiques existent dèjà ! Veuillez vérifier qu'elles n'ont pas déjà été comptabilisées !\nEnregistrement annulé !");
                            return;
                        }

                        blocbase.Cmd.CommandText = ec_requette;
                        blocbase.Cmd.ExecuteNonQuery();
                    }

                    // For each row, an optional bank credit comes first, then a debit on the row's
                    // COMPTE account. With 3 rows this writes 6 lines, or 1 + 3 = 4 lines in
                    // global mode.
                    foreach (UltraGridRow mRow in ultraGrid.Rows)
                    {
                        decimal mnt = Convert.ToDecimal(mRow.Cells["MONTANT"].Value);

                        // The label is VIRT plus the name, cut to 30 characters: a 28-character
                        // name gives 33 and loses its last 3.
                        string lib = "VIRT " + mRow.Cells["NOM"].Text.Trim();

                        if (lib.Length > 30)
                        {
                            lib = lib.Substring(0, 30);
                        }

                        blocbase.Cmd.Parameters["@ec_libelle"].Value = lib;
                        blocbase.Cmd.Parameters["@ec_ref"].Value = 0;
                        blocbase.Cmd.Parameters["@ec_montant"].Value = mnt;

                        // Without a global entry, each row gets its own credit on the bank account
                        // before its debit.
                        if (!ecritureGlobalValidee)
                        {
                            blocbase.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(bqPosteUltraLabel.Text);
                            blocbase.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            blocbase.Cmd.CommandText = testlignedouble;

                            if (Convert.ToInt32(blocbase.Cmd.ExecuteScalar()) > 0)
                            {
                                blocbase.Trans.Rollback();
                                blocbase.Cmd.Connection.Close();
                                MessageBox.Show("Une ou plusieurs écritures identiques existent dèjà ! Veuillez vérifier qu'elles n'ont pas déjà été comptabilisées !\nEnregistrement annulé !");
                                return;
                            }

                            blocbase.Cmd.CommandText = ec_requette;
                            blocbase.Cmd.ExecuteNonQuery();
                        }

                        // The debit side goes to the row's COMPTE account, with the same label and
                        // amount as the credit.
                        blocbase.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(mRow.Cells["COMPTE"].Value);
                        blocbase.Cmd.Parameters["@ec_deb_cred"].Value = "D";

                        blocbase.Cmd.CommandText = testlignedouble;

                        if (Convert.ToInt32(blocbase.Cmd.ExecuteScalar()) > 0)
                        {
                            blocbase.Trans.Rollback();
                            blocbase.Cmd.Connection.Close();
                            MessageBox.Show("Une ou plusieurs écritures identiques existent dèjà ! Veuillez vérifier qu'elles n'ont pas déjà été comptabilisées !\nEnregistrement annulé !");
                            return;
                        }

                        blocbase.Cmd.CommandText = ec_requette;
                        blocbase.Cmd.ExecuteNonQuery();
                    }

                    // Commit happens only after every line has passed its duplicate check and been
                    // inserted.
                    blocbase.Trans.Commit();

                    blocbase.Cmd.Connection.Close();

                    MessageBox.Show("ECRITURES ENREGISTREES AVEC SUCCES ");
                }
                catch (Exception ex)
                {
                    // Any failure rolls back every line of this run before the error is logged.
                    blocbase.Trans.Rollback();

                    blocbase.Cmd.Connection.Close();

                    ClassErreur.Erreur("Une erreur s'est produite lors de l'enregistrement. Enregistrement annulé !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    // Closes the connection on every path, including the early returns.
                    blocbase.Cmd.Connection.Close();
                }
            }
        }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "SEPA " + 602);
            }
        }

        /// <summary>
        /// Loads the date, rows, totals and banks once the controls exist.
        /// </summary>
        private void FormVirementSepa_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Also raised while ChargerBanque binds the combo box and sets SelectedValue, which is how
        /// the fields get filled on load.
        /// </summary>
        private void BanqueComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectionnerBanque();
        }

        #region COMBOBOX

        /// <summary>
        /// The generate-file button is the only way into CreateXmlVirt and, through it, into
        /// Compta.
        /// </summary>
        private void FichiertoolStripButton1_Click(object sender, EventArgs e)
        {
            CreateXmlVirt();
        }

        #endregion

        #region GRID

        /// <summary>
        /// Insert, delete and update all re-run CalculTotal so the labels match the grid before a
        /// file is generated.
        /// </summary>
        private void UltraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            CalculTotal();
        }

        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculTotal();
        }

        private void UltraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            CalculTotal();
        }

        #endregion      
    }
}

/*
 * Lists the amounts still owed on invoices of direct-debit clients, all ticked by default, and
 * lets the user pick a collection date. CreerRemise records the batch and writes it as a
 * pain.008.001.02 XML file. Inside one transaction it inserts a prelevement_sepa header and one
 * 'PRL' payment per ticked invoice for its remaining amount, then calls EcrireFichier on the same
 * connection, which reads the creditor settings and the batch back from the database. Because
 * EcrireFichier depends only on ps_id and an open bd, the batch-rewrite form reuses it. After
 * success the list reloads, and the fully paid invoices fall out of it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Fichier des prélèvements : les factures dues des clients en prélèvement sont réglées par
    /// prélèvement à la date d'échéance choisie (une remise), et la remise est écrite dans le
    /// fichier SEPA de prélèvements (ISO 20022 pain.008.001.02) à remettre à la banque.
    /// </summary>
    public class FormPrelevementSepa : Form_cli_period
    {
        /// <summary>
        /// Holds the query result plus two columns added in memory: prelever, the tick box, and
        /// reste, which the DataTable computes as ttc-regle.
        /// </summary>
        private DataTable dt = new DataTable();

        private DateTimePicker echeance_dateTimePicker;
        private UltraGrid ultraGrid;
        private UltraButton fichier_ultraButton;
        private SaveFileDialog saveFileDialog1;

        public FormPrelevementSepa()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // Only clients flagged for direct debit (prel=1) with more than half a cent still
                // due are listed, so rounding leftovers stay off the list.
                bd.Cmd.CommandText = FormRèglementCliPeriod.REQ_FACTURES + " where x.prel=1 and x.ttc-x.regle>0.005 order by x.nom, x.facture";
                dt = Lire(bd);
                // The tick column exists only in memory and is set to true for every row, so every
                // invoice is ticked by default.
                dt.Columns.Add("prelever", typeof(bool));
                foreach (DataRow r in dt.Rows) r["prelever"] = true;
                // As an expression column, reste is recomputed from the other columns; for
                // example, ttc 120.00 and regle 20.00 give reste 100.00.
                dt.Columns.Add("reste", typeof(decimal), "ttc-regle");
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CreerRemise()
        {
            // Pushes any pending grid edit, such as a tick box just clicked, into dt before the
            // ticked rows are selected.
            ultraGrid.UpdateData();
            DataRow[] choisis = dt.Select("prelever=true");
            if (choisis.Length == 0)
            {
                MessageBox.Show("Aucune facture à prélever.");
                return;
            }
            // The default file name is "prelevements_" followed by the collection date in yyyyMMdd
            // form.
            saveFileDialog1.FileName = "prelevements_" + echeance_dateTimePicker.Value.ToString("yyyyMMdd") + ".xml";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            int ps_id = 0;
            decimal total = 0;
            // Set when EcrireFichier refuses the batch, so that the list is not reloaded after the
            // rollback.
            bool refus = false;
            if (EnTransaction(bd =>
            {
                // The batch total is the sum of the remaining amounts, and the same figure goes
                // into ps_montant and into the final message.
                foreach (DataRow r in choisis) total += Convert.ToDecimal(r["reste"]);
                // ps_date is the moment of creation; ps_date_echeance is reused below as the
                // rfcp_date of every payment in the batch.
                bd.AjouterParam("@ps_date", DateTime.Now);
                bd.AjouterParam("@ps_date_echeance", echeance_dateTimePicker.Value.Date);
                bd.AjouterParam("@ps_fichier", saveFileDialog1.FileName);
                bd.AjouterParam("@ps_nb", choisis.Length);
                bd.AjouterParam("@ps_montant", total);
                bd.Cmd.CommandText = "insert into prelevement_sepa (ps_date,ps_date_echeance,ps_fichier,ps_nb,ps_montant) values (@ps_date,@ps_date_echeance,@ps_fichier,@ps_nb,@ps_montant)";
                bd.Cmd.ExecuteNonQuery();
                // The new batch id is read back as the largest ps_id, on the same connection and
                // inside the same transaction.
                bd.Cmd.CommandText = "select max(ps_id) from prelevement_sepa";
                ps_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.AjouterParam("@rfcp_prelevement", ps_id);
                bd.AjouterParam("@rfcp_util", BraleZo.Utilisateur.Class_user._id);
                // These placeholders are created once with DBNull, and the loop changes only their
                // values, so one command text serves every row.
                bd.AjouterParam("@rfcp_fac", DBNull.Value);
                bd.AjouterParam("@rfcp_montant", DBNull.Value);
                // Each payment has mode 'PRL', points to the batch and starts with rfcp_impaye 0,
                // so both EcrireFichier and the invoice query count it.
                bd.Cmd.CommandText = "insert into reglement_fac_cli_period (rfcp_fac,rfcp_date,rfcp_montant,rfcp_mode,rfcp_prelevement,rfcp_impaye,rfcp_util) values (@rfcp_fac,@ps_date_echeance,@rfcp_montant,'PRL',@rfcp_prelevement,0,@rfcp_util)";
                foreach (DataRow r in choisis)
                {
                    bd.Cmd.Parameters["@rfcp_fac"].Value = r["id"];
                    // Each payment is for the whole remaining amount, so the invoice becomes fully
                    // settled.
                    bd.Cmd.Parameters["@rfcp_montant"].Value = r["reste"];
                    bd.Cmd.ExecuteNonQuery();
                }
                // The file is written after the inserts and inside the same transaction, because
                // EcrireFichier reads the payments back by ps_id.
                if (!EcrireFichier(bd, ps_id, saveFileDialog1.FileName))
                {
                    // A missing creditor setting or client mandate rolls back the batch and its
                    // payments; EcrireFichier has already shown the reason.
                    bd.Trans.Rollback();
                    refus = true;
                    return false;
                }
                return true;
            }))
                MessageBox.Show("Remise n° " + ps_id + " : " + choisis.Length + " prélèvement(s), " + total.ToString("N2") + " €.\n" + saveFileDialog1.FileName);
            if (refus) return;
            Charger();
        }

        /// <summary>
        /// Formats with a decimal point and two decimals whatever the user's culture; for example,
        /// 1234.5 becomes "1234.50".
        /// </summary>
        private static string Montant(object o)
        {
            return Convert.ToDecimal(o).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Trims the value and cuts it to the field limit, with null and DBNull giving ""; for
        /// example, a 75-character name keeps its first 70 characters.
        /// </summary>
        private static string Texte(object o, int longueur)
        {
            string s = o == null || o == DBNull.Value ? "" : o.ToString().Trim();
            return s.Length > longueur ? s.Substring(0, longueur) : s;
        }

        /// <summary>
        /// Écrit le fichier pain.008.001.02 de la remise ps_id (ses prélèvements non revenus
        /// impayés) avec la connexion ouverte de bd. Faux, avec un message, quand le créancier
        /// ou le mandat d'un débiteur n'est pas renseigné.
        /// </summary>
        public static bool EcrireFichier(ClassBD bd, int ps_id, string fichier)
        {
            // The settings are read on bd's own connection; Valeur leaves it open because it was
            // already open.
            string nom = FormParamCliFacPeriod.Valeur(bd, FormParamCliFacPeriod.SEPA_NOM);
            string ics = FormParamCliFacPeriod.Valeur(bd, FormParamCliFacPeriod.SEPA_ICS);
            // Spaces are removed from the IBAN and BIC, so values entered in groups of four
            // characters are still accepted.
            string iban = FormParamCliFacPeriod.Valeur(bd, FormParamCliFacPeriod.SEPA_IBAN).Replace(" ", "");
            string bic = FormParamCliFacPeriod.Valeur(bd, FormParamCliFacPeriod.SEPA_BIC).Replace(" ", "");
            // When no creditor name is stored, the company's legal name is used.
            if (nom == "") nom = Class_societe._raison_sociale;
            if (ics == "" || iban == "")
            {
                MessageBox.Show("Renseignez l'identifiant créancier (ICS) et l'IBAN du créancier dans le paramétrage.");
                return false;
            }
            bd.Cmd.CommandText = "select ps_date_echeance from prelevement_sepa where ps_id=@ps_id";
            bd.AjouterParam("@ps_id", ps_id);
            // The collection date comes from the batch row, so a rewritten file keeps the batch's
            // original date.
            DateTime echeance = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
            // Selects only this batch's 'PRL' payments not marked unpaid. The left joins keep a
            // payment whose client row is missing; its mandate columns then read as empty or NULL
            // and fail the check below.
            bd.Cmd.CommandText = "select r.rfcp_id, r.rfcp_montant, f.fcp_num_fac, f.fcp_date, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, "
                + " c.cfp_iban, c.cfp_bic, c.cfp_rum, c.cfp_date_mandat "
                + " from reglement_fac_cli_period r left join fac_cli_period f on f.fcp_id=r.rfcp_fac "
                + " left join client_fac_periodique c on c.cfp_id=f.fcp_cli left join personne on pers_id=c.cfp_pers "
                + " where r.rfcp_prelevement=@ps_id and r.rfcp_mode='PRL' and isnull(r.rfcp_impaye,0)=0 order by f.fcp_num_fac";
            DataTable t = Lire(bd);
            decimal total = 0;
            foreach (DataRow r in t.Rows)
            {
                // Every debtor needs an IBAN, a mandate reference and a signature date; one
                // missing value stops the whole file before anything is written.
                if (r["cfp_iban"].ToString().Trim() == "" || r["cfp_rum"].ToString().Trim() == "" || r["cfp_date_mandat"] == DBNull.Value)
                {
                    MessageBox.Show("Le mandat (IBAN, référence, date de signature) du client " + r["nom"].ToString().Trim() + " n'est pas renseigné.");
                    return false;
                }
                total += Convert.ToDecimal(r["rfcp_montant"]);
            }
            // The message id is "PRL", the batch id, a hyphen and the timestamp in yyyyMMddHHmmss
            // form, so batch 12 gives "PRL12-" followed by 14 digits; the same id also serves as
            // PmtInfId.
            string msgId = "PRL" + ps_id + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The output is indented UTF-8 with no byte-order mark.
            XmlWriterSettings reglages = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            // XmlWriter.Create overwrites an existing file, and the using block closes the file
            // even if a write throws.
            using (XmlWriter w = XmlWriter.Create(fichier, reglages))
            {
                w.WriteStartDocument();
                w.WriteStartElement("Document", "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02");
                w.WriteStartElement("CstmrDrctDbtInitn");
                // The group header holds the message id, the creation time, the transaction count
                // and the control sum.
                w.WriteStartElement("GrpHdr");
                w.WriteElementString("MsgId", msgId);
                w.WriteElementString("CreDtTm", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                w.WriteElementString("NbOfTxs", t.Rows.Count.ToString());
                w.WriteElementString("CtrlSum", Montant(total));
                w.WriteStartElement("InitgPty"); w.WriteElementString("Nm", Texte(nom, 70)); w.WriteEndElement();
                w.WriteEndElement();
                // A single payment information block holds every transaction, so its NbOfTxs and
                // CtrlSum repeat the header figures.
                w.WriteStartElement("PmtInf");
                w.WriteElementString("PmtInfId", msgId);
                w.WriteElementString("PmtMtd", "DD");
                w.WriteElementString("NbOfTxs", t.Rows.Count.ToString());
                w.WriteElementString("CtrlSum", Montant(total));
                w.WriteStartElement("PmtTpInf");
                w.WriteStartElement("SvcLvl"); w.WriteElementString("Cd", "SEPA"); w.WriteEndElement();
                w.WriteStartElement("LclInstrm"); w.WriteElementString("Cd", "CORE"); w.WriteEndElement();
                // Every transaction is sent as CORE with sequence type RCUR (recurring).
                w.WriteElementString("SeqTp", "RCUR");
                w.WriteEndElement();
                w.WriteElementString("ReqdColltnDt", echeance.ToString("yyyy-MM-dd"));
                w.WriteStartElement("Cdtr"); w.WriteElementString("Nm", Texte(nom, 70)); w.WriteEndElement();
                w.WriteStartElement("CdtrAcct"); w.WriteStartElement("Id"); w.WriteElementString("IBAN", iban); w.WriteEndElement(); w.WriteEndElement();
                Agent(w, "CdtrAgt", bic);
                // SLEV means charges follow the service level.
                w.WriteElementString("ChrgBr", "SLEV");
                // The creditor scheme id is the ICS under PrvtId/Othr, with scheme name SEPA; the
                // four WriteEndElement calls after it close Othr, PrvtId, Id and CdtrSchmeId.
                w.WriteStartElement("CdtrSchmeId"); w.WriteStartElement("Id"); w.WriteStartElement("PrvtId"); w.WriteStartElement("Othr");
                w.WriteElementString("Id", ics);
                w.WriteStartElement("SchmeNm"); w.WriteElementString("Prtry", "SEPA"); w.WriteEndElement();
                w.WriteEndElement(); w.WriteEndElement(); w.WriteEndElement(); w.WriteEndElement();
                foreach (DataRow r in t.Rows)
                {
                    w.WriteStartElement("DrctDbtTxInf");
                    // The EndToEndId joins the invoice number and the payment id; for example,
                    // invoice 57 and payment 340 give FAC57-340.
                    w.WriteStartElement("PmtId"); w.WriteElementString("EndToEndId", "FAC" + r["fcp_num_fac"] + "-" + r["rfcp_id"]); w.WriteEndElement();
                    w.WriteStartElement("InstdAmt"); w.WriteAttributeString("Ccy", "EUR"); w.WriteString(Montant(r["rfcp_montant"])); w.WriteEndElement();
                    w.WriteStartElement("DrctDbtTx"); w.WriteStartElement("MndtRltdInf");
                    w.WriteElementString("MndtId", Texte(r["cfp_rum"], 35));
                    w.WriteElementString("DtOfSgntr", Convert.ToDateTime(r["cfp_date_mandat"]).ToString("yyyy-MM-dd"));
                    w.WriteEndElement(); w.WriteEndElement();
                    // An empty debtor BIC becomes NOTPROVIDED through Agent.
                    Agent(w, "DbtrAgt", r["cfp_bic"].ToString().Replace(" ", "").Trim());
                    w.WriteStartElement("Dbtr"); w.WriteElementString("Nm", Texte(r["nom"], 70)); w.WriteEndElement();
                    w.WriteStartElement("DbtrAcct"); w.WriteStartElement("Id"); w.WriteElementString("IBAN", r["cfp_iban"].ToString().Replace(" ", "").Trim()); w.WriteEndElement(); w.WriteEndElement();
                    // The remittance text is "Facture", the invoice number, "du" and the invoice
                    // date in dd/MM/yyyy form.
                    w.WriteStartElement("RmtInf"); w.WriteElementString("Ustrd", "Facture " + r["fcp_num_fac"] + " du " + Convert.ToDateTime(r["fcp_date"]).ToString("dd/MM/yyyy")); w.WriteEndElement();
                    w.WriteEndElement();
                }
                // These three calls close PmtInf, CstmrDrctDbtInitn and Document, in that order.
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return true;
        }

        /// <summary>banque par son BIC, ou « NOTPROVIDED » quand le BIC n'est pas connu</summary>
        private static void Agent(XmlWriter w, string balise, string bic)
        {
            // Writes balise/FinInstnId holding either the BIC or Othr/Id NOTPROVIDED.
            w.WriteStartElement(balise);
            w.WriteStartElement("FinInstnId");
            if (bic != "")
                w.WriteElementString("BIC", bic);
            else
            {
                w.WriteStartElement("Othr"); w.WriteElementString("Id", "NOTPROVIDED"); w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>
        /// The default collection date is one week after today, and the button runs CreerRemise.
        /// </summary>
        private void InitializeComponent()
        {
            this.echeance_dateTimePicker = new DateTimePicker();
            this.ultraGrid = new UltraGrid();
            this.fichier_ultraButton = new UltraButton();
            this.saveFileDialog1 = new SaveFileDialog();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            haut.Controls.Add(new Label { Text = "Échéance", Location = new Point(8, 13), Size = new Size(70, 20) });
            this.echeance_dateTimePicker.Location = new Point(80, 10);
            this.echeance_dateTimePicker.Size = new Size(200, 24);
            this.echeance_dateTimePicker.Value = DateTime.Today.AddDays(7);
            haut.Controls.Add(this.echeance_dateTimePicker);
            Bouton(haut, this.fichier_ultraButton, "Créer le fichier", 300, 5, 180, CreerRemise);
            this.saveFileDialog1.Filter = "Fichiers SEPA (*.xml)|*.xml";
            Poser(this.ultraGrid, haut, 800, 500, "FormPrelevementSepa", "FICHIER DES PRELEVEMENTS");
        }
    }
}

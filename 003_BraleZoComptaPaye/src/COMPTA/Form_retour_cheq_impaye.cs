/*
 * Records a client cheque that the bank has returned unpaid, posting it to a chosen bank account
 * and tracking it in the blacklist table shown in the grid. The constructor first asks for the
 * bank, which sets the journal and bank account used by every posting. The user then answers the
 * walk-in question, either typing a name that filters the grid or picking a client, and fills the
 * cheque fields in a fixed Enter/Tab order that ends by revealing the Validate panel.
 * Double-clicking a grid row reuses an existing blacklist record instead of creating a new one.
 * Valider writes the blacklist row, accounting entries, optional fee lines and follow-up state in
 * one transaction.
 */
using System;
using System.Windows.Forms;

using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.ComptaPaye.COMPTA.saisie;
using BraleZo.ComptaPaye.COMPTA.banque;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_retour_cheq_impaye : Form
    {
        /// <summary>
        /// Journal code and, below, bank account number copied from the bank picker in
        /// Choix_banque; every bank-side entry in Valider uses them.
        /// </summary>
        private string journal = "";
        private int _poste_banq;
        /// <summary>
        /// Client data set by Choix_client; client stays 0 for a walk-in payer, which makes Valider
        /// use account 41020000 and skip the client ledger.
        /// </summary>
        string nom = "";
        int client = 0;
        int poste = 0;
        /// <summary>
        /// Zero means a new blacklist record; a non-zero value comes from Selectionner and switches
        /// Valider from insert to update.
        /// </summary>
        int lnId = 0;

        /// <summary>
        /// Help text put into the Infos drop-down menu item by Raz.
        /// </summary>
        string st_info = "Pour ne pas créer un nouveau dossier pour un chèque ayant dèjà été retourné par la banque vous pouvez filtrer sur le nom...\nSi le chèque apparait dans le tableau de droite vous pouvez le sélectionner en double cliquant dessus.\nVous pouvez obtenir plus d'informations sur le cheque en cliquant (bouton DROIT) une fois dessus (ligne active en orange) avant de le selectionner.";

        /// <summary>
        /// The bank is chosen before the form is shown; if that dialog is cancelled, Choix_banque
        /// disposes the form here.
        /// </summary>
        public Form_retour_cheq_impaye()
        {
            InitializeComponent();
            //  *****  APPLIQUER UNE COULEUR  *********
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            Choix_banque();
        }

        /// <summary>
        /// Runs on Load: sets the help menu text and reloads the whole liste_noire table that the
        /// grid is bound to.
        /// </summary>
        void Raz()
        {
            try
            {
                infostoolStripMenuItem1.Text = st_info;
                liste_noireTableAdapter.Fill(compta_paye_DataSet.liste_noire);
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Escapes a value for a DataView LIKE filter: quotes are doubled and the wildcard and
        /// bracket characters are wrapped in brackets, so "O'Brien 50%" becomes "O''Brien 50[%]".
        /// </summary>
        static string EchapperFiltre(string valeur)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in valeur)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Called on each change of the name box; it filters only while no record has been picked,
        /// so after Selectionner fills the name the grid keeps its row.
        /// </summary>
        void FiltrerNom()
        {
            try
            {
                if (lnId == 0)
                {
                    // Shows only blacklist rows with no client number whose name contains the
                    // typed text, that is earlier walk-in cheques.
                    listenoireBindingSource.Filter = " ln_cli is null and ln_nom like '%" + EchapperFiltre(nom_ultraTextEditor1.Text.Trim()) + "%'";
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Copies the chosen grid row into the entry fields and marks that record for update; the
        /// row must be both active and selected (the orange row) before anything is copied.
        /// </summary>
        void Selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid.ActiveRow;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir selectionner le client " + row.Cells["ln_nom"].Text + " cheque n° " + row.Cells["ln_cheque"].Text + " de " + row.Cells["ln_montant"].Text + " € ?" +
                        "\nCes données seront affectées aux différentes cases et le chèque impayé modifié en conséquence dans la liste noire", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Setting lnId before the name box changes means the TextChanged filter in
                        // FiltrerNom no longer runs and the grid keeps the picked row.
                        lnId = Convert.ToInt32(row.Cells["ln_id"].Value);
                        nom_ultraTextEditor1.Text = row.Cells["ln_nom"].Text.Trim();
                        // This relies on the "bank number" format written by Valider, split on the
                        // last space. A value with no space makes the split throw, and the error
                        // goes to the catch below.
                        string cheque = row.Cells["ln_cheque"].Text.Trim();
                        // With "BNP 12345678" the last space is at index 3, giving bank "BNP" and
                        // cheque "12345678".
                        int sp = cheque.LastIndexOf(' ');
                        string[] chq = { cheque.Substring(0, sp), cheque.Substring(sp + 1) };
                        cheq_ultraMaskedEdit1.Value = chq[1];
                        banq_ultraTextEditor1.Text = chq[0];
                        compteultraTextEditor1.Text = row.Cells["ln_compte"].Text.Trim();
                        montant_ultraMaskedEdit1.Value = row.Cells["ln_montant"].Text.Trim();
                        // Disabling the grid stops a second pick from replacing lnId.
                        ultraGrid.Enabled = false;
                    }
                }
                else
                    MessageBox.Show("Vous devez sélectionner une ligne !");
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Modal bank picker; on OK it stores the bank account, the label text and the journal used
        /// by Valider.
        /// </summary>
        void Choix_banque()
        {
            using (Form_grille_banque form = new Form_grille_banque(true))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _poste_banq = form.poste;
                    banque_ultraLabel1.Text = form.nom_banque + " " + form.compte;
                    journal = form.journal;
                }
                else
                {
                    // Without a bank the entries would have no account or journal, so the form is
                    // disposed.
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Picks a registered client; its id, name and account number feed Valider, and the grid is
        /// narrowed to that client's earlier unpaid cheques.
        /// </summary>
        void Choix_client()
        {
            try
            {
                Form_liste_client form = new Form_liste_client();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    client = form._cc_id;
                    nom = form._cc_nom;
                    poste = form._cc_poste;
                    nom_ultraTextEditor1.Text = nom;
                    cli_ultraLabel5.Text = nom;
                    listenoireBindingSource.Filter = " ln_cli=" + client.ToString();
                    cheq_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Closes the form with a Cancel result and without saving.
        /// </summary>
        void Annuler()
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                base.Dispose();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Saves the unpaid cheque; the relance letter is offered before any date check, so it can
        /// be printed even when saving then stops on a date.
        /// </summary>
        void Valider()
        {
            if (MessageBox.Show("Voulez vous imprimer relance ?", "COURRIER DE RELANCE ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Relance();
            }


            // Rejects dates before the company lock date, and with the setting on asks before
            // posting into a past year; both cases return with focus on the date.
            DateTime dt = Convert.ToDateTime(date_ultraMaskedEdit1.Value);
            if (dt < Class_societe._verrou)
            {
                MessageBox.Show("Impossible de saisir une écriture avant la date de verrou ?", "COMPTABILITE VEROUILLEE AU " + Class_societe._verrou.ToShortDateString());
                date_ultraMaskedEdit1.Focus();
                return;
            }

            if (Class_parametres.compta_verif_annee_prec)
            {
                if (dt.Year < DateTime.Today.Year)
                {
                    if (MessageBox.Show("Voulez vous saisir des écritures pour l'année antérieure ?", "ANNEE PRECEDENTE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        date_ultraMaskedEdit1.Focus();
                        return;
                    }
                }
            }

            // All later statements share this one command and transaction, so parameters added
            // earlier stay on it and are reused by later statements.
            ClassBD cBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Kept so a failed save can restore the original value; without it a new record's id
            // would stay set and a retry would run the update branch.
            int lnIdAvant = lnId;
            try
            {
                cBd.Cmd.Connection.Open();
                cBd.Trans = cBd.Cmd.Connection.BeginTransaction();
                cBd.Cmd.Transaction = cBd.Trans;
                ClassBD.ChargerUtilCour(cBd, Class_user._id);

                // Makes sure the unpaid cheques account 41020000 exists before any entry is posted
                // to it.
                cBd.Cmd.CommandText = " if not exists ( select pc_poste from plan_comptable where pc_poste=41020000)  insert into plan_comptable (pc_poste,pc_intitule) values (41020000,'CHEQUES IMPAYES')";
                cBd.Cmd.ExecuteNonQuery();

                if (lnId == 0)
                {
                    // New id is the current maximum plus one, or 1 on an empty table.
                    cBd.Cmd.CommandText = "select case when max(ln_id) is null then 0 else max(ln_id) end from liste_noire";
                    int code = Convert.ToInt32(cBd.Cmd.ExecuteScalar());
                    code++;
                    lnId = code;
                    cBd.Cmd.CommandText = " insert into liste_noire " +
                " (ln_cli,ln_nom,ln_cheque,ln_montant,ln_id,ln_date_impaye,ln_compte) " +
                " values (@ln_cli,@ln_nom,@ln_cheque,@ln_montant,@ln_id,@ln_date_impaye,@ln_compte) ";
                }
                else
                {
                    // Reused record: the return date, cheque, account and name are rewritten and
                    // the paid date and active flag are cleared; amount and client keep their
                    // stored values.
                    cBd.Cmd.CommandText = "update liste_noire set " +
                        " ln_date_impaye=@ln_date_impaye , ln_date_paye=null,ln_actif=null " +
                        "   ,ln_cheque=@ln_cheque,ln_compte=@ln_compte " +
                        " ,ln_nom=@ln_nom " +
                        " where ln_id=@ln_id ";
                }
                if (client > 0)
                    cBd.AjouterParam("@ln_cli", client);
                else
                    cBd.AjouterParam("@ln_cli", DBNull.Value);

                cBd.AjouterParam("@ln_id", lnId);
                cBd.AjouterParam("@ln_date_impaye", Convert.ToDateTime(date_ultraMaskedEdit1.Value));
                // Name is cut to 40 characters, the same limit as the name box.
                cBd.AjouterParam("@ln_nom", nom_ultraTextEditor1.Text.Substring(0, Math.Min(nom_ultraTextEditor1.Text.Length, 40)));
                // Stored as bank, one space, cheque number; Selectionner relies on this layout
                // when it splits the value.
                cBd.AjouterParam("@ln_cheque", banq_ultraTextEditor1.Text.Trim() + " " + cheq_ultraMaskedEdit1.Text.Trim());
                cBd.AjouterParam("@ln_montant", Convert.ToDecimal(montant_ultraMaskedEdit1.Text));
                cBd.AjouterParam("@ln_compte", compteultraTextEditor1.Text.Trim());
                cBd.Cmd.ExecuteNonQuery();

                // First entry: the cheque amount is credited to the chosen bank account.
                cBd.Cmd.CommandText = "insert into ecriture_comptable " +
                 " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref," +
                 " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util," +
                 " ec_exo_cpt,ec_ag) " +
                 " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref," +
                 " @ec_montant,@ec_deb_cred,null,null,@ec_util,@ec_date_util," +
                 " null,@ec_ag) ";
                string libelle = "Chq. Impayé " + nom_ultraTextEditor1.Text.Trim();
                // Label is limited to 30 characters; "Chq. Impayé " takes 12, so names longer than
                // 18 characters are cut.
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));

                // The entry group number is computed once and shared by every line of this save.
                if (cBd.Cmd.Parameters.Contains("@ec_ag"))
                    cBd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(cBd);
                else
                    cBd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cBd));

                cBd.AjouterParam("@ec_poste", _poste_banq);
                cBd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date);
                cBd.AjouterParam("@ec_journal", journal);
                cBd.AjouterParam("@ec_libelle", libelle);
                cBd.AjouterParam("@ec_ref", cheq_ultraMaskedEdit1.Text);
                cBd.AjouterParam("@ec_montant", Convert.ToDecimal(montant_ultraMaskedEdit1.Value));
                cBd.AjouterParam("@ec_util", Class_user._id);
                cBd.AjouterParam("@ec_date_util", DateTime.Now);
                cBd.AjouterParam("@ec_deb_cred", "C");
                cBd.Cmd.ExecuteNonQuery();
                //compte 411
                if (client > 0)
                {
                    cBd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    cBd.Cmd.Parameters["@ec_poste"].Value = poste;
                }
                else
                    cBd.Cmd.Parameters["@ec_poste"].Value = 41020000;

                // Second entry reuses all parameters and debits the same amount to the client's
                // account, or to 41020000 for a walk-in, balancing the bank credit.
                cBd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                cBd.Cmd.ExecuteNonQuery();
                //la facture client si compte client non vide
                if (client > 0)
                {
                    // For a registered client the same debit is also written to the client ledger
                    // with the client id in place of the account.
                    cBd.Cmd.CommandText = "insert into ecriture_client " +
                    " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref," +
                    " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util," +
                    " ec_exo_cpt,ec_ag) " +
                    " values(@ec_cli,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref," +
                    " @ec_montant,@ec_deb_cred,null,null,@ec_util,@ec_date_util," +
                    " null,@ec_ag) ";
                    cBd.AjouterParam("@ec_cli", client);
                    cBd.Cmd.ExecuteNonQuery();

                    // The client is flagged as doubtful in client_credit.
                    cBd.Cmd.CommandText = "Update client_credit set cc_douteux='O' where cc_id=@ec_cli";
                    cBd.Cmd.ExecuteNonQuery();
                }

                //FRAIS
                cBd.Cmd.CommandText = "insert into ecriture_comptable " +
                    " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref," +
                    " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util," +
                    " ec_exo_cpt,ec_ag) " +
                    " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref," +
                    " @ec_montant,@ec_deb_cred,null,null,@ec_util,@ec_date_util," +
                    " null,@ec_ag) ";
                // Fee lines are written only when a positive HT fee was entered; an empty or zero
                // fee skips the whole block.
                if (frais_ht_ultraMaskedEdit1.Text.Trim() != "" && Convert.ToDecimal(frais_ht_ultraMaskedEdit1.Text) > 0)
                {
                    decimal mt_ht = Convert.ToDecimal(frais_ht_ultraMaskedEdit1.Text);
                    decimal mt_tva = 0;
                    if (tva_ultraMaskedEdit1.Text != "" && Convert.ToDecimal(tva_ultraMaskedEdit1.Text) > 0)
                    {
                        mt_tva = Convert.ToDecimal(tva_ultraMaskedEdit1.Text);
                    }

                    cBd.Cmd.Parameters["@ec_poste"].Value = _poste_banq;
                    cBd.Cmd.Parameters["@ec_libelle"].Value = "Frais / cheq.Imp";
                    // The bank is credited fees plus VAT; with HT 10.00 and VAT 2.00 it gets
                    // 12.00, balanced by 10.00 debited to 62700000 and 2.00 debited to 44566200.
                    cBd.Cmd.Parameters["@ec_montant"].Value = (mt_ht + mt_tva);
                    cBd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    cBd.Cmd.ExecuteNonQuery();

                    cBd.Cmd.Parameters["@ec_poste"].Value = 62700000; //services bancaires
                    cBd.Cmd.Parameters["@ec_libelle"].Value = "Frais HT / cheq.Imp";
                    cBd.Cmd.Parameters["@ec_montant"].Value = mt_ht;
                    cBd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    cBd.Cmd.ExecuteNonQuery();

                    //TVA
                    if (mt_tva > 0)
                    {
                        cBd.Cmd.Parameters["@ec_poste"].Value = 44566200; //TVA souris
                        cBd.Cmd.Parameters["@ec_libelle"].Value = "TVA / Frais cheq.Imp";
                        cBd.Cmd.Parameters["@ec_montant"].Value = mt_tva;
                        cBd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        cBd.Cmd.ExecuteNonQuery();
                        // on en a combien qui est en fait non recuperable
                        int p_dt = Class_var.Calcul_prorata(Convert.ToDateTime(date_ultraMaskedEdit1.Value).Date, cBd);
                        // Non-recoverable VAT is the part outside the prorata percentage: with VAT
                        // 2.00 and a prorata of 80 it is 2.00 × 0.20 = 0.40, rounded to cents away
                        // from zero.
                        decimal tva_nr = Math.Round(mt_tva * (1 - ((decimal)p_dt) / 100), 2, MidpointRounding.AwayFromZero);
                        if (tva_nr > 0)
                        {
                            // That share is moved from the VAT account to the bank services
                            // account by a credit and a matching debit, leaving the totals
                            // balanced.
                            cBd.Cmd.Parameters["@ec_poste"].Value = 44566200; //TVA souris
                            cBd.Cmd.Parameters["@ec_libelle"].Value = "TVA NR/ Frais cheq.Imp";
                            cBd.Cmd.Parameters["@ec_montant"].Value = tva_nr;
                            cBd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            cBd.Cmd.ExecuteNonQuery();

                            cBd.Cmd.Parameters["@ec_poste"].Value = 62700000; //services bancaires
                            cBd.Cmd.Parameters["@ec_libelle"].Value = "TVA NR/ Frais cheq.Imp";
                            cBd.Cmd.Parameters["@ec_montant"].Value = tva_nr;
                            cBd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            cBd.Cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Follow-up record for the blacklist id is created or set back to state 'R',
                // reusing the @ln_id value set for the blacklist statement.
                cBd.Cmd.CommandText = " if not exists (select sci_id from suivi_cheque_impaye where sci_id=@ln_id) " +
                    " insert into suivi_cheque_impaye (sci_id,sci_etat) values(@ln_id,'R') " +
                    " else update suivi_cheque_impaye set sci_etat='R' where sci_id=@ln_id ";
                cBd.Cmd.ExecuteNonQuery();

                // Each save adds one return date line, so a cheque returned twice keeps both
                // dates.
                cBd.Cmd.CommandText = " insert into suivi_cheque_impaye_dates (scid_dossier,sci_date_retour) "+
                " values (@ln_id,@ln_date_impaye) ";
                cBd.Cmd.ExecuteNonQuery();


                cBd.Trans.Commit();
                cBd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement du dossier n°" + lnId + " effectué avec succés");
                // The form closes only after a successful commit; on failure it stays open with
                // the fields filled.
                DialogResult = DialogResult.OK;
                base.Dispose();
            }
            catch (Exception ex1)
            {
                lnId = lnIdAvant;
                // Rollback undoes every statement above, including the blacklist row and the
                // entries.
                if (cBd.Trans != null) cBd.Trans.Rollback();
                cBd.Cmd.Connection.Close();
                ClassErreur.Erreur("ENREGISTREMENT ANNULE !\n" + ex1.ToString(),
                    Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally { cBd.Cmd.Connection.Close(); }
        }

        /// <summary>
        /// Opens the relance letter for the current entry as a separate, non-modal window.
        /// </summary>
        void Relance()
        {
            try
            {
                string cli = "";
                // The client label is set only by Choix_client, so a walk-in falls back to the
                // typed name.
                if (cli_ultraLabel5.Text.Trim().Length > 0)
                {
                    cli = cli_ultraLabel5.Text.Trim();
                }
                else
                {
                    cli = nom_ultraTextEditor1.Text.Trim();
                }
                // Fees passed to the letter are HT plus VAT; empty fields count as zero.
                decimal frais = 0;
                if (frais_ht_ultraMaskedEdit1.Value != null)
                {
                    if (frais_ht_ultraMaskedEdit1.Text.Trim().Length > 0)
                    {
                        frais = Convert.ToDecimal(frais_ht_ultraMaskedEdit1.Value);
                    }
                }
                if (tva_ultraMaskedEdit1.Value != null)
                {
                    if (tva_ultraMaskedEdit1.Text.Trim().Length > 0)
                    {
                        frais += Convert.ToDecimal(tva_ultraMaskedEdit1.Value);
                    }
                }
                bool appel = false;
                if (MessageBox.Show("Voulez vous demander d'appeler avant de passer ? ", "Message", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    appel = true;
                }
                FormEditRelanceChequeImp2 rel = new FormEditRelanceChequeImp2(cli,
                    cheq_ultraMaskedEdit1.Text, banq_ultraTextEditor1.Text, Convert.ToDecimal(montant_ultraMaskedEdit1.Value), frais, appel);
                rel.Show();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Opens the account view for 41020000 as a child of the same MDI parent when there is one.
        /// </summary>
        void ChequesImpayes()
        {
            try
            {
                Form_visu_compte form = new Form_visu_compte(41020000, this.MdiParent, true);
                // The view is shown only if it was not disposed during construction.
                if (!form.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        form.MdiParent = MdiParent;
                    }
                    form.Text = "41020000 Chèques impayés";
                    form.Show();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Modal follow-up window for one blacklist record.
        /// </summary>
        void AfficherSuivi(int id)
        {
            try
            {
                FormSuiviChequesImpayes form = new FormSuiviChequesImpayes(id);
                form.ShowDialog();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// "O" switches to the walk-in name box, moved to the left where the question was; "N"
        /// opens the client picker; other characters do nothing.
        /// </summary>
        private void Quest_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            if (quest_ultraTextEditor1.Text.ToUpper() == "O")
            {
                quest_panel.Hide();
                nom_panel.Show();
                nom_panel.Left = quest_panel.Left;
                this.nom_ultraTextEditor1.Focus();
            }
            else if (quest_ultraTextEditor1.Text.ToUpper() == "N")
            {
                Choix_client();
            }
        }

        /// <summary>
        /// Enter and Tab move on only after at least 2 name characters.
        /// </summary>
        private void Nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.nom_ultraTextEditor1.Text.Trim().Length < 2)
                {
                    MessageBox.Show("Le nom doit contenir au moins 2 caracteres !");
                    return;
                }
                this.cheq_ultraMaskedEdit1.Focus();
            }
        }

        /// <summary>
        /// The fields advance in a fixed order: cheque, bank, amount, date, account, fees, VAT,
        /// then Validate; each step checks its own field before moving focus.
        /// </summary>
        private void Cheq_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.cheq_ultraMaskedEdit1.Text.Length < 2)
                {
                    MessageBox.Show("Le n° de cheque doit contenir au moins 2 caracteres !");
                    return;
                }
                this.banq_ultraTextEditor1.Focus();
            }
        }

        private void Banq_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.banq_ultraTextEditor1.Text.Length < 2)
                {
                    MessageBox.Show("La banque doit contenir au moins 2 caracteres !");
                    return;
                }
                this.montant_ultraMaskedEdit1.Focus();
            }
        }

        /// <summary>
        /// An empty or zero-or-negative amount keeps focus on the amount.
        /// </summary>
        private void Montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this.montant_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant non nul !");
                    return;
                }
                else if (Convert.ToDecimal(montant_ultraMaskedEdit1.Value) <= 0)
                {
                    MessageBox.Show("Vous devez entrer un montant supérieur à zéro !");
                    return;
                }
                this.date_ultraMaskedEdit1.Focus();
            }
        }

        /// <summary>
        /// Focus moves on only when the text parses as a date; a parse error goes to the error
        /// handler and focus stays.
        /// </summary>
        private void Date_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    Convert.ToDateTime(date_ultraMaskedEdit1.Text);
                    compteultraTextEditor1.Focus();
                }
                catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            }
        }

        /// <summary>
        /// Re-parses the date text and then moves to the fee field.
        /// </summary>
        private void CompteultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    Convert.ToDateTime(date_ultraMaskedEdit1.Text);
                    compteultraTextEditor1.Focus();
                    frais_ht_ultraMaskedEdit1.Focus();
                }
                catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            }
        }

        /// <summary>
        /// No fee or a zero fee goes straight to Validate; a positive fee first reveals the VAT
        /// field; a negative one is refused.
        /// </summary>
        private void Frais_ht_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    if (frais_ht_ultraMaskedEdit1.Text.Trim() == "")
                    {
                        this.conf_panel1.Show();
                        valid_ultraButton1.Focus();
                    }
                    else if (Convert.ToDecimal(frais_ht_ultraMaskedEdit1.Value) == 0)
                    {
                        this.conf_panel1.Show();
                        valid_ultraButton1.Focus();
                    }
                    else
                    {
                        if (Convert.ToDecimal(frais_ht_ultraMaskedEdit1.Value) < 0)
                        {
                            MessageBox.Show("Vous devez entrer un montant positif !");
                            return;
                        }
                        this.tva_panel4.Show();
                        tva_ultraMaskedEdit1.Focus();
                    }
                }
                catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            }
        }

        /// <summary>
        /// VAT must be filled but may be zero; negative values are refused.
        /// </summary>
        private void Tva_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    if (tva_ultraMaskedEdit1.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer un montant non nul !");
                        return;
                    }
                    else if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) < 0)
                    {
                        MessageBox.Show("Vous devez entrer un montant supérieur à zéro !");
                        return;
                    }
                    this.conf_panel1.Show();
                    valid_ultraButton1.Focus();
                }
                catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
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

        /// <summary>
        /// A date before the current financial year start or before the lock date is replaced with
        /// today and its minimum raised; a date in an earlier year is kept only if the user
        /// confirms.
        /// </summary>
        private void Date_ultraMaskedEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime dt;
            dt = Convert.ToDateTime(date_ultraMaskedEdit1.Value);
            if (dt.Date < Class_societe._date_deb_exo_courant)
            {
                MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au début de l'exercice !");
                this.date_ultraMaskedEdit1.MinValue = Class_societe._date_deb_exo_courant;
                this.date_ultraMaskedEdit1.Value = DateTime.Today;
                date_ultraMaskedEdit1.Focus();
                return;
            }
            dt = Convert.ToDateTime(date_ultraMaskedEdit1.Value);
            if (dt.Date < Class_societe._verrou)
            {
                MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au verrouillage !");
                this.date_ultraMaskedEdit1.MinValue = Class_societe._verrou;
                this.date_ultraMaskedEdit1.Value = DateTime.Today;
                date_ultraMaskedEdit1.Focus();
                return;
            }
            if (DateTime.Today.Year > Convert.ToDateTime(this.date_ultraMaskedEdit1.Value).Date.Year)
            {
                if (MessageBox.Show("Voulez vous saisir un chèque pour l'exercice antérieur ?", "EXERCICE PRECEDANT", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.date_ultraMaskedEdit1.Value = DateTime.Today;
                    date_ultraMaskedEdit1.Focus();
                }
            }
        }

        private void ImprtoolStripButton1_Click(object sender, EventArgs e)
        {
            Relance();
        }

        /// <summary>
        /// Ctrl+P anywhere on the form works because KeyPreview is on.
        /// </summary>
        private void Form_retour_cheq_impaye_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
                Relance();
        }

        /// <summary>
        /// Loading the data on Load, after the constructor's bank choice, fills the grid.
        /// </summary>
        private void Form_retour_cheq_impaye_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Nom_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            FiltrerNom();
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void VoircpttoolStripButton1_Click(object sender, EventArgs e)
        {
            ChequesImpayes();
        }

        private void UltraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {

        }

        /// <summary>
        /// A right click on the active row opens its follow-up window, letting the user inspect a
        /// cheque before picking it.
        /// </summary>
        private void UltraGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (ultraGrid.ActiveRow != null)
                    {
                        AfficherSuivi(Convert.ToInt32(ultraGrid.ActiveRow.Cells["ln_id"].Value));
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
    }
}

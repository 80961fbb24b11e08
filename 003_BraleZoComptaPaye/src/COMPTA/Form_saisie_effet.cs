/*
 * Records a supplier payment by bill of exchange. The form first asks for a bank through
 * Form_grille_banque and, unless a third-party account was passed in, for a third-party account
 * through Form_plan_comptable. It then takes an issue date, a due date, an amount and a label.
 * Valider runs the date, amount and third-party checks and then Enregistrer. In one database
 * transaction, Enregistrer makes sure the 'EP' journal and two chart accounts exist, then writes
 * four entries: the third party is debited against account 40300000 at issue, and 40300000 is
 * debited against the bank-derived account at the due date. The fields compte_banque and
 * compte_tiers carry the picked accounts from the selection dialogs to the save. The select flag
 * decides whether the third party is picked here and whether several bills can be entered in a
 * row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Classe de saisie d'un effet à payer
    /// </summary>
    public class Form_saisie_effet : Form
    {
        /// <summary>
        /// Account derived from the chosen bank in Choix_banque; it is credited by the last entry
        /// of Enregistrer.
        /// </summary>
        int compte_banque = 0;
        /// <summary>
        /// Third-party account that is debited at issue; it is set by Choix_tiers or by the
        /// four-argument constructor, and 0 means none chosen, which Tiers_valide rejects.
        /// </summary>
        int compte_tiers = 0;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_emiss_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_echeance_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel banque_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel fourn_ultraLabel8;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        //chargement du plan comptable de tiers
        private Form_plan_comptable tiers = new Form_plan_comptable(false, 4);
        /// <summary>
        /// True when the third party is picked inside this form; the four-argument constructor
        /// clears it, which skips Choix_tiers and the "enter more bills" prompt.
        /// </summary>
        private bool select = true;
        /// <summary>
        /// Due date of the last saved bill, set by Valider only after a successful Enregistrer; it
        /// keeps its initial value until then.
        /// </summary>
        public DateTime date_eff = Convert.ToDateTime("01/01/1990");

        /// <summary>
        /// contructeur sans argument
        /// </summary>
        public Form_saisie_effet()
        {
            // Each selection dialog disposes this form when it is not confirmed, so IsDisposed is
            // checked before focus is given to the issue date.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Opens the bank dialog and, because select is true here, the third-party dialog as
            // well.
            Choix_banque();
            if (!IsDisposed) ActiveControl = date_emiss_ultraMaskedEdit1;
        }
        /// <summary>
        ///constructeur avec argument
        /// </summary>
        public Form_saisie_effet(int tiers, string fourn, string lib, decimal montant)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Cleared before Choix_banque runs, so the third party given by the caller is kept
            // rather than asked for again.
            select = false;
            compte_tiers = tiers;
            fourn_ultraLabel8.Text = fourn;
            lib_ultraTextEditor1.Text = lib;
            // The caller's amount and label are preset but can still be edited before validating.
            montant_ultraMaskedEdit3.Value = montant;

            Choix_banque();
            if (!IsDisposed)
                ActiveControl = date_emiss_ultraMaskedEdit1;
        }
        /// <summary>
        /// Clears the chosen accounts and the amount and label fields so another bill can be
        /// entered; the dates and the displayed bank and supplier names stay until the next choices
        /// overwrite them.
        /// </summary>
        private void Raz()
        {
            try
            {
                compte_banque = 0;
                compte_tiers = 0;
                montant_ultraMaskedEdit3.Text = "";
                lib_ultraTextEditor1.Text = "";
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// If the bank dialog is confirmed, it shows the bank name, derives compte_banque from the
        /// bank's poste and sets the issue date to today, then chains to the third-party choice
        /// when select is true; if it is cancelled, the form is disposed.
        /// </summary>
        private void Choix_banque()
        {
            try
            {
                Form_grille_banque lubnq = new Form_grille_banque(true);
                if (lubnq.ShowDialog() == DialogResult.OK)
                {
                    banque_ultraLabel.Text = lubnq.nom_banque;
                    // Replaces the 51200000 base of the bank poste with 40300000; for example,
                    // poste 51200100 gives 51200100 - 51200000 + 40300000 = 40300100.
                    compte_banque = lubnq.poste - 51200000 + 40300000;
                    date_emiss_ultraMaskedEdit1.Value = DateTime.Today;
                    if (select) Choix_tiers();
                }
                else Dispose();
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Reuses the single Form_plan_comptable instance held in tiers, so repeated choices after
        /// "enter more bills" reopen the same dialog; cancelling it disposes this form.
        /// </summary>
        private void Choix_tiers()
        {
            try
            {
                if (tiers.ShowDialog() == DialogResult.OK)
                {
                    compte_tiers = tiers.pc_poste;
                    fourn_ultraLabel8.Text = tiers.pc_intit;
                    // The account title also prefills the label, which the user may then change.
                    lib_ultraTextEditor1.Text = tiers.pc_intit;
                }
                else Dispose();
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void Valider()
        {
            try
            {
                // Short-circuits, so nothing is written unless both dates parse, the amount
                // converts and a third party is set.
                if (Date_valide() && Montant_valide() && Tiers_valide() && Enregistrer())
                {
                    date_eff = Convert.ToDateTime( date_echeance_ultraMaskedEdit2.Value);
                    // Only in select mode is the user offered another bill; answering Yes resets
                    // the fields and starts again from the bank choice, otherwise the form closes
                    // with OK.
                    if (select && MessageBox.Show("Enregistrement effectué avec succès .\n" + "Voulez vous Saisir d'autres effets ? ", "CONFIRMATION",
                       MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Raz();
                        Choix_banque();
                        date_emiss_ultraMaskedEdit1.Focus();
                    }
                    else { DialogResult = DialogResult.OK; base.Dispose(); }
                }

            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void Annuler()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler l'enregistrement de cet effet ?", "ABANDON", MessageBoxButtons.YesNo) ==
                  DialogResult.Yes)
                { DialogResult = DialogResult.Cancel; base.Dispose(); }
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }
        /// <summary>
        /// Returns true only after the transaction commits. Any exception is reported, the
        /// transaction is rolled back and false is returned, so Valider keeps the form open. One
        /// command object and its parameter set are reused by the three statements, and each step
        /// overwrites only the values it needs.
        /// </summary>
        private bool Enregistrer()
        {
            BD.ClassBD clbdd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
            Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Construction de la requete insertion
                clbdd.Cmd.Connection.Open();
                // Every statement below is bound to this transaction, so the account creations and
                // the four entries are committed or rolled back together.
                clbdd.Trans = clbdd.Cmd.Connection.BeginTransaction();
                clbdd.Cmd.Transaction = clbdd.Trans;
                string req1 =
                    "insert into ecriture_comptable  " +
                        "(ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
                        "ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
                        "ec_exo_cpt,ec_ag) " +
                        " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, " +
                        "@ec_montant,@ec_deb_cred,null,null,@ec_util,@ec_date_util, " +
                        "null,@ec_ag) ";
                // Creates the account only when pc_poste is absent, using the current @ec_poste
                // and @ec_libelle values as the number and title.
                string req2 = "if not exists( select pc_poste from plan_comptable " +
                    " where pc_poste=@ec_poste) begin " +
                    "insert into plan_comptable (pc_poste, pc_intitule) values(@ec_poste,@ec_libelle) end";
                string req3 = "if not exists( select jc_code from journal_comptable " +
                    " where jc_code='EP') begin " +
                    "insert into journal_comptable (jc_code,  jc_intitule) values('EP','EFFET A PAYER') end";
                //ajout des parametres
                clbdd.AjouterParam("@ec_date_ecr", DBNull.Value);
                clbdd.AjouterParam("@ec_journal", "EP");
                clbdd.AjouterParam("@ec_libelle", lib_ultraTextEditor1.Text);
                clbdd.AjouterParam("@ec_ref", DBNull.Value);
                clbdd.AjouterParam("@ec_montant", Convert.ToDecimal(montant_ultraMaskedEdit3.Value));
                clbdd.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                clbdd.AjouterParam("@ec_date_util", DateTime.Now);
                clbdd.AjouterParam("@ec_poste", DBNull.Value);
                clbdd.AjouterParam("@ec_deb_cred", DBNull.Value);

                // All four entries share the single @ec_ag value computed here within the open
                // transaction.
                if (clbdd.Cmd.Parameters.Contains("@ec_ag"))
                {
                    clbdd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(clbdd);
                }
                else
                    clbdd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(clbdd));
                BD.ClassBD.ChargerUtilCour(clbdd, Utilisateur.Class_user._id);
                // Makes sure the 'EP' journal exists before any entry refers to it.
                clbdd.Cmd.CommandText = req3;
                clbdd.Cmd.ExecuteNonQuery();
                //GENERATION DE L'ECRITURE COMPTABLE 
                // premier ajout du plan comptable si non présent
                //compte d'effet a payer en cours
                clbdd.Cmd.CommandText = req2;
                clbdd.Cmd.Parameters["@ec_poste"].Value = 40300000;
                clbdd.Cmd.Parameters["@ec_libelle"].Value = "EFFET A PAYER";
                clbdd.Cmd.ExecuteNonQuery();

                //compte de  la banque
                clbdd.Cmd.CommandText = req2;
                clbdd.Cmd.Parameters["@ec_poste"].Value = compte_banque;
                string lib = "EAP " + banque_ultraLabel.Text;
                // Clips the title to 30 characters, the same limit as the label editor's
                // MaxLength; for example, "EAP " followed by a 40-character bank name keeps only
                // the first 30 characters.
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                clbdd.Cmd.Parameters["@ec_libelle"].Value = lib;
                clbdd.Cmd.ExecuteNonQuery();

                //passage des écritures comptables
                clbdd.Cmd.CommandText = req1;
                // Must be reset here because the two account creations just overwrote @ec_libelle
                // with account titles.
                clbdd.Cmd.Parameters["@ec_libelle"].Value = lib_ultraTextEditor1.Text;
                // écriture de virement de la banque
                clbdd.Cmd.Parameters["@ec_ref"].Value =
                    Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value).Date.ToShortDateString();
                clbdd.Cmd.Parameters["@ec_date_ecr"].Value =
                    Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value).Date;

                clbdd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                clbdd.Cmd.Parameters["@ec_poste"].Value = 40300000;
                // Issue-date pair: credit 40300000, then debit the third party for the same
                // amount.
                clbdd.Cmd.ExecuteNonQuery();
                // écriture effet
                clbdd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                clbdd.Cmd.Parameters["@ec_poste"].Value = compte_tiers;
                clbdd.Cmd.ExecuteNonQuery();
                // écriture du virement en banque
                clbdd.Cmd.Parameters["@ec_ref"].Value =
                    Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value).Date.ToShortDateString();
                clbdd.Cmd.Parameters["@ec_date_ecr"].Value =
                    Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value).Date;
                clbdd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                clbdd.Cmd.Parameters["@ec_poste"].Value = 40300000;
                clbdd.Cmd.ExecuteNonQuery();


                clbdd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                clbdd.Cmd.Parameters["@ec_poste"].Value = compte_banque;
                clbdd.Cmd.ExecuteNonQuery();

                clbdd.Trans.Commit();
                clbdd.Cmd.Connection.Close();
                return true;
            }
            catch (System.Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                clbdd.Trans.Rollback();
                clbdd.Cmd.Connection.Close();
                return false;
            }
            finally { clbdd.Cmd.Connection.Close(); }

        }
        /// <summary>
        /// Checks only that both editor values convert to DateTime; the range checks are done in
        /// the Validating handlers.
        /// </summary>
        private bool Date_valide()
        {

            try
            {
                // An empty or partial date mask makes this throw, which is reported and sends
                // focus back to the issue date.
                Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value);
                Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value);
                return true;
            }
            catch (System.Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);

                date_emiss_ultraMaskedEdit1.Focus();
                return false;
            }
        }
        private bool Montant_valide()
        {
            try
            {
                // Dots become commas before Convert.ToDecimal, which parses with the current
                // culture; the converted decimal is written back to the editor, and a failure is
                // reported and refocuses the amount.
                montant_ultraMaskedEdit3.Value =
                Convert.ToDecimal(montant_ultraMaskedEdit3.Value.ToString().Replace(".", ","));
                return true;
            }
            catch (System.Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                montant_ultraMaskedEdit3.Focus();
                return false;
            }
        }
        private bool Tiers_valide()
        {
            try
            {
                // Zero, the value after Raz or construction, counts as no third party.
                if (compte_tiers > 0)
                    return true;
                else
                {
                    MessageBox.Show("Vous devez sélectionner un compte de tiers !");
                    montant_ultraMaskedEdit3.Focus();
                    return false;
                }
            }
            catch (System.Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                montant_ultraMaskedEdit3.Focus();
                return false;
            }
        }
        private void date_emiss_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter proposes a due date two months after issue minus one day: 15/03
                // gives 14/05, and 31/12 gives 28/02 (or 29/02 in a leap year) minus one day, so
                // 27/02 (or 28/02).
                date_echeance_ultraMaskedEdit2.Value = Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value).Date.AddMonths(2).AddDays(-1);
                date_echeance_ultraMaskedEdit2.Focus();
            }
        }
        private void date_echeance_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                montant_ultraMaskedEdit3.Focus();
            }
        }
        private void montant_ultraMaskedEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lib_ultraTextEditor1.Focus();
            }
        }
        private void lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape reaches this handler
        /// whichever control has focus.
        /// </summary>
        private void Form_saisie_effet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Annuler();
        }

        /// <summary>
        /// The date is checked against the current exercise start, then the lock date, and then,
        /// when the compta_verif_annee_prec setting is on, against being in an earlier calendar
        /// year than today. A rejected date is reset to today and refocused; e.Cancel is left
        /// unchanged.
        /// </summary>
        private void Date_emiss_ultraMaskedEdit1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime date = Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value);
                if (date.Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'effet à une date antérieur au début de l'exercice !");
                    // The editor's MinValue is raised to the exercise start once a date before it
                    // has been rejected.
                    date_emiss_ultraMaskedEdit1.MinValue = Class_societe._date_deb_exo_courant;
                    date_emiss_ultraMaskedEdit1.Value = DateTime.Today;
                    date_emiss_ultraMaskedEdit1.Focus();
                }
                else
                {
                    date = Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value);
                    if (date.Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d'effet à une date antérieur au verrouillage !");
                        date_emiss_ultraMaskedEdit1.MinValue = Class_societe._verrou;
                        date_emiss_ultraMaskedEdit1.Value = DateTime.Today;
                        date_emiss_ultraMaskedEdit1.Focus();
                    }
                    else
                    {
                        int année = DateTime.Today.Year;
                        // The prompt only appears when the year is earlier and the setting is on;
                        // answering Yes keeps the date.
                        if (année > Convert.ToDateTime(date_emiss_ultraMaskedEdit1.Value).Date.Year &&
                          Class_parametres.compta_verif_annee_prec &&
                          MessageBox.Show("Voulez vous saisir un effet pour l'année précedente ?", "ANNEE PRECEDENTE", MessageBoxButtons.YesNo) ==
                          DialogResult.No)
                        {
                            date_emiss_ultraMaskedEdit1.Value = DateTime.Today;
                            date_emiss_ultraMaskedEdit1.Focus();
                        }
                    }
                }
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Applies the same three checks as the issue-date handler to the due date.
        /// </summary>
        private void date_echeance_ultraMaskedEdit2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime date = Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value);
                if (date.Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'effet à une date antérieur au début de l'exercice !");
                    date_echeance_ultraMaskedEdit2.MinValue = Class_societe._date_deb_exo_courant;
                    date_echeance_ultraMaskedEdit2.Value = DateTime.Today;
                    date_echeance_ultraMaskedEdit2.Focus();
                }
                else
                {
                    date = Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value);
                    if (date.Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d' effet à une date antérieur au verrouillage !");
                        date_echeance_ultraMaskedEdit2.MinValue = Class_societe._verrou;
                        date_echeance_ultraMaskedEdit2.Value = DateTime.Today;
                        date_echeance_ultraMaskedEdit2.Focus();
                    }
                    else
                    {
                        int année = DateTime.Today.Year;
                        if (année > Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value).Date.Year &&
                          Class_parametres.compta_verif_annee_prec &&
                          MessageBox.Show("Voulez vous saisir un effet pour l'année précédente ?", "ANNEE DIFFERENTE", MessageBoxButtons.YesNo) ==
                          DialogResult.No)
                        {
                            date_echeance_ultraMaskedEdit2.Value = DateTime.Today;
                            date_echeance_ultraMaskedEdit2.Focus();
                        }
                    }
                }
            }
            catch (System.Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Frees the designer components container and then defers to the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with dd/mm/yyyy masks for both dates, a 30-character limit on the
        /// label and the form-level Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_effet));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.date_emiss_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.date_echeance_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.montant_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.banque_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 116);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Date d'émission :";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(14, 156);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Date d'échéance :";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(14, 196);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Montant :";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(14, 236);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Libellé  :";
            // 
            // date_emiss_ultraMaskedEdit1
            // 
            this.date_emiss_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.date_emiss_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.date_emiss_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.date_emiss_ultraMaskedEdit1.Location = new System.Drawing.Point(158, 112);
            this.date_emiss_ultraMaskedEdit1.Name = "date_emiss_ultraMaskedEdit1";
            this.date_emiss_ultraMaskedEdit1.Size = new System.Drawing.Size(95, 26);
            this.date_emiss_ultraMaskedEdit1.TabIndex = 4;
            this.date_emiss_ultraMaskedEdit1.Text = "//";
            this.date_emiss_ultraMaskedEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.Date_emiss_ultraMaskedEdit1_Validating);
            this.date_emiss_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_emiss_ultraMaskedEdit1_KeyDown);
            // 
            // date_echeance_ultraMaskedEdit2
            // 
            this.date_echeance_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.date_echeance_ultraMaskedEdit2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.date_echeance_ultraMaskedEdit2.InputMask = "{LOC}dd/mm/yyyy";
            this.date_echeance_ultraMaskedEdit2.Location = new System.Drawing.Point(158, 152);
            this.date_echeance_ultraMaskedEdit2.Name = "date_echeance_ultraMaskedEdit2";
            this.date_echeance_ultraMaskedEdit2.Size = new System.Drawing.Size(95, 26);
            this.date_echeance_ultraMaskedEdit2.TabIndex = 5;
            this.date_echeance_ultraMaskedEdit2.Text = "//";
            this.date_echeance_ultraMaskedEdit2.Validating += new System.ComponentModel.CancelEventHandler(this.date_echeance_ultraMaskedEdit2_Validating);
            this.date_echeance_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_echeance_ultraMaskedEdit2_KeyDown);
            // 
            // montant_ultraMaskedEdit3
            // 
            this.montant_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.montant_ultraMaskedEdit3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.montant_ultraMaskedEdit3.InputMask = "{double:6.2}";
            this.montant_ultraMaskedEdit3.Location = new System.Drawing.Point(158, 192);
            this.montant_ultraMaskedEdit3.Name = "montant_ultraMaskedEdit3";
            this.montant_ultraMaskedEdit3.Size = new System.Drawing.Size(95, 26);
            this.montant_ultraMaskedEdit3.TabIndex = 6;
            this.montant_ultraMaskedEdit3.Text = "//";
            this.montant_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.montant_ultraMaskedEdit3_KeyDown);
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(158, 232);
            this.lib_ultraTextEditor1.MaxLength = 30;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(301, 28);
            this.lib_ultraTextEditor1.TabIndex = 7;
            this.lib_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lib_ultraTextEditor1_KeyDown);
            // 
            // conf_panel1
            // 
            this.conf_panel1.BackColor = System.Drawing.Color.Transparent;
            this.conf_panel1.Controls.Add(this.ultraGroupBox2);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(0, 325);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(562, 58);
            this.conf_panel1.TabIndex = 22;
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(562, 58);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance6;
            this.valid_ultraButton1.Location = new System.Drawing.Point(335, 15);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // annul_ultraButton2
            // 
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance7;
            this.annul_ultraButton2.Location = new System.Drawing.Point(111, 15);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Navy;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance8;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(562, 35);
            this.titre_ultraLabel1.TabIndex = 23;
            this.titre_ultraLabel1.Text = "Règlement fournisseur par effet";
            // 
            // ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(14, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 24;
            this.ultraLabel5.Text = "Banque :";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(14, 54);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel6.TabIndex = 25;
            this.ultraLabel6.Text = "Fournisseur :";
            // 
            // banque_ultraLabel
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.banque_ultraLabel.Appearance = appearance11;
            this.banque_ultraLabel.Location = new System.Drawing.Point(114, 13);
            this.banque_ultraLabel.Name = "banque_ultraLabel";
            this.banque_ultraLabel.Size = new System.Drawing.Size(428, 23);
            this.banque_ultraLabel.TabIndex = 26;
            // 
            // fourn_ultraLabel8
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.fourn_ultraLabel8.Appearance = appearance12;
            this.fourn_ultraLabel8.Location = new System.Drawing.Point(114, 54);
            this.fourn_ultraLabel8.Name = "fourn_ultraLabel8";
            this.fourn_ultraLabel8.Size = new System.Drawing.Size(428, 23);
            this.fourn_ultraLabel8.TabIndex = 27;
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.fourn_ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.banque_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.date_emiss_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.date_echeance_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.montant_ultraMaskedEdit3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 35);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(562, 290);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // Form_saisie_effet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(562, 383);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.conf_panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_saisie_effet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAISIE EFFET";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_saisie_effet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

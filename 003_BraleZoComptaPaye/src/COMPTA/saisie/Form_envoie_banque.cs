/*
 * Collects a bank, date, label, reference, gross amount and either a fee or a net amount, then
 * writes balanced rows into ecriture_comptable inside one transaction. The constructor pre-fills
 * the editors from the caller's values. Load calls raz, which fills the banque table behind
 * banq_comboBox1; valider later reads bs_journal and bs_poste from that table. The "Envoyer brut"
 * and "Valider" buttons both call valider, with brut true or false. Escape and "Annuler" set
 * DialogResult to Cancel, a successful write sets it to OK, and either closes the modal form for
 * the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Data.Common;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class Form_envoie_banque : Form
    {
        /// <summary>
        /// Gross amount given by the caller, kept apart from the editor so valider can detect an
        /// edited amount and ask for confirmation.
        /// </summary>
        private decimal _montant_brut;
        /// <summary>
        /// Poste given by the caller; the first row of every write is a credit of the gross amount
        /// on this poste.
        /// </summary>
        private int __511;

        #region CONSTRUCTEUR
        /// <summary>
        /// The bank list is not loaded here; it is filled later by Load through raz, so the combo
        /// has no items while the constructor runs.
        /// </summary>
        public Form_envoie_banque(int _511, string lib_poste,string refer, decimal montant,string libelle, DateTime date)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.__511 = _511;
            this.origine_ultraLabel6.Text = lib_poste;
            this.date_ultraDateTimeEditor1.DateTime = date;
            this.mt_brut_ultraMaskedEdit1.Value = montant;
            this.ref_ultraTextEditor1.Text = refer;
            this._montant_brut = montant;
            this.lib_ultraTextEditor1.Text = libelle;
        }
        #endregion

        #region RAZ
        private void raz()
        {
            try
            {
                // The designer sets ClearBeforeFill, so a repeated fill replaces the rows instead
                // of appending them. valider looks up the selected bs_id in this table.
                banqueTableAdapter.Fill(dataSet1.banque);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed; the form stays open with an empty bank list.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #endregion

        #region ANNULER
        private void annuler()
        {
            try
            {
                // On a modal form, setting DialogResult closes it and hands Cancel back to the
                // caller.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region VALIDER
        /// <summary>
        /// With brut true, the fee and net checks are skipped and two gross rows are written. With
        /// brut false, either the fee branch or the net branch below is written.
        /// </summary>
        private void valider(bool brut)
        {
            try { 
            // The accepted range runs from Class_societe._verrou up to DateTime.Today. Each failed
            // check shows a message, focuses the field and returns without writing anything.
            if (date_ultraDateTimeEditor1.DateTime > DateTime.Today)
            {
                MessageBox.Show("La date est supérieure à la date du jour !");
                date_ultraDateTimeEditor1.Focus();
                return;
            }
            if (date_ultraDateTimeEditor1.DateTime < Class_societe._verrou)
            {
                MessageBox.Show("La date est inférieure à la date de verouillage !");
                date_ultraDateTimeEditor1.Focus();
                return;
            }
            // A trimmed label of 4 characters or more passes.
            if(lib_ultraTextEditor1.Text.Trim().Length<4)
            {
                MessageBox.Show("Vous devez entrer un libellé d'au moins 5 caractères !");
                lib_ultraTextEditor1.Focus();
                return;
            }
            if (ref_ultraTextEditor1.Text.Trim() == "")
            {
                // An empty reference is allowed only after confirmation. No is the default button,
                // so pressing Enter goes back to the field.
                if(MessageBox.Show("Êtes vous sur de ne pas vouloir entrer de référence ?", "REFERENCE NULLE", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
                {
                    ref_ultraTextEditor1.Focus();
                    return;
                }
            }
            // The gross amount must be present and at least 1; a value of 0.50 is rejected.
            if (mt_brut_ultraMaskedEdit1.Value == null || mt_brut_ultraMaskedEdit1.Value == DBNull.Value || Convert.ToDecimal(mt_brut_ultraMaskedEdit1.Value) < 1)
            {
                MessageBox.Show("Le montant doit être renseigné correctement !");
                mt_brut_ultraMaskedEdit1.Focus();
                return;
            }
            // Answering Yes keeps the edited value, and that value, not _montant_brut, is written
            // in every gross row.
            if (Convert.ToDecimal(mt_brut_ultraMaskedEdit1.Value) != _montant_brut)
            {
                if (MessageBox.Show("Êtes vous sur de vouloir changer le montant initial  ?", "MONTANT DIFFERENT ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    mt_brut_ultraMaskedEdit1.Focus();
                    return;
                }
               
            }
            // Cases traced through these checks: fee and net both empty is rejected; net empty
            // needs a fee of at least 0.1; fee empty needs a net of at least 1; fee and net both
            // above 1 is rejected. A fee of 0.5 with a net of 900 passes, and the write below then
            // takes the fee branch without using the net.
            if (!brut)
            {
                if (frais_ultraMaskedEdit1.Value == null || frais_ultraMaskedEdit1.Value == DBNull.Value)
                {
                    if (net_ultraMaskedEdit1.Value == null || net_ultraMaskedEdit1.Value == DBNull.Value)
                    {
                        MessageBox.Show("Vous devez renseigner le montant des frais ou le net !");
                        frais_ultraMaskedEdit1.Focus();
                        return;
                    }
                }
                if (net_ultraMaskedEdit1.Value == null || net_ultraMaskedEdit1.Value == DBNull.Value)
                {
                    if (Convert.ToDecimal(frais_ultraMaskedEdit1.Value) < (decimal)0.1)
                    {
                        MessageBox.Show("Le montant des frais doit être renseigné correctement !");
                        frais_ultraMaskedEdit1.Focus();
                        return;
                    }
                }
                if (frais_ultraMaskedEdit1.Value == null || frais_ultraMaskedEdit1.Value == DBNull.Value)
                {
                    if (Convert.ToDecimal(net_ultraMaskedEdit1.Value) < 1)
                    {
                        MessageBox.Show("Le montant net doit être renseigné correctement !");
                        net_ultraMaskedEdit1.Focus();
                        return;
                    }
                }
                if (frais_ultraMaskedEdit1.Value != null && frais_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(frais_ultraMaskedEdit1.Value) >1)
                {
                    if (net_ultraMaskedEdit1.Value != null && net_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(net_ultraMaskedEdit1.Value) > 1)
                    {
                        MessageBox.Show("Vous ne devz renseigner que le montant des frais OU le net !");
                        frais_ultraMaskedEdit1.Focus();
                        return;
                    }
                }
            }
            // A new connection is opened for each validation. All inserts share one transaction,
            // so a DbException rolls back every row of the operation.
            ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                db.Cmd.Connection.Open();
                db.Trans = db.Cmd.Connection.BeginTransaction();
                db.Cmd.Transaction = db.Trans;
                // Called on the open transaction, before any insert.
                ClassBD.ChargerUtilCour(db, Utilisateur.Class_user._id);
                // One parameterised insert is reused for every row; between executions only poste,
                // amount and side change.
                db.Cmd.CommandText = "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt,@ec_lt,@ec_ag)";
                    // Each parameter is declared once with DBNull and given its value afterwards.
                    db.AjouterParam("@ec_poste", DBNull.Value);
                    db.AjouterParam("@ec_date_ecr", DBNull.Value);
                    db.AjouterParam("@ec_journal", DBNull.Value);
                    db.AjouterParam("@ec_code_ana", DBNull.Value);
                    db.AjouterParam("@ec_libelle", DBNull.Value);
                    db.AjouterParam("@ec_ref", DBNull.Value);
                    db.AjouterParam("@ec_montant", DBNull.Value);
                    db.AjouterParam("@ec_deb_cred", DBNull.Value);
                    db.AjouterParam("@ec_lettrage", DBNull.Value);
                    db.AjouterParam("@ec_date_let", DBNull.Value);
                    db.AjouterParam("@ec_util", DBNull.Value);
                    db.AjouterParam("@ec_date_util", DBNull.Value);
                    db.AjouterParam("@ec_exo_cpt", DBNull.Value);
                    db.AjouterParam("@ec_lt", DBNull.Value);
                    db.AjouterParam("@ec_ag", DBNull.Value);
                    db.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value;
                    db.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                    db.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                    db.Cmd.Parameters["@ec_util"].Value = Utilisateur.Class_user._id;
                    db.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;
                    db.Cmd.Parameters["@ec_exo_cpt"].Value = DBNull.Value;
                    db.Cmd.Parameters["@ec_lt"].Value = DBNull.Value;
                    // Computed once, so every row written by this call carries the same ec_ag.
                    db.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(db);
                    // Looks up the selected bank's row by bs_id. If no bank is selected,
                    // SelectedValue is null and the exception goes to the generic catch below,
                    // which only logs it.
                    db.Cmd.Parameters["@ec_journal"].Value = dataSet1.banque.Select("bs_id=" + banq_comboBox1.SelectedValue.ToString())[0]["bs_journal"].ToString();
                    // The time part is dropped; only the calendar date is stored.
                    db.Cmd.Parameters["@ec_date_ecr"].Value = date_ultraDateTimeEditor1.DateTime.Date;
                    db.Cmd.Parameters["@ec_libelle"].Value = lib_ultraTextEditor1.Text.Trim();
                    db.Cmd.Parameters["@ec_ref"].Value = ref_ultraTextEditor1.Text.Trim();
                    db.Cmd.Parameters["@ec_poste"].Value = __511;
                    db.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(mt_brut_ultraMaskedEdit1.Value);
                    db.Cmd.Parameters["@ec_deb_cred"].Value ="C";
                    // First row: a credit ("C") of the gross amount on __511.
                    db.Cmd.ExecuteNonQuery();
                    if (brut)
                    {
                        // Brut: the same gross amount is debited on the bank's bs_poste, which
                        // balances the first row.
                        db.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet1.banque.Select("bs_id=" + banq_comboBox1.SelectedValue.ToString())[0]["bs_poste"].ToString());
                        db.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        db.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Fee branch with gross 1000 and fee 12: D 1000 on the bank poste, C 12 on
                        // the bank poste, D 12 on poste 62700000. Credits total 1012 and debits
                        // total 1012.
                        if (frais_ultraMaskedEdit1.Value != null && frais_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(frais_ultraMaskedEdit1.Value)>0.1M)
                        {
                            db.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet1.banque.Select("bs_id=" + banq_comboBox1.SelectedValue.ToString())[0]["bs_poste"].ToString());
                            db.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            db.Cmd.ExecuteNonQuery();
                            db.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(frais_ultraMaskedEdit1.Value);
                            db.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            db.Cmd.ExecuteNonQuery();
                            db.Cmd.Parameters["@ec_poste"].Value = 62700000;
                            db.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            db.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Net branch with gross 1000 and net 988: D 988 on the bank poste,
                            // then D of the difference 12 on poste 62700000, matching the 1000
                            // credit.
                            db.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet1.banque.Select("bs_id=" + banq_comboBox1.SelectedValue.ToString())[0]["bs_poste"].ToString());
                            db.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            db.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(net_ultraMaskedEdit1.Value);
                            db.Cmd.ExecuteNonQuery();
                            decimal _diff = Convert.ToDecimal(mt_brut_ultraMaskedEdit1.Value) - Convert.ToDecimal(net_ultraMaskedEdit1.Value);
                            db.Cmd.Parameters["@ec_poste"].Value = 62700000;
                            db.Cmd.Parameters["@ec_montant"].Value = _diff;
                            db.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            db.Cmd.ExecuteNonQuery();
                        }
                    }
                
                // Only after the commit does the form confirm success and return OK to the caller.
                db.Trans.Commit();
                db.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                DialogResult = DialogResult.OK;
            }
            catch (DbException ex)
            {
                // Rollback happens only for DbException; other exceptions fall to the next catch,
                // which only logs them.
                if (db.Trans != null) db.Trans.Rollback();
                db.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex1)
            {
                ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }finally
            {
                // Runs on every path out of the inner try, so the connection is closed whether the
                // write succeeds or fails.
                db.Cmd.Connection.Close();
            }
            }
            catch (Exception ex)
            {
                // Catches failures in the validation stage, for example a Convert.ToDecimal that
                // cannot read an editor value.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region LOAD
        private void Form_envoie_banque_Load(object sender, EventArgs e)
        {
            // Must run before valider, because the combo and the bank lookups depend on the filled
            // banque table.
            raz();
        }
        #endregion

        #region KEYDOWN COMPTE
        private void Form_envoie_banque_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees Escape even while a child control
                // has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    annuler();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region CLICK
        private void brut_ultraButton1_Click(object sender, EventArgs e)
        {
            // Writes only the gross pair of rows, without fees or net.
            valider(true);
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // Requires a fee or a net amount and writes the matching set of rows.
            valider(false);
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }
        #endregion
    }
}

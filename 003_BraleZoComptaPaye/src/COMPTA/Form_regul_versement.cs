/*
 * Records a regularisation of a bank payment as two matching accounting entries. The user enters a
 * date, a reference, an amount and a D/C direction. Valider runs verifier and then Enregistrer,
 * and closes the form with OK only when both return true. Enregistrer writes, inside one
 * transaction, an entry on the account given to the constructor and an entry in the opposite
 * direction on account 47110000. It first creates account 47110000 in plan_comptable if it is
 * missing. The constructor and the date editor events keep the date between the lock or creation
 * date and the date passed in.
 */
#region USING

using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
#endregion

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_regul_versement : Form
    {
        #region VARIABLES

        /// <summary>
        /// Journal code written into ec_journal of both entries.
        /// </summary>
        private string _journal;
        /// <summary>
        /// Account number used as ec_poste of the first entry only; the second entry is forced to
        /// 47110000.
        /// </summary>
        private int _compte;
        /// <summary>
        /// Upper bound for the entry date, and the lettering date stored on the first entry.
        /// </summary>
        private DateTime _date;

        #endregion

        #region CONSTRUCTEUR

        /// <summary>
        /// The date editor's lower bound ends up as the later of Class_societe._verrou and
        /// Class_societe._date_creation. For example, with lock 31/03 and creation 01/06, MinDate
        /// becomes 01/06.
        /// </summary>
        public Form_regul_versement(string journal, int compte,DateTime date)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            _journal = journal;
            _compte = compte;

            _date = date;

            date_ultraDateTimeEditor1.MaxDate = _date;
            date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
            if (Class_societe._date_creation > Class_societe._verrou)
            {
                date_ultraDateTimeEditor1.MinDate = Class_societe._date_creation;
            }
        }
        #endregion

        #region METHODES

        /// <summary>
        /// The form is disposed only after both validation and saving succeed. An exception is
        /// logged through ClassErreur and leaves the form open.
        /// </summary>
        void Valider()
        {
            try
            {
                if (verifier() == true)
                {
                    if (Enregistrer() == true)
                    {
                        DialogResult = DialogResult.OK;
                        this.Dispose();
                    }                   
                }              
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks run in order: date, amount, direction. The first failure shows a message, moves
        /// focus to the faulty control and returns false. A conversion exception is logged and also
        /// gives false.
        /// </summary>
        bool verifier()
        {
            try
            {
                if (date_ultraDateTimeEditor1.Text.Trim() == "")//verif date
                {
                    MessageBox.Show("Vous devez renseigner la date !");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                else//verif supérieur verrou
                {
                   // Rejects a date earlier than either the creation date or the lock date,
                   // although the message only quotes the lock date.
                   if (Class_societe._date_creation > Convert.ToDateTime(date_ultraDateTimeEditor1.Text) || Class_societe._verrou > Convert.ToDateTime(date_ultraDateTimeEditor1.Text))
                    {
                        MessageBox.Show("La date doit être supérieure à la date de verouillage de l'exercice !(" + Class_societe._verrou.ToShortDateString() + ")");
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }
                }

                if (mt_ultraMaskedEdit1.Text.Trim() == "")//verif montant
                {
                    MessageBox.Show("Le montant doit être non nul !! ");
                    mt_ultraMaskedEdit1.Focus();
                    return false;
                }
                else//verif différent de  0
                {
                    // An empty mask is caught just above, so this conversion only sees entered
                    // text and rejects an explicit 0.
                    if (Convert.ToDecimal(mt_ultraMaskedEdit1.Text) == 0)
                    {
                        MessageBox.Show("Le montant doit être différent de zéro !! ");
                        mt_ultraMaskedEdit1.Focus();
                        return false;
                    }
                }

                // Accepts D or C in either case. Unlike the Leave handler, this check does not
                // trim the text.
                if (dc_ultraTextEditor1.Text.ToUpper() != "C" && dc_ultraTextEditor1.Text.ToUpper() != "D")//D=>Dépense(credit)
                {
                    MessageBox.Show("Vous devez taper D ou C !");
                    dc_ultraTextEditor1.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Both inserts share one connection, transaction and command. The second insert reuses the
        /// parameters of the first, so the order of the steps below matters.
        /// </summary>
        bool Enregistrer()
        {
            ClassBD bd_local = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd_local.Cmd.Connection.Open();
                bd_local.Trans = bd_local.Cmd.Connection.BeginTransaction();
                bd_local.Cmd.Transaction = bd_local.Trans;
                // Runs on the transaction that was just opened, before any insert.
                ClassBD.ChargerUtilCour(bd_local, Utilisateur.Class_user._id);

               //on cree le compte si il n existe pas
                bd_local.Cmd.CommandText = "if not exists ( select pc_poste from plan_comptable where  pc_poste=47110000) insert into plan_comptable (pc_poste,pc_intitule)"+
                        "  values(47110000,'COMPTE D ATTENTE') ";
                // Makes sure the suspense account exists before an entry refers to it, so the
                // second insert has a valid account.
                bd_local.Cmd.ExecuteNonQuery();

               //on tape l écriture
                bd_local.Cmd.CommandText ="insert into ecriture_comptable  (ec_poste,ec_date_ecr," +
                                         "ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
                                         "ec_montant,ec_deb_cred,ec_lettrage,ec_date_let," +
                                         "ec_util,ec_date_util, ec_exo_cpt,ec_ag)" +
                                         "  values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, " +
                                         "@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, null,@ec_ag) ";


                // Computed once, so both entries carry the same ec_ag value.
                bd_local.AjouterParam("@ec_ag",Class_var.Calculer_num_ecriture(bd_local));
                // Strips the time part so the stored entry date is a plain day.
                bd_local.AjouterParam("@ec_date_ecr",date_ultraDateTimeEditor1.DateTime.Date);
                bd_local.AjouterParam("@ec_journal", _journal);
                bd_local.AjouterParam("@ec_libelle", "Regul. Versement");
                bd_local.AjouterParam("@ec_ref", ref_ultraTextEditor1.Text);
                bd_local.AjouterParam("@ec_montant", Convert.ToDecimal(mt_ultraMaskedEdit1.Text));
                bd_local.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                bd_local.AjouterParam("@ec_date_util", DateTime.Now);
                // The first entry is marked "P" with the lettering date _date; the suspense entry
                // clears both values further down.
                bd_local.AjouterParam("@ec_date_let", _date);
                bd_local.AjouterParam("@ec_lettrage", "P");
                // When _pointage_sens_banque is true, the typed direction is inverted for the bank
                // entry. For example, a typed C gives D here and C on the suspense entry.
                // Otherwise, C stays C here and the suspense entry gets D.
                if (Class_parametres._pointage_sens_banque)//inversé DEB en CRED
	                {
		                if (dc_ultraTextEditor1.Text.ToUpper() == "C")//C=>Recette(debit)
                            bd_local.AjouterParam("@ec_deb_cred", "D");
                            else
                            bd_local.AjouterParam("@ec_deb_cred", "C");//D=>Dépense(credit)
	                }
	                else//montant CRED en CRED, montant DEB en DEB
	                {
                        bd_local.AjouterParam("@ec_deb_cred", dc_ultraTextEditor1.Text.ToUpper());//C=>Recette(debit),D=>Dépense(credit)
	                }
                bd_local.AjouterParam("@ec_poste", _compte);
                bd_local.Cmd.ExecuteNonQuery();

                //compte d'attente
                if (Class_parametres._pointage_sens_banque)
                {
                    // The suspense entry always takes the direction opposite to the first entry,
                    // so the two lines balance.
                    bd_local.Cmd.Parameters["@ec_deb_cred"].Value = dc_ultraTextEditor1.Text.ToUpper();
                }
                else
                {
                    if (dc_ultraTextEditor1.Text.ToUpper() == "C")
                        bd_local.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    else
                        bd_local.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                }
                // Only the account, the direction and the lettering fields change. Date, journal,
                // amount, reference and ec_ag are kept from the first insert.
                bd_local.Cmd.Parameters["@ec_poste"].Value = 47110000;
                bd_local.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                bd_local.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                bd_local.Cmd.ExecuteNonQuery();

               
               
                // The commit comes only after both inserts. If either insert fails, the catch
                // rolls back, so neither entry is kept.
                bd_local.Trans.Commit();
                bd_local.Cmd.Connection.Close();
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd_local.Trans.Rollback();
                bd_local.Cmd.Connection.Close();
                return false;
            }
            finally
            {
                bd_local.Cmd.Connection.Close();
            }
            
        }
        /// <summary>
        /// Closes the form with Cancel and writes nothing.
        /// </summary>
        void annuler()
        {
            DialogResult = DialogResult.Cancel;
            this.Dispose();
        }
        #endregion

        #region EVENEMENTS
        /// <summary>
        /// Clears the date so the user must type one, then puts the cursor in the date editor.
        /// </summary>
        private void Form_regul_versement_Load(object sender, EventArgs e)
        {
            date_ultraDateTimeEditor1.Value = null;
            this.ActiveControl = date_ultraDateTimeEditor1;
            date_ultraDateTimeEditor1.SelectAll();
        }

        /// <summary>
        /// Shows a message and returns focus when the trimmed text is not D or C, but does not stop
        /// the focus change itself; verifier checks the value again.
        /// </summary>
        private void dc_ultraTextEditor1_Leave(object sender, EventArgs e)
        {
            if (dc_ultraTextEditor1.Text.Trim().ToUpper() != "C" && dc_ultraTextEditor1.Text.Trim().ToUpper() != "D")//D=>Dépense(credit)
            {
                MessageBox.Show("Vous devez taper D ou C !");
                dc_ultraTextEditor1.Focus();
                return;
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        /// <summary>
        /// This handler is shared by the date, reference, amount and D/C editors. On Enter it
        /// always checks the date editor against MaxDate, whatever control raised the key. If the
        /// date is within the bound, it moves to the next control by sending TAB.
        /// </summary>
        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //verif date supérieur à la date de reglement
                    if (date_ultraDateTimeEditor1.DateTime > date_ultraDateTimeEditor1.MaxDate)
                    {
                        MessageBox.Show("La date de régul doit être inférieure au : " + date_ultraDateTimeEditor1.MaxDate.ToShortDateString());
                        return;
                    }
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void date_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                date_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This handler does not set e.Cancel. It corrects the date by resetting it to today and
        /// refocusing the editor. The checks run in order: start of the current financial year,
        /// then lock date, then a year earlier than today's year.
        /// </summary>
        private void date_ultraDateTimeEditor1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime DATE;
                // An empty editor gives a null Value, which Convert.ToDateTime turns into
                // DateTime.MinValue, so it falls into the first branch.
                DATE = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                if (DATE.Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au début de l'exercice !");
                    date_ultraDateTimeEditor1.MinDate = Class_societe._date_deb_exo_courant;
                    date_ultraDateTimeEditor1.Value = DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    DATE = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                    if (DATE.Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir de chèque à une date antérieur au verrouillage !");
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        date_ultraDateTimeEditor1.Value = DateTime.Today;
                        date_ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        // For example, if today is in 2024 and the date typed is 15/12/2023, the
                        // user is asked to confirm; answering No resets the date to today.
                        if (DateTime.Today.Year > Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date.Year)
                        {
                            if (MessageBox.Show("Voulez vous saisir un chèque pour l'exercice antérieur ?", "EXERCICE PRECEDANT", MessageBoxButtons.YesNo) ==DialogResult.No)
                            {
                                date_ultraDateTimeEditor1.Value = DateTime.Today;
                                date_ultraDateTimeEditor1.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}

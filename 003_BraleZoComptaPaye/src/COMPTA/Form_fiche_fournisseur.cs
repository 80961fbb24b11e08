/*
 * Creates a supplier in one transaction. It writes a personne row from the text boxes, then a
 * plan_comptable account numbered 40100000 plus the new supplier number and titled with the name,
 * then the fournisseur row that links both. The OK button checks the name and calls Enregistrer,
 * and closes with DialogResult.OK only when Enregistrer returns true. The public fields then hold
 * the new number and account for the calling form.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Création d'un fournisseur : sa personne (nom, adresse, téléphone), son compte 401 (40100000 +
    /// numéro du fournisseur, intitulé = nom) et sa fiche fournisseur, comme l'import des écritures
    /// les crée ; OK quand il est enregistré.
    /// </summary>
    public partial class Form_fiche_fournisseur : Form
    {
        /// <summary>
        /// Both stay 0 until Enregistrer computes them. A failure after they are set leaves the
        /// computed values in place, so callers should read them only after DialogResult.OK.
        /// </summary>
        public int _fourn_id = 0;
        public int _fourn_poste = 0;

        /// <param name="modif">Ouverture depuis une liste de fournisseurs (sans effet sur la création).</param>
        public Form_fiche_fournisseur(bool modif)
        {
            InitializeComponent();
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            // A name that is empty after trimming blocks the save; every other field may stay
            // empty.
            if (nom_textBox.Text.Trim() == "")
            {
                MessageBox.Show("Le nom est obligatoire !");
                return;
            }
            // On failure the dialog stays open, because Enregistrer has already reported the
            // error.
            if (Enregistrer())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool Enregistrer()
        {
            ClassBD o_Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                o_Bd.Cmd.Connection.Open();
                // The three inserts share this transaction, so a failure leaves no personne row
                // without its account and supplier rows.
                o_Bd.Trans = o_Bd.Cmd.Connection.BeginTransaction();
                o_Bd.Cmd.Transaction = o_Bd.Trans;
                o_Bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else max(pers_id) end from personne";
                // The next id is the current maximum plus one. On an empty table the case
                // expression yields 0, so the first person gets 1.
                int newpersid = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                o_Bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_adr1,pers_cpost,pers_bdis,pers_tel,pers_email) "
                    + "values(@pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_adr1,@pers_cpost,@pers_bdis,@pers_tel,@pers_email)";
                o_Bd.AjouterParam("@pers_id", newpersid);
                o_Bd.AjouterParam("@pers_nom", nom_textBox.Text.Trim());
                o_Bd.AjouterParam("@pers_prenom", "");
                o_Bd.AjouterParam("@pers_civ", 4);
                o_Bd.AjouterParam("@pers_adr1", adr_textBox.Text.Trim());
                o_Bd.AjouterParam("@pers_cpost", cpost_textBox.Text.Trim());
                o_Bd.AjouterParam("@pers_bdis", ville_textBox.Text.Trim());
                o_Bd.AjouterParam("@pers_tel", tel_textBox.Text.Trim());
                o_Bd.AjouterParam("@pers_email", email_textBox.Text.Trim());
                o_Bd.Cmd.ExecuteNonQuery();
                o_Bd.Cmd.CommandText = "select case when max(fourn_id) is null then 0 else max(fourn_id) end from fournisseur";
                // Same maximum-plus-one rule: a highest fourn_id of 7 gives 8 and the account
                // 40100008.
                _fourn_id = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                _fourn_poste = 40100000 + _fourn_id;
                // @pers_nom is not added again because the command keeps the parameters added for
                // the personne insert. The next insert reuses @pers_id and @pc_poste the same way,
                // so the order of these AjouterParam calls matters.
                o_Bd.Cmd.CommandText = "insert into plan_comptable (pc_poste,pc_intitule) values (@pc_poste,@pers_nom)";
                o_Bd.AjouterParam("@pc_poste", _fourn_poste);
                o_Bd.Cmd.ExecuteNonQuery();
                o_Bd.Cmd.CommandText = "insert into fournisseur (fourn_pers,fourn_id,fourn_poste,fourn_actif) values (@pers_id,@fourn_id,@pc_poste,1)";
                o_Bd.AjouterParam("@fourn_id", _fourn_id);
                o_Bd.Cmd.ExecuteNonQuery();
                o_Bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Trans is tested first because the failure may come before BeginTransaction has
                // run.
                if (o_Bd.Trans != null) o_Bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on success and on failure alike.
                o_Bd.Cmd.Connection.Close();
            }
        }
    }
}

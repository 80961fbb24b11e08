/*
 * Creates a SAV pose record for a credit client. On load, the salesperson combo is filled. The
 * user then picks the billed client and, optionally, a delivery address through modal dialogs, and
 * validation inserts one row into sav_pose. Client and address lookups go through the entity
 * context cont, which keeps clientC and adrlivr between calls; the salesperson list and the insert
 * go through ClassBD commands built from the same Class_var settings. Enregistrer needs clientC to
 * be set by ChoixClient, and ChargerAdresseL refuses to run until it is. Errors are passed to
 * ClassErreur rather than thrown.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormCreationPoseSAV : Form
    {
        /// <summary>
        /// Client picked in ChoixClient; it stays null until a client is chosen, and both
        /// Enregistrer and ChargerAdresseL test it before use.
        /// </summary>
        private client_credit clientC;
        /// <summary>
        /// Entity context created once per form, so entities it loads stay tracked across calls;
        /// ChargerAdresseL refreshes personne before reading from it.
        /// </summary>
        private bdEntities cont = new bdEntities(new ConnexionModel(Class_var.Get_serveur(), Class_var.Get_instance(), Class_var.Get_catalog()).conn);
        /// <summary>
        /// Delivery address picked in ChargerAdresseL; while it is null the insert stores DBNull in
        /// sp_client_livre.
        /// </summary>
        personne adrlivr;

        public FormCreationPoseSAV()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Prepares the form on load: hides the transfer box for some companies, sets the planned
        /// date and binds the salesperson list.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The raison sociale is upper-cased first, so any casing of habitat matches; the
                // box then stays hidden and unchecked, and Enregistrer stores "N" in sp_transf.
                if (Class_societe._raison_sociale.ToUpper().Contains("HABITAT"))
                {
                    transf_checkBox1.Visible = false;
                }
                // Replaces the designer's fixed default with today; the initial-installation date
                // keeps its designer value.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.Cmd.CommandText = "select * from vendeur order by vend_libelle ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable ds = new DataTable();
                bd.DataAdapter.Fill(ds);
                // Replaces the designer's cm_id value member with vend_id before DataSource is
                // set, so Enregistrer reads vend_id from SelectedValue.
                commercialComboBox.DisplayMember = "vend_libelle";
                commercialComboBox.ValueMember = "vend_id";
                commercialComboBox.DataSource = ds;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows the credit-client list as a maximized modal dialog; only an OK result replaces
        /// clientC, so cancelling keeps any earlier choice.
        /// </summary>
        private void ChoixClient()
        {
            try
            {
                using (Form_fiche_client_credit fcredit = new Form_fiche_client_credit(true, 1))
                {
                    fcredit.WindowState = FormWindowState.Maximized;
                    fcredit.toutDroits = true;
                    if (fcredit.ShowDialog() == DialogResult.OK)
                    {
                        int idclic = fcredit.num_cli;
                        // Include loads personne in the same query, and RemplirClient reads it
                        // right after.
                        clientC = cont.client_credit.Include("personne").Include("type_client").Include("vendeur_client").Where(c => c.cc_id == idclic).FirstOrDefault();
                        RemplirClient();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Méthode pour remplir les champs
        /// </summary>
        private void RemplirClient()
        {
            try
            {
                // The label shows the name and first address line, then the optional second line,
                // then postcode and pers_BDIS; with no pers_adr2 that makes three lines. The same
                // text appears in the confirmation prompt of Enregistrer.
                cliUltraLabel.Text = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom + "\n" +

                    clientC.personne.pers_adr1;
                if (!string.IsNullOrWhiteSpace(clientC.personne.pers_adr2))
                {
                    cliUltraLabel.Text = cliUltraLabel.Text + "\n" + clientC.personne.pers_adr2;
                }
                cliUltraLabel.Text = cliUltraLabel.Text + "\n" + clientC.personne.pers_cpost.ToString() + " " + clientC.personne.pers_BDIS;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens FormAdresseLivraison with the client id and full name. OK stores the chosen
        /// personne in adrlivr, and any other result clears it.
        /// </summary>
        private void ChargerAdresseL()
        {
            try
            {
                if (clientC != null)
                {
                    using (GestionCommerciale.clients.credit.FormAdresseLivraison fadrl = new GestionCommerciale.clients.credit.FormAdresseLivraison((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom, true))
                    {
                        if (fadrl.ShowDialog() == DialogResult.OK)
                        {
                            int id = fadrl.SelPers;
                            // StoreWins reloads tracked personne rows from the database, so an
                            // address added or edited inside the dialog is read with its current
                            // values.
                            cont.Refresh(System.Data.Objects.RefreshMode.StoreWins, cont.personne);

                            cont.personne.Where(c => c.pers_id == id).ToList();
                            // First throws if the id is missing; the error is then logged and
                            // adrlivr keeps its previous value.
                            adrlivr = cont.personne.Where(c => c.pers_id == id).First();
                            RemplirAdrl();
                        }
                        else
                        {
                            // Cancelling drops an address chosen earlier, so the record is saved
                            // without a delivery client.
                            adrlivr = null;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void RemplirAdrl()
        {
            try
            {
                // Same layout as the billed-client label, except the second line, postcode and
                // town are trimmed.
                cli_livr_ultraLabel7.Text = adrlivr.pers_nom + " " + adrlivr.pers_prenom + "\n" +
                    adrlivr.pers_adr1;
                if (!string.IsNullOrWhiteSpace(adrlivr.pers_adr2))
                {
                    cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + "\n" + adrlivr.pers_adr2.Trim();
                }
                cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + "\n" + adrlivr.pers_cpost.ToString().Trim();
                // pers_BDIS may be null, so the town is only appended when present.
                if (adrlivr.pers_BDIS != null)
                {
                    cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + " " + adrlivr.pers_BDIS.Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Méthode pour enregistrer dans la base
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer()
        {
            // Checks in order: client, order number, invoice number, then user confirmation; each
            // failure returns false. It then rejects a duplicate client and date and inserts the
            // row inside a transaction. Returns true only after commit.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (clientC == null)
                {
                    // With no client, the picker opens at once, but false is still returned, so
                    // the user must press Valider again.
                    MessageBox.Show("Vous devez selectionner un client ! ");
                    ChoixClient();

                    return false;
                }
                else if (bc_textBox1.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez saisir un numéro de BON DE COMMANDE !");

                    return false;
                }
                else if (fac_textBox2.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez saisir un numéro de FACTURE !");

                    return false;
                }
                else if (MessageBox.Show("Valider la pose SAV pour " +
                       cliUltraLabel.Text + "\npour le " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {

                    return false;
                }
                // @cli is added once on this command and used by both the duplicate query and the
                // insert.
                bd.AjouterParam("@cli", clientC.cc_id);

                // Only date parts are compared, so a client with a record on 10/04 cannot get
                // another for that planned date, whatever the time.
                if (deb_ultraDateTimeEditor2.Value != null)
                {
                    DateTime datedbtR = deb_ultraDateTimeEditor2.DateTime.Date;
                    bd.Cmd.CommandText = "select * from sav_pose where sp_client=@cli and sp_date=@date";
                    bd.AjouterParam("@date", datedbtR);

                    DataTable dt2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);

                    if (dt2.Rows.Count > 0)
                    {
                        MessageBox.Show(" Une pose SAV pour le meme client à la meme date existe déjà ! ");
                        return false;
                    }
                }
                // The connection is opened only after validation; the duplicate query above went
                // through the data adapter, which opens and closes the connection itself.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Runs inside the new transaction with the current user id, before the id query
                // and the insert.
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);
                // The next id is max(sp_id)+1, with 0 standing for an empty table; for example, a
                // highest id of 41 gives 42, and an empty table gives 1.
                bd.Cmd.CommandText = " select case when max(sp_id) is null then 0 else max(sp_id) end  from sav_pose ";
                int id = 0;
                try
                {
                    id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception ex)
                {
                    // Any failure reading the maximum logs the error and ends the save with false.
                    id = 1;
                    ClassErreur.Erreur(" Probleme creation sav pose  : +\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                    return false;
                }
                bd.AjouterParam("@id", id);
                // sp_etat_dossier and sp_bon_commande are stored as NULL; the typed order number
                // goes into sp_bon_commande_ancien.
                bd.AjouterParam("@sp_etat_dossier", DBNull.Value);
                bd.AjouterParam("@sp_bon_commande", DBNull.Value);
                // Empty text was already rejected above, so the text is converted here;
                // non-numeric input such as "A12" makes Convert.ToInt32 throw, and the general
                // catch logs it and returns false.
                if (bc_textBox1.Text.Trim().Length == 0)
                {
                    bd.AjouterParam("@sp_bon_commande_ancien", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@sp_bon_commande_ancien", Convert.ToInt32(bc_textBox1.Text));
                }
                if (fac_textBox2.Text.Trim().Length == 0)
                {
                    bd.AjouterParam("@sp_facture", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@sp_facture", Convert.ToInt32(fac_textBox2.Text));
                }
                // The creation stamp keeps the full current time, unlike the date-only columns.
                bd.AjouterParam("@sp_util", Class_user._id);
                bd.AjouterParam("@sp_date_creation", DateTime.Now);
                bd.AjouterParam("@sp_date_pose_initiale", date_pose_init_ultraDateTimeEditor1.DateTime.Date);
                if (adrlivr != null)
                {
                    bd.AjouterParam("@sp_client_livre", adrlivr.pers_id);
                }
                else
                {
                    bd.AjouterParam("@sp_client_livre", DBNull.Value);
                }
                // SelectedValue holds the vend_id bound in Raz; Convert.ToInt32 turns a null
                // selection into 0.
                bd.AjouterParam("@sp_vendeur", Convert.ToInt32(commercialComboBox.SelectedValue));

                if (deb_ultraDateTimeEditor2.Value != null)
                {
                    bd.AjouterParam("@date", deb_ultraDateTimeEditor2.DateTime.Date);
                }
                else
                {
                    bd.AjouterParam("@date", DBNull.Value);
                }
                // A checked box stores NULL in sp_transf, and an unchecked or hidden box stores
                // "N".
                if (transf_checkBox1.Checked)
                {
                    bd.AjouterParam("@sp_transf", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@sp_transf", "N");
                }
                // The column list and parameter names must match one to one; each parameter named
                // here is added above.
                bd.Cmd.CommandText = " insert into sav_pose (sp_id,sp_client,sp_date,sp_etat_dossier,sp_bon_commande, sp_bon_commande_ancien,sp_facture,sp_util,sp_date_creation,sp_date_pose_initiale,sp_client_livre,sp_vendeur,sp_transf) values (@id, @cli,@date,@sp_etat_dossier,@sp_bon_commande,@sp_bon_commande_ancien,@sp_facture,@sp_util,@sp_date_creation,@sp_date_pose_initiale,@sp_client_livre,@sp_vendeur,@sp_transf) ";
                bd.Cmd.ExecuteNonQuery();
                // After commit, the success message is shown, then the form is disposed and
                // reports OK to its caller.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                this.Dispose();
                DialogResult = DialogResult.OK;

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Rollback is only reached for database errors; if the connection or transaction
                // was never opened, bd.Trans may be null here and no rollback is done.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();

                // Database errors are logged after the rollback, and the save reports false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

                return false;
            }
            finally
            {
                // Runs on every exit, including the early validation returns; closing an already
                // closed connection has no effect.
                bd.Cmd.Connection.Close();
            }
        }

        private void FormCreationPoseSAV_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the salesperson list and planned date are in place when the form
            // first shows.
            Raz();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            // Cancel is set before disposal, so a caller using ShowDialog gets Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // The result is ignored; on a false return the form stays open for corrections.
            Enregistrer();
        }

        private void Cli_ultraButton1_Click(object sender, EventArgs e)
        {
            ChoixClient();
        }

        private void cliUltraLabel_Click(object sender, EventArgs e)
        {
        }

        private void Cli_livr_ultraButton1_Click(object sender, EventArgs e)
        {
            // Without a chosen client, this only shows a message asking for one.
            ChargerAdresseL();
        }
    }
}

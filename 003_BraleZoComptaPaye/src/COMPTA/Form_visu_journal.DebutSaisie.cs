/*
 * Validates an entry date and prepares the grid for typing, then saves the grid's accounting lines
 * in one database transaction. Debut_saisie checks the date in deb_ultraDateTimeEditor1, clears
 * the grid, and sets up columns according to option_saisie: "M" loads existing entries of journal
 * code_jo, "G" loads a guide, and any other value starts an empty entry. Enregistrer runs only
 * when Verif() passes and saisie is set. Outside "M" it first warns about look-alike entries and
 * AC/FG reference clashes. In "M" it deletes the ids in listeSuppr, then inserts or updates each
 * changed row, sending client rows to ecriture_client with a matching centralizer line.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal : Form {
        /// <summary>
        /// Each refused date check refocuses the date editor and returns before the grid is
        /// cleared, so the previous content stays on screen. Any exception raised while preparing
        /// is reported through ClassErreur instead of being thrown to the caller.
        /// </summary>
        private void Debut_saisie() {

            try {
                // The test is <=, so the lock date itself is closed: with a lock at 31/03, an
                // entry dated 31/03 is refused and one dated 01/04 passes.
                if (this.deb_ultraDateTimeEditor1.DateTime.Date <= Class_societe._verrou) {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écriture antérieur à la date de verrouillage", "VERROU AU " + Class_societe._verrou.ToShortDateString());
                    this.deb_ultraDateTimeEditor1.Focus();
                    return;
                }
                // Strict <, so the first day of the current exercise is accepted.
                if (this.deb_ultraDateTimeEditor1.DateTime.Date < Class_societe._date_deb_exo_courant) {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au début de l'exercice !", "VERROU AU " + Class_societe._date_deb_exo_courant.ToShortDateString());
                    this.deb_ultraDateTimeEditor1.Focus();
                    return;
                }
                // A future date is allowed only after confirmation; answering No resets the editor
                // to today and stops, so the user has to start the entry again.
                if (deb_ultraDateTimeEditor1.DateTime.Date > DateTime.Today) {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir saisir une écriture au " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " ?", "DATE SAISIE SUPERIEURE A DATE DU JOUR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) {
                        this.deb_ultraDateTimeEditor1.DateTime = DateTime.Today;
                        deb_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                // Only the years are compared and only when compta_verif_annee_prec is set: on 2
                // January, a date of 28 December of the year before triggers this question.
                if (DateTime.Today.Year > this.deb_ultraDateTimeEditor1.DateTime.Date.Year && Class_parametres.compta_verif_annee_prec) {
                    if (MessageBox.Show("Voulez vous saisir une écriture pour l'année antérieure ?", "ANNEE PRECEDANTE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
                        this.deb_ultraDateTimeEditor1.DateTime = DateTime.Today;
                        deb_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }


                while (this.ultraGrid1.Rows.Count > 0) this.ultraGrid1.Rows[0].Delete(false);
                // In "M" mode the date is frozen because the loaded rows and the later save both
                // use this date.
                if (option_saisie == "M") this.deb_ultraDateTimeEditor1.Enabled = false;
                this.enr_toolStripButton1.Visible = true;
                this.enr_toolStripButton1.Enabled = true;

                // "G" takes the else branch and fills the grid from a guide; every other option
                // starts from an empty row or from loaded entries.
                if (option_saisie != "G") {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_poste"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_libelle"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["debit"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["credit"].CellActivation = Activation.AllowEdit;
                    // Date and journal are hidden because new rows get them from the header date
                    // and code_jo, as seeded after AddNew below.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_ecr"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_lettrage"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["let"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_journal"].Hidden = true;
                    // "M" shows the let column and loads existing lines of journal code_jo between
                    // the start and end date editors into gestion_comm.visu_compte.
                    if (this.option_saisie == "M") {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["let"].Hidden = false;
                        try {
                            this.visu_compteTableAdapter.Fill_journal_param_jo_deb_finplusun(this.gestion_comm.visu_compte, this.code_jo, this.deb_ultraDateTimeEditor1.DateTime.Date, this.fin_ultraDateTimeEditor1.DateTime.Date);
                        }
                        catch (Exception ex1) {
                            // When the error text contains "plusieurs valeurs", the table is
                            // cleared and refilled with the alternative ClientNull query. Any
                            // other error is reported and loading continues with whatever was
                            // filled.
                            if (ex1.ToString().Contains("plusieurs valeurs")) {
                                this.gestion_comm.visu_compte.Clear();
                                this.visu_compteTableAdapter.FillByJournalParamJoDebFinPlusUnClientNull(this.gestion_comm.visu_compte, this.code_jo, this.deb_ultraDateTimeEditor1.DateTime.Date, this.fin_ultraDateTimeEditor1.DateTime.Date);
                            }
                            else BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        // A non-blank reference_ecr narrows the view to one reference. Single
                        // quotes are doubled for the filter syntax, so A'1 becomes ec_ref='A''1'.
                        if(reference_ecr.Trim().Length>0)this.visucompteBindingSource.Filter = "ec_ref='" + reference_ecr.Replace("'", "''") + "'";
                        this.visucompteBindingSource.SuspendBinding();
                        this.Calcul_montants_periode();
                        // Rows on the client centralizer account, rows with a non-blank let value
                        // and rows with a validation date are coloured coul_boque. They are also
                        // disabled, but only for users whose _niveau is above 1, so lower levels
                        // can still edit them.
                        foreach (UltraGridRow bdr in this.ultraGrid1.Rows) {
                            if (bdr.Cells["ec_poste"].Value != DBNull.Value) {
                                if (Convert.ToInt32(bdr.Cells["ec_poste"].Value) == Class_parametres.poste_client_centralisateur || (bdr.Cells["let"].Value != DBNull.Value && bdr.Cells["let"].Value != null && bdr.Cells["let"].Value.ToString().Trim() != "")) {
                                    if (BraleZo.Utilisateur.Class_user._niveau > 1) bdr.Activation = Activation.Disabled;
                                    bdr.CellAppearance.BackColor = this.coul_boque;
                                }
                                if (bdr.Cells["ec_date_valid"].Value != null && bdr.Cells["ec_date_valid"].Value != DBNull.Value) {
                                    if (BraleZo.Utilisateur.Class_user._niveau > 1) bdr.Activation = Activation.Disabled;
                                    bdr.CellAppearance.BackColor = this.coul_boque;
                                }
                            }

                        }

                    }



                    // AC and FG journals get a reference computed from the entry date. Outside "M"
                    // the ref column becomes read-only, so the computed value cannot be overtyped.
                    if (this.code_jo == "AC" || this.code_jo == "FG") {
                        if (option_saisie != "M")
                            this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellActivation = Activation.Disabled;
                        if (this.code_jo == "AC")
                            this._ref = Class_var.Calculer_num_fac_achat(deb_ultraDateTimeEditor1.DateTime.Date);
                        if (this.code_jo == "FG")
                            this._ref = Class_var.Calculer_num_fac_fg(deb_ultraDateTimeEditor1.DateTime.Date);
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellAppearance.BackColor = this.back_ref;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellAppearance.ForeColor = this.front_ref;
                    }
                    // The new row is taken to be the last one, and it is seeded with journal, date
                    // and, for AC/FG, the computed reference.
                    this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = code_jo;
                    this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"].Value = this.deb_ultraDateTimeEditor1.DateTime.Date;
                    if (this.code_jo == "FG" || this.code_jo == "AC") this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = this._ref;
                    this.ultraGrid1.Focus();
                    // Rows[0] is the new row only when nothing was loaded; in "M" mode the cursor
                    // lands on the first loaded line.
                    this.ultraGrid1.ActiveCell = this.ultraGrid1.Rows[0].Cells["ec_poste"];
                }
                else {

                    // Same editable columns as the manual path, but ec_journal stays visible and
                    // lines come from Charger_guide. If the guide yields no row, Rows[0] throws
                    // and the outer catch reports it.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_poste"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_libelle"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["debit"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["credit"].CellActivation = Activation.AllowEdit;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_ecr"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["let"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_journal"].Hidden = false;
                    this.Charger_guide();





                    this.ultraGrid1.Focus();
                    this.ultraGrid1.ActiveCell = this.ultraGrid1.Rows[0].Cells["ec_poste"];
                }
                
            }
            catch (Exception ex2) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing unless Verif() returns true and saisie is set. Exceptions raised outside
        /// the inner transaction block end in the outer catch, which treats any error text
        /// containing ecr_compt_unique specially.
        /// </summary>
        private void Enregistrer() {
            try {
                bool doublonAchat = false;
                string typeFac = "";
                string refer = "";
                if (Verif() && this.saisie) {
                    // Pushes pending cell edits into the grid's data source so the cell values
                    // read below are current.
                    this.ultraGrid1.Update();
                    // All statements go through the single bd.Cmd, which is enlisted in this
                    // transaction, so the deletes, inserts and updates below commit or roll back
                    // together.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    try {
                        ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                        bd.AjouterParam("@ec_journal", code_jo);
                        bd.AjouterParam("@ec_date_ecr", deb_ultraDateTimeEditor1.DateTime.Date);
                        // These parameters are registered on the shared command before
                        // Calculer_num_ecriture receives bd, so they are in place when it runs.
                        bd.AjouterParam("@fin", deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                        bd.AjouterParam("@ec_id", DBNull.Value);

                        // If @ec_ag is already on the command its value is overwritten; otherwise
                        // it is added. It is set only here, so every line saved in this batch
                        // carries the same number.
                        if (bd.Cmd.Parameters.Contains("@ec_ag")) {
                            bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                        }
                        else {
                            bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                        }

                        #region controle
                        // Outside "M" mode, each row that has an account and a debit or credit is
                        // checked against the database before anything is written.
                        if (this.option_saisie != "M") {

                            String courtEcrDouble = "";
                            // on testt  si une ecriture strictement identique existe déjà
                            foreach (UltraGridRow bdr in this.ultraGrid1.Rows) {
                                if (!bdr.IsDeleted && bdr.Cells["ec_poste"].Value != DBNull.Value) {
                                    if (bdr.Cells["debit"].Value != DBNull.Value || bdr.Cells["credit"].Value != DBNull.Value) {
                                        bd.AjouterParam("@ec_journal", bdr.Cells["ec_journal"].Value.ToString());
                                        bd.AjouterParam("@ec_poste", Convert.ToInt32(bdr.Cells["ec_poste"].Value));
                                        if (bdr.Cells["debit"].Value != DBNull.Value) {
                                            bd.AjouterParam("@ec_montant", bdr.Cells["debit"].Value);
                                            bd.AjouterParam("@ec_deb_cred", "D");
                                        }
                                        else {
                                            bd.AjouterParam("@ec_montant", bdr.Cells["credit"].Value);
                                            bd.AjouterParam("@ec_deb_cred", "C");
                                        }

                                        // The match ignores journal, label and reference: two
                                        // 100.00 debits on the same account and date trigger the
                                        // warning. Only the first match per row is listed.
                                        bd.Cmd.CommandText = "select * from ecriture_comptable where ec_date_ecr=@ec_date_ecr  and ec_poste=@ec_poste and ec_montant=@ec_montant and ec_deb_cred=@ec_deb_cred ";
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        System.Data.DataTable table = new System.Data.DataTable();
                                        bd.DataAdapter.Fill(table);
                                        if (table.Rows.Count > 0)
                                            courtEcrDouble += "\n-compte : " + table.Rows[0]["ec_poste"].ToString() + " libelle : " + table.Rows[0]["ec_libelle"].ToString()
                                                + " ref : " + table.Rows[0]["ec_ref"].ToString() + " mt :" + table.Rows[0]["ec_montant"].ToString();
                                        // For AC or FG rows, any AC or FG entry with the same
                                        // reference and a null ec_exo_cpt raises doublonAchat.
                                        // refer is overwritten by every AC or FG row examined.
                                        if (bdr.Cells["ec_journal"].Value.ToString().ToUpper()=="FG" || bdr.Cells["ec_journal"].Value.ToString().ToUpper()=="AC") {
                                            bd.Cmd.CommandText = "select * from ecriture_comptable where ec_ref=@ref  and ec_exo_cpt is null and (ec_journal='AC' or  ec_journal='FG' )";
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            refer = bdr.Cells["ec_ref"].Value.ToString();
                                            bd.AjouterParam("@ref", refer);
                                            System.Data.DataTable dt = new System.Data.DataTable();
                                            bd.DataAdapter.Fill(dt);
                                            if (dt.Rows.Count > 0) {
                                                doublonAchat = true;
                                                typeFac = bdr.Cells["ec_journal"].Value.ToString().ToUpper();

                                            }
                                        }

                                    }
                                }
                            }
                            // The No button is the default (Button2), so pressing Enter cancels
                            // the save.
                            if (courtEcrDouble.Trim().Length > 0) {
                                if (MessageBox.Show("Une écriture 'équivalente' a été trouvée : " + courtEcrDouble
                                    + "\nÊtes vous sûr(e) de vouloir valider celle-ci ?", "Attention doublon ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                                    MessageBox.Show("Enregistrement annulé");
                                    return;
                                }
                            }
                            // A new reference is computed for the clashing journal type and
                            // written into every row whose displayed ref equals refer. The method
                            // then returns without writing, so the user must save again.
                            if (doublonAchat) {
                                MessageBox.Show("La référence affichée existe déjà ! Une nouvelle référence va être calculée, vous devrez revalider...");
                                if (typeFac=="AC") {
                                    this._ref = Class_var.Calculer_num_fac_achat(deb_ultraDateTimeEditor1.DateTime);
                                }
                                else if(typeFac=="FG")
                                {
                                    _ref = Class_var.Calculer_num_fac_fg(deb_ultraDateTimeEditor1.DateTime);

                                }
                                foreach (UltraGridRow bdr in this.ultraGrid1.Rows) {
                                    if (bdr.Cells["ec_ref"].Text.Trim() == refer) {
                                        bdr.Cells["ec_ref"].Value = _ref;
                                    }
                                }
                                MessageBox.Show("Nouvelle référence a noter : " + _ref);
                                return;
                            }




                        }
                        #endregion
                        // In "M" mode, deletions run first inside the same transaction, so a
                        // failure later in the save also undoes them through the rollback in the
                        // catch.
                        if (option_saisie == "M") {
                            //traitement des ecritures supprimées a faire avant la validation des nouvelles
                            bd.Cmd.CommandText = "delete from ecriture_comptable where ec_id=@ec_id ";
                            foreach (long suppr in listeSuppr) {
                                bd.Cmd.Parameters["@ec_id"].Value = suppr;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // requete1a writes to ecriture_client with the client id in @ec_poste.
                        // requete4a updates an existing line by ec_id but leaves lettering, ec_ag
                        // and validation unchanged. requete2a inserts a general ledger line.
                        string requete1a = "insert into ecriture_client  (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag ) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag )";
                        string requete4a = "update ecriture_comptable set  ec_poste=@ec_poste,ec_date_ecr=@ec_date_ecr,ec_journal=@ec_journal,ec_libelle=@ec_libelle, ec_ref=@ec_ref,ec_montant=@ec_montant,ec_deb_cred=@ec_deb_cred,ec_util=@ec_util, ec_date_util=@ec_date_util  where ec_id=@ec_id ";
                        string requete2a = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                        bd.Cmd.CommandText = requete2a;

                        // Defaults for every line. @ec_util and @ec_date_util are set once, so all
                        // lines in the batch share the same user and timestamp.
                        bd.AjouterParam("@ec_poste", DBNull.Value);
                        bd.AjouterParam("@ec_code_ana", DBNull.Value);
                        bd.AjouterParam("@ec_libelle", DBNull.Value);
                        bd.AjouterParam("@ec_ref", DBNull.Value);
                        bd.AjouterParam("@ec_montant", DBNull.Value);
                        bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                        bd.AjouterParam("@ec_lettrage", DBNull.Value);
                        bd.AjouterParam("@ec_date_let", DBNull.Value);
                        bd.AjouterParam("@ec_util", BraleZo.Utilisateur.Class_user._id);
                        bd.AjouterParam("@ec_date_util", DateTime.Now);

                        bd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                        bd.AjouterParam("@ec_lt", DBNull.Value);
                        bd.AjouterParam("@ec_date_valid", DBNull.Value);
                        // Rows are skipped when deleted, without an account, or without an amount.
                        // The ec_id test then keeps only rows tagged "M", rows with no id and rows
                        // with a negative id: an untouched loaded row with id 57 is skipped, and
                        // id -3 is inserted.
                        foreach (UltraGridRow bdrr in this.ultraGrid1.Rows) {
                            if (!bdrr.IsDeleted && bdrr.Cells["ec_poste"].Value != DBNull.Value) {
                                if (bdrr.Cells["debit"].Value != DBNull.Value || bdrr.Cells["credit"].Value != DBNull.Value) {
                                    if ((bdrr.Tag != null && bdrr.Tag.ToString() == "M") || bdrr.Cells["ec_id"].Text.Trim().Length == 0 || Convert.ToInt64(bdrr.Cells["ec_id"].Value) < 0) {

                                        bd.Cmd.Parameters["@ec_journal"].Value = bdrr.Cells["ec_journal"].Value.ToString();
                                        bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(bdrr.Cells["ec_poste"].Value);
                                        bd.Cmd.Parameters["@ec_libelle"].Value = bdrr.Cells["ec_libelle"].Value.ToString();
                                        bd.Cmd.Parameters["@ec_ref"].Value = bdrr.Cells["ec_ref"].Value.ToString();

                                        // ec_date_valid is copied as is, while ec_lt is sent as a
                                        // string or as null.
                                        bd.Cmd.Parameters["@ec_date_valid"].Value = bdrr.Cells["ec_date_valid"].Value;
                                        if (bdrr.Cells["ec_lt"].Value != null && bdrr.Cells["ec_lt"].Value != DBNull.Value) bd.Cmd.Parameters["@ec_lt"].Value = bdrr.Cells["ec_lt"].Value.ToString();
                                        else bd.Cmd.Parameters["@ec_lt"].Value = DBNull.Value;
                                        // When both cells are filled the debit wins; the credit is
                                        // used only when the debit is null.
                                        if (bdrr.Cells["debit"].Value != DBNull.Value) {
                                            bd.Cmd.Parameters["@ec_montant"].Value = bdrr.Cells["debit"].Value;
                                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        }
                                        else {
                                            bd.Cmd.Parameters["@ec_montant"].Value = bdrr.Cells["credit"].Value;
                                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                        }
                                        bool ecritureClient = false;
                                        #region recherche_client

                                        // Client handling is skipped entirely for "M" users above
                                        // level 1. Otherwise it applies to accounts below 10000,
                                        // to the centralizer account, and to any row with ec_cli.
                                        // For example, account 4110 qualifies, while 40100000
                                        // without ec_cli does not.
                                        if (!(option_saisie == "M" && BraleZo.Utilisateur.Class_user._niveau > 1)) {
                                            if (Convert.ToInt32(bdrr.Cells["ec_poste"].Value) < 10000
                                                || Convert.ToInt32(bdrr.Cells["ec_poste"].Value) == Class_parametres.poste_client_centralisateur || (bdrr.Cells["ec_cli"].Value != null && bdrr.Cells["ec_cli"].Value != DBNull.Value)) {
                                                // In "M" mode a client insert needs an extra
                                                // confirmation; answering No abandons the whole
                                                // save.
                                                if (option_saisie == "M") {
                                                    if (MessageBox.Show("Attention , vous allez insérer une écriture client, veuillez bien vérifier qu'une telle écriture n'existe pas et qu'elle crée un déséquilibre entre centralisateur et compte client\n Si vous voulez changer de compte client cela est possible en faisant un click droit sur ligne du compte client et bouton modifier compte...\nÊtes vous sûr(e) de vouloir poursuivre ?", "CONFIRMATION REQUETE DANGEREUSE !!!!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
                                                        MessageBox.Show("Opération abandonnée...");
                                                        return;
                                                    }
                                                }

                                                // With a client id, @ec_poste is replaced by that id
                                                // and the line is routed to ecriture_client.
                                                if (bdrr.Cells["ec_cli"].Value != null && bdrr.Cells["ec_cli"].Value != DBNull.Value) {

                                                    bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(bdrr.Cells["ec_cli"].Value);
                                                    bd.Cmd.CommandText = requete1a;
                                                    ecritureClient = true;
                                                }
                                                else {
                                                    // Without a client id, users above level 1 are
                                                    // stopped and the transaction is rolled back. Lower
                                                    // levels may continue, and the row is then saved as
                                                    // an ordinary ledger line.
                                                    if (BraleZo.Utilisateur.Class_user._niveau > 1) {
                                                        MessageBox.Show("Ecriture client équivalente à " + bdrr.Cells["ec_libelle"].Value.ToString() + " non trouvée .\nEnregistrement annulé");
                                                        bd.Trans.Rollback();
                                                        bd.Cmd.Connection.Close();
                                                        return;
                                                    }
                                                    else {
                                                        if (MessageBox.Show("Ecriture client équivalente à " + bdrr.Cells["ec_libelle"].Value.ToString() + " non trouvée .\nCela risque de créer un déséquilibre entre compta et ecritures clients. Êtes vous sur(e) de vouloir poursuivre ?", "PROBLEME ECRITURE CLIENT", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
                                                            bd.Trans.Rollback();
                                                            bd.Cmd.Connection.Close();
                                                            return;
                                                        }

                                                    }

                                                }

                                            }
                                        }
                                        #endregion
                                        // Non-client rows use the same id rule as the row
                                        // selection: an empty or negative ec_id is inserted, and a
                                        // positive one is updated by id.
                                        if (!ecritureClient) {
                                            if (bdrr.Cells["ec_id"].Text.Trim().Length == 0 || (bdrr.Cells["ec_id"].Text.Trim().Length > 0 && Convert.ToInt64(bdrr.Cells["ec_id"].Value) < 0)) bd.Cmd.CommandText = requete2a;
                                            else {
                                                bd.Cmd.CommandText = requete4a;
                                                bd.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(bdrr.Cells["ec_id"].Value);
                                            }
                                        }
                                        // The lettering date is sent only with a non-blank
                                        // lettering code; otherwise both are null.
                                        if (bdrr.Cells["ec_lettrage"].Value != DBNull.Value && bdrr.Cells["ec_lettrage"].Value.ToString().Trim() != "") {
                                            bd.Cmd.Parameters["@ec_lettrage"].Value = bdrr.Cells["ec_lettrage"].Value.ToString();
                                            if (bdrr.Cells["ec_date_let"].Value != null && bdrr.Cells["ec_date_let"].Value != DBNull.Value) bd.Cmd.Parameters["@ec_date_let"].Value = Convert.ToDateTime(bdrr.Cells["ec_date_let"].Value);
                                            else bd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                        }
                                        else {
                                            bd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                                            bd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                        }





                                        // Lines with a zero amount pass the filters above but are
                                        // never written.
                                        if (Convert.ToDecimal(bd.Cmd.Parameters["@ec_montant"].Value) != 0) {
                                            bd.Cmd.ExecuteNonQuery();
                                            // Each client line is mirrored on the centralizer
                                            // account in ecriture_comptable with the same amount
                                            // and side. For example, client 1234 debit 50 gives an
                                            // ecriture_client row for 1234 and a centralizer row
                                            // debit 50. Outside "M" the mirror is always inserted;
                                            // in "M" it is inserted or updated by ec_id.
                                            if (bd.Cmd.CommandText == requete1a) {
                                                if (option_saisie != "M") {
                                                    bd.Cmd.CommandText = requete2a;
                                                    bd.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                                else {
                                                    if (bdrr.Cells["ec_id"].Text.Trim().Length == 0 || (bdrr.Cells["ec_id"].Text.Trim().Length > 0 && Convert.ToInt64(bdrr.Cells["ec_id"].Value) < 0)) bd.Cmd.CommandText = requete2a;
                                                    else {
                                                        bd.Cmd.CommandText = requete4a;
                                                        bd.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(bdrr.Cells["ec_id"].Value);
                                                    }
                                                    bd.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        // After committing, No closes the form. Yes resets the entry, then returns
                        // to guide choice in "G" mode or to manual entry otherwise.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        if (MessageBox.Show("ECRITURES ENREGISTREES AVEC SUCCES \nVoulez vous saisir d'autres écritures ?", "NOUVELE SAISIE ?", MessageBoxButtons.YesNo) == DialogResult.No) {
                            this.Dispose();
                        }
                        else {
                            this.ultraGroupBox1.Text = "";
                            this.Raz_saisie();
                            if (option_saisie == "G")
                                Choix_guide();
                            else
                                this.Mode_saisie();
                        }

                    }
                    catch (Exception ex2) {
                        // Any failure inside the transaction undoes every statement, including the
                        // "M" deletions, and is reported; the finally block closes the connection
                        // on every exit from this block.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur("Une erreur s'est produite lors de l'enregistrement. Enregistrement annulé !\n" + ex2.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally { bd.Cmd.Connection.Close(); }

                }
            }

            catch (Exception ex) {
                // The text is compared in lower case, so any casing of ecr_compt_unique in the
                // error produces the user message instead of the generic error report.
                if (ex.ToString().ToLower().Contains("ecr_compt_unique")) {
                    MessageBox.Show(" Une ecriture exactement identique existe déjà ! si vous voulez enregistrer vous devez légérement modifier le libellé ou la référence ");
                }
                else BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}

/*
 * Manages a client's delivery addresses, each stored as a personne row linked to the client
 * through adresse_livraison_client. Raz loads them into the grid. Edits are only marked in memory
 * (row Tag "M"), and new rows have an empty pers_id; Enregistrer writes both kinds in one
 * transaction and then calls Raz again. Deleting grid rows asks for confirmation and runs
 * Supprimer, which cancels the grid deletion if the database work fails. Choosing a saved address,
 * by button or double click, puts its pers_id in SelPers and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Adresses de livraison d'un client (personne liée par adresse_livraison_client) : saisie,
    /// modification, suppression ; un double clic sur une adresse enregistrée la rend à
    /// l'appelant (SelPers) et ferme la fenêtre avec OK. Comme la fiche des contacts
    /// (FormContactClient), dont elle suit la manière.
    /// </summary>
    public partial class FormAdresseLivraison : Form
    {
        int cliId;
        string cliNom = "";
        /// <summary>
        /// Civilité list, rebuilt on each Raz and bound to the pers_civ column.
        /// </summary>
        Infragistics.Win.ValueList CivVal = new Infragistics.Win.ValueList();
        /// <summary>
        /// Replaced by a new table on each Raz, so the grid rebinds to fresh rows.
        /// </summary>
        DataTable dt_adresses = new DataTable();
        /// <summary>
        /// Set only by Selectionner, just before the dialog closes with OK.
        /// </summary>
        public int SelPers;
        /// <summary>
        /// When true, the civilité, fax and email columns are hidden. Their cells are still saved,
        /// as whatever text they hold.
        /// </summary>
        private bool _cacher_civ_fax_mail;

        public FormAdresseLivraison(int cliId, string cliNom)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.cliId = cliId;
            this.cliNom = cliNom;
        }

        /// <summary>
        /// Chains to the two-argument constructor, then sets the hiding flag.
        /// </summary>
        public FormAdresseLivraison(int cliId, string cliNom, bool cacher_civ_fax_mail) : this(cliId, cliNom)
        {
            this._cacher_civ_fax_mail = cacher_civ_fax_mail;
        }

        /// <summary>
        /// Charge les adresses de livraison du client ; au chargement et après chaque
        /// enregistrement.
        /// </summary>
        private void Raz()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                this.Text = "ADRESSES DE LIVRAISON DE " + this.cliNom;
                bd.Cmd.CommandText = "select pers_id,pers_nom,pers_prenom,pers_civ,pers_adr1,pers_adr2,pers_cpost,pers_bdis,pers_tel,pers_gsm,pers_fax,pers_email "
                    + " from adresse_livraison_client inner join personne on pers_id=adrl_pers where adrl_cli=@cli order by pers_nom";
                bd.AjouterParam("@cli", cliId);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The new table throws away unsaved grid edits and their "M" marks; after
                // Enregistrer, that is how the marks are reset.
                dt_adresses = new DataTable();
                bd.DataAdapter.Fill(dt_adresses);
                ultraGrid.DataSource = dt_adresses;

                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                band.Columns["pers_id"].Hidden = true;
                band.Columns["pers_nom"].Header.Caption = "NOM";
                band.Columns["pers_prenom"].Header.Caption = "PRENOM";
                band.Columns["pers_civ"].Header.Caption = "CIVILITE";
                band.Columns["pers_adr1"].Header.Caption = "ADRESSE 1";
                band.Columns["pers_adr2"].Header.Caption = "ADRESSE 2";
                band.Columns["pers_cpost"].Header.Caption = "CODE POSTAL";
                band.Columns["pers_bdis"].Header.Caption = "VILLE";
                band.Columns["pers_tel"].Header.Caption = "TEL";
                band.Columns["pers_gsm"].Header.Caption = "GSM";
                band.Columns["pers_fax"].Header.Caption = "FAX";
                band.Columns["pers_email"].Header.Caption = "EMAIL";
                if (_cacher_civ_fax_mail)
                {
                    band.Columns["pers_civ"].Hidden = band.Columns["pers_fax"].Hidden = band.Columns["pers_email"].Hidden = true;
                }
                // Cleared first so repeated calls do not add the four entries twice.
                this.CivVal.ValueListItems.Clear();
                this.CivVal.ValueListItems.Add(1, "Monsieur");
                this.CivVal.ValueListItems.Add(2, "Madame");
                this.CivVal.ValueListItems.Add(3, "Mademoiselle");
                this.CivVal.ValueListItems.Add(4, "Société");
                band.Columns["pers_civ"].ValueList = CivVal;
                // Limits the cell to the values in the list.
                band.Columns["pers_civ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ajoute une ligne vide où saisir une nouvelle adresse ; elle n'est écrite qu'à
        /// l'enregistrement.
        /// </summary>
        private void Nvo()
        {
            try
            {
                // The new row has no pers_id, which is how Enregistrer knows to insert it rather
                // than update it.
                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Focus();
                row.Cells["pers_nom"].Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Écrit, en une transaction, les adresses nouvelles (personne puis lien au client) et
        /// modifiées (marque "M").
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits the cell being edited, so its value is saved and its row carries the "M"
                // mark.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@cli", cliId);
                // Every parameter is declared once, empty, on the one command; each row only sets
                // values before the statements run.
                bd.AjouterParam("@pers_id", DBNull.Value);
                bd.AjouterParam("@nom", DBNull.Value);
                bd.AjouterParam("@prenom", DBNull.Value);
                bd.AjouterParam("@adr1", DBNull.Value);
                bd.AjouterParam("@adr2", DBNull.Value);
                bd.AjouterParam("@cpost", DBNull.Value);
                bd.AjouterParam("@ville", DBNull.Value);
                bd.AjouterParam("@tel", DBNull.Value);
                bd.AjouterParam("@gsm", DBNull.Value);
                bd.AjouterParam("@fax", DBNull.Value);
                bd.AjouterParam("@email", DBNull.Value);
                bd.AjouterParam("@pers_civ", DBNull.Value);

                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    // && binds before ||, so a row is written if it is marked "M" or if it has no
                    // pers_id yet, whether or not it is marked.
                    if (row.Tag != null && row.Tag.ToString() == "M" || row.Cells["pers_id"].Text.Trim().Length == 0)
                    {
                        bd.Cmd.Parameters["@nom"].Value = row.Cells["pers_nom"].Text.Trim();
                        bd.Cmd.Parameters["@prenom"].Value = row.Cells["pers_prenom"].Text.Trim();
                        // An empty civilité is stored as 1.
                        if (row.Cells["pers_civ"].Text.Trim().Length == 0)
                            bd.Cmd.Parameters["@pers_civ"].Value = 1;
                        else
                            bd.Cmd.Parameters["@pers_civ"].Value = Convert.ToInt32(row.Cells["pers_civ"].Value);
                        bd.Cmd.Parameters["@adr1"].Value = row.Cells["pers_adr1"].Text.Trim();
                        bd.Cmd.Parameters["@adr2"].Value = row.Cells["pers_adr2"].Text.Trim();
                        bd.Cmd.Parameters["@tel"].Value = row.Cells["pers_tel"].Text.Trim();
                        bd.Cmd.Parameters["@gsm"].Value = row.Cells["pers_gsm"].Text.Trim();
                        bd.Cmd.Parameters["@fax"].Value = row.Cells["pers_fax"].Text.Trim();
                        int cpost = 0;
                        // An empty postal code is stored as 0. A non-numeric one rolls back the
                        // whole transaction, undoing rows already written, and the grid keeps its
                        // edits so the user can correct them.
                        if (row.Cells["pers_cpost"].Text.Trim().Length > 0 && !int.TryParse(row.Cells["pers_cpost"].Text.Trim(), out cpost))
                        {
                            MessageBox.Show("Vous devez entrer un nombre dans le champ code postal ! Enregistrement annulé");
                            bd.Trans.Rollback();
                            return false;
                        }
                        bd.Cmd.Parameters["@cpost"].Value = cpost;
                        bd.Cmd.Parameters["@ville"].Value = row.Cells["pers_bdis"].Text.Trim();
                        bd.Cmd.Parameters["@email"].Value = row.Cells["pers_email"].Text.Trim();
                        if (row.Cells["pers_id"].Text.Trim().Length == 0)
                        {
                            // Nouvel identifiant dans la tranche d'un million de l'agence, comme les
                            // contacts.
                            bd.Cmd.CommandText = "select max(pers_id) from personne where pers_id>@min and pers_id<@max";
                            // Ids stay in the agency's million-wide range. For agence_id 3 the
                            // search runs strictly between 3000000 and 4000000: with none found
                            // the new id is 3000001, and after 3000041 it is 3000042.
                            bd.AjouterParam("@min", Class_params.agence_id * 1000000);
                            bd.AjouterParam("@max", (Class_params.agence_id + 1) * 1000000);
                            object max = bd.Cmd.ExecuteScalar();
                            int id = (max == null || max == DBNull.Value) ? (Class_params.agence_id * 1000000) + 1 : Convert.ToInt32(max) + 1;
                            bd.Cmd.Parameters["@pers_id"].Value = id;
                            bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ, pers_adr1,pers_adr2,pers_tel,pers_gsm,pers_fax,pers_cpost,pers_bdis, pers_email ) "
                                + " values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost, @ville, @email ) ";
                            // The personne row is inserted before the link row that points to its
                            // id.
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "insert into adresse_livraison_client (adrl_cli,adrl_pers) values (@cli,@pers_id) ";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Existing address: the personne row is updated in place and its link
                            // is left as it is.
                            bd.Cmd.Parameters["@pers_id"].Value = Convert.ToInt32(row.Cells["pers_id"].Text.Trim());
                            bd.Cmd.CommandText = "update personne set pers_nom=@nom,pers_prenom=@prenom, "
                                + " pers_adr1=@adr1,pers_adr2=@adr2,pers_tel=@tel,pers_fax=@fax, "
                                + " pers_gsm=@gsm,pers_email=@email,pers_cpost=@cpost,pers_bdis=@ville,pers_civ=@pers_civ "
                                + " where pers_id=@pers_id ";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Reloads from the database, so new rows show their ids and all marks are cleared.
                Raz();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors roll back here; for any other error the transaction is left
                // to end when the finally block closes the connection.
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Rend l'adresse choisie (déjà enregistrée) à l'appelant et ferme avec OK.
        /// </summary>
        void Selectionner()
        {
            try
            {
                // With no active row, nothing happens.
                if (ultraGrid.ActiveRow == null)
                    return;
                // An unsaved row has no id to return.
                if (ultraGrid.ActiveRow.Cells["pers_id"].Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord enregistrer cette adresse afin de l'utiliser !");
                    return;
                }
                SelPers = Convert.ToInt32(ultraGrid.ActiveRow.Cells["pers_id"].Value);
                // Setting DialogResult on a modal form closes it, and the caller reads SelPers.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Supprime le lien au client puis la personne, en une transaction.
        /// </summary>
        public bool Supprimer(UltraGridRow[] Rows)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@cli", cliId);
                bd.AjouterParam("@pers_id", DBNull.Value);
                foreach (UltraGridRow row in Rows)
                {
                    // Rows never saved have no pers_id and are only removed from the grid.
                    if (row.Cells["pers_id"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@pers_id"].Value = Convert.ToInt32(row.Cells["pers_id"].Text);
                        // The link row goes before the personne row it refers to, both in the same
                        // transaction.
                        bd.Cmd.CommandText = "delete from adresse_livraison_client where adrl_cli=@cli and adrl_pers=@pers_id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                // The grid removes the rows itself when the event is not cancelled, so no reload
                // is needed.
                bd.Trans.Commit();
                MessageBox.Show("Suppression effectuée avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sees these keys first because KeyPreview is on: Ctrl+N adds a row and
                // Ctrl+S saves.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.N)
                        Nvo();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void sel_toolStripButton_Click(object sender, EventArgs e)
        {
            Selectionner();
        }

        private void FormAdresseLivraison_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The mark is what Enregistrer uses to pick existing rows to update.
                if (e.Cell.Value != e.Cell.OriginalValue)
                    e.Cell.Row.Tag = "M";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is replaced by the question below.
                e.DisplayPromptMsg = false;
                // Answering No, or a failed Supprimer, cancels the deletion, so the grid keeps the
                // rows still in the database.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette adresse ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
                else if (Supprimer(e.Rows) == false)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double click works the same as the "Choisir cette adresse" button.
            Selectionner();
        }
    }
}

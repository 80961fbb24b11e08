/*
 * Edits dated family discounts: one header row per period in remise_famille and, under the same
 * id, one elem_remise_famille row for each sale family that has a percentage or a unit amount. The
 * left grid lists the periods, and activating one loads its dates and family rows. remf_id
 * remembers the period being edited, with 0 meaning a new one not yet saved. Enregistrer inserts
 * or updates the header, then replaces all its family rows in one transaction, and Supprimer
 * removes both. Each save or delete reloads both grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Remises par famille de produit sur une période (remise_famille : remf_id, remf_debut,
    /// remf_fin) : pour chaque famille, un pourcentage ou un montant unitaire de remise
    /// (elem_remise_famille : erf_id, erf_famille, erf_pourc_remise, erf_mt_remise) que la caisse
    /// propose sur les ventes de la période.
    /// </summary>
    public class Form_remise_famille : Form
    {
        private DataTable dt_remises = new DataTable();
        private DataTable dt_familles = new DataTable();
        /// <summary>
        /// Period being edited; Enregistrer and Supprimer both act on it.
        /// </summary>
        private int remf_id;

        private UltraGrid remises_ultraGrid;
        private UltraGrid familles_ultraGrid;
        private DateTimePicker debut_dateTimePicker;
        private DateTimePicker fin_dateTimePicker;
        private Button nouvelle_button;
        private Button enr_button;
        private Button suppr_button;

        public Form_remise_famille()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void ChargerRemises()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select remf_id, remf_debut, remf_fin from remise_famille order by remf_debut desc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_remises = new DataTable();
                bd.DataAdapter.Fill(dt_remises);
                remises_ultraGrid.DataSource = dt_remises;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>les familles de vente et leur remise dans la remise id (0 : nouvelle remise)</summary>
        private void ChargerFamilles(int id)
        {
            try
            {
                // Because remf_id is set here, picking a period, starting a new one and reloading
                // after a save all change the period Enregistrer writes to.
                remf_id = id;
                ClassBD bd = NouvelleBD();
                // The id test sits in the join, not in the where clause, so every sale family is
                // listed even without a discount in this period, with empty columns. A new period
                // passes 0, which leaves every discount column empty as long as no family row
                // carries erf_id 0.
                bd.Cmd.CommandText = "select fam_id, fam_libelle as Famille, erf_pourc_remise, erf_mt_remise from famille " +
                    " left join elem_remise_famille on erf_famille=fam_id and erf_id=@id " +
                    " where fam_poste_produit is not null and fam_poste_produit>0 order by fam_libelle";
                bd.AjouterParam("@id", id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_familles = new DataTable();
                bd.DataAdapter.Fill(dt_familles);
                familles_ultraGrid.DataSource = dt_familles;
                foreach (UltraGridColumn c in familles_ultraGrid.DisplayLayout.Bands[0].Columns)
                    c.CellActivation = c.Key.StartsWith("erf_") ? Activation.AllowEdit : Activation.NoEdit;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Selectionner()
        {
            // With no active row, or a row without an id, the current edit is left as it is.
            if (remises_ultraGrid.ActiveRow == null || remises_ultraGrid.ActiveRow.Cells["remf_id"].Value == DBNull.Value) return;
            UltraGridRow rw = remises_ultraGrid.ActiveRow;
            // A missing date leaves the picker at its previous value.
            if (rw.Cells["remf_debut"].Value != DBNull.Value) debut_dateTimePicker.Value = Convert.ToDateTime(rw.Cells["remf_debut"].Value);
            if (rw.Cells["remf_fin"].Value != DBNull.Value) fin_dateTimePicker.Value = Convert.ToDateTime(rw.Cells["remf_fin"].Value);
            ChargerFamilles(Convert.ToInt32(rw.Cells["remf_id"].Value));
        }

        private static object Valeur(DataRow r, string colonne)
        {
            // Null and zero both become DBNull, so typing 0 removes a discount; a value such as
            // 5.5 is passed on unchanged.
            return r[colonne] == DBNull.Value || Convert.ToDecimal(r[colonne]) == 0 ? DBNull.Value : r[colonne];
        }

        /// <summary>enregistre la période et les remises des familles (les familles sans remise n'ont pas de ligne)</summary>
        private void Enregistrer()
        {
            familles_ultraGrid.UpdateData();
            // Only dates are compared, so the time part of the pickers is ignored, and a one-day
            // period with the same start and end is accepted.
            if (fin_dateTimePicker.Value.Date < debut_dateTimePicker.Value.Date)
            {
                MessageBox.Show("La date de fin précède la date de début");
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (remf_id == 0)
                {
                    // The new id is the highest existing one plus 1 (1 on an empty table), read
                    // inside the transaction before the insert.
                    bd.Cmd.CommandText = "select isnull(max(remf_id),0)+1 from remise_famille";
                    remf_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.Cmd.CommandText = "insert into remise_famille (remf_id, remf_debut, remf_fin) values (@id, @debut, @fin)";
                }
                else
                    bd.Cmd.CommandText = "update remise_famille set remf_debut=@debut, remf_fin=@fin where remf_id=@id";
                bd.AjouterParam("@id", remf_id);
                bd.AjouterParam("@debut", debut_dateTimePicker.Value.Date);
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date);
                bd.Cmd.ExecuteNonQuery();
                // Family rows are deleted and then rewritten rather than matched one by one, so a
                // family whose discount was cleared simply gets no new row.
                bd.Cmd.CommandText = "delete from elem_remise_famille where erf_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into elem_remise_famille (erf_id, erf_famille, erf_pourc_remise, erf_mt_remise) values (@id, @fam, @pourc, @mt)";
                foreach (DataRow r in dt_familles.Rows)
                {
                    object pourc = Valeur(r, "erf_pourc_remise"), mt = Valeur(r, "erf_mt_remise");
                    // A family with neither a percentage nor an amount is not stored.
                    if (pourc == DBNull.Value && mt == DBNull.Value) continue;
                    bd.AjouterParam("@fam", r["fam_id"]);
                    bd.AjouterParam("@pourc", pourc);
                    bd.AjouterParam("@mt", mt);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                MessageBox.Show("Enregistrement effectué");
            }
            catch (Exception ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // The id is kept aside because rebinding the period grid may activate a row and change
            // remf_id through Selectionner. ChargerFamilles then reloads the period just saved.
            int id = remf_id;
            ChargerRemises();
            ChargerFamilles(id);
        }

        private void Supprimer()
        {
            // A new period that has not been saved has nothing to delete.
            if (remf_id == 0) return;
            if (MessageBox.Show("Supprimer cette remise ?", "CONFIRMATION", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // One @id parameter serves both deletes, and family rows go before the header they
                // belong to.
                bd.AjouterParam("@id", remf_id);
                bd.Cmd.CommandText = "delete from elem_remise_famille where erf_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from remise_famille where remf_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
            }
            catch (Exception ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            ChargerRemises();
            // After a deletion the form returns to the new-period state.
            ChargerFamilles(0);
        }

        /// <summary>
        /// Nouvelle remise resets the edit to a new period. Loading the form lists the periods and
        /// starts on a new one.
        /// </summary>
        private void InitializeComponent()
        {
            this.remises_ultraGrid = new UltraGrid();
            this.familles_ultraGrid = new UltraGrid();
            this.debut_dateTimePicker = new DateTimePicker();
            this.fin_dateTimePicker = new DateTimePicker();
            this.nouvelle_button = new Button();
            this.enr_button = new Button();
            this.suppr_button = new Button();
            this.SuspendLayout();
            this.remises_ultraGrid.Location = new Point(12, 12);
            this.remises_ultraGrid.Size = new Size(300, 500);
            this.remises_ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.remises_ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.remises_ultraGrid.AfterRowActivate += (s, e) => Selectionner();
            this.Controls.Add(new Label { Text = "Du", Location = new Point(325, 15), Size = new Size(30, 20) });
            this.debut_dateTimePicker.Location = new Point(360, 12);
            this.debut_dateTimePicker.Size = new Size(180, 20);
            this.Controls.Add(new Label { Text = "au", Location = new Point(550, 15), Size = new Size(30, 20) });
            this.fin_dateTimePicker.Location = new Point(585, 12);
            this.fin_dateTimePicker.Size = new Size(180, 20);
            this.familles_ultraGrid.Location = new Point(325, 45);
            this.familles_ultraGrid.Size = new Size(460, 425);
            this.familles_ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.nouvelle_button.Text = "Nouvelle remise";
            this.nouvelle_button.Location = new Point(325, 480);
            this.nouvelle_button.Size = new Size(140, 32);
            this.nouvelle_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.nouvelle_button.Click += (s, e) => ChargerFamilles(0);
            this.enr_button.Text = "Enregistrer";
            this.enr_button.Location = new Point(475, 480);
            this.enr_button.Size = new Size(140, 32);
            this.enr_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.enr_button.Click += (s, e) => Enregistrer();
            this.suppr_button.Text = "Supprimer";
            this.suppr_button.Location = new Point(625, 480);
            this.suppr_button.Size = new Size(140, 32);
            this.suppr_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.suppr_button.Click += (s, e) => Supprimer();
            this.ClientSize = new Size(800, 525);
            this.Controls.Add(this.remises_ultraGrid);
            this.Controls.Add(this.debut_dateTimePicker);
            this.Controls.Add(this.fin_dateTimePicker);
            this.Controls.Add(this.familles_ultraGrid);
            this.Controls.Add(this.nouvelle_button);
            this.Controls.Add(this.enr_button);
            this.Controls.Add(this.suppr_button);
            this.Text = "REMISES PAR FAMILLE DE PRODUIT";
            this.Load += (s, e) => { ChargerRemises(); ChargerFamilles(0); };
            this.ResumeLayout(false);
        }
    }
}

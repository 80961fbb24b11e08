/*
 * Lists direct-debit payments not yet marked unpaid, either all of them or a single one, and marks
 * the selected payment as returned unpaid after a confirmation. Setting rfcp_impaye to 1 removes
 * the payment from the invoice's paid amount in FormRèglementCliPeriod.REQ_FACTURES, so the
 * invoice shows as due again. It also leaves the payment out of any rewrite of its batch file. The
 * list reloads afterwards, so the marked payment drops out of it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Retour d'un prélèvement impayé : le règlement par prélèvement choisi est marqué impayé, et
    /// sa facture redevient due.
    /// </summary>
    public class FormRetourPrelevementImpaye : Form_cli_period
    {
        /// <summary>
        /// The rfcp_id passed in; 0 lists every payment that qualifies.
        /// </summary>
        private readonly int _regl;
        private DataTable dt = new DataTable();

        private UltraGrid ultraGrid;
        private UltraButton impaye_ultraButton;

        /// <param name="regl">règlement (rfcp_id) proposé, 0 : tous les prélèvements</param>
        public FormRetourPrelevementImpaye(int regl)
        {
            _regl = regl;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // @regl=0 lists every payment; otherwise only that payment is listed, and only
                // while it is still a 'PRL' payment not marked unpaid.
                bd.Cmd.CommandText = "select r.rfcp_id as id, r.rfcp_date as date, r.rfcp_prelevement as remise, f.fcp_num_fac as facture, "
                    + " isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as client, r.rfcp_montant as montant "
                    + " from reglement_fac_cli_period r left join fac_cli_period f on f.fcp_id=r.rfcp_fac "
                    + " left join client_fac_periodique c on c.cfp_id=f.fcp_cli left join personne on pers_id=c.cfp_pers "
                    + " where r.rfcp_mode='PRL' and isnull(r.rfcp_impaye,0)=0 and (@regl=0 or r.rfcp_id=@regl) order by r.rfcp_date desc, f.fcp_num_fac";
                bd.AjouterParam("@regl", _regl);
                dt = Lire(bd);
                ultraGrid.DataSource = dt;
                // The grid is read-only; it serves only to pick a payment.
                ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impaye()
        {
            if (ultraGrid.ActiveRow == null)
            {
                MessageBox.Show("Choisissez le prélèvement revenu impayé.");
                return;
            }
            // The question names the invoice as displayed in the facture cell.
            if (MessageBox.Show("Le prélèvement de la facture " + ultraGrid.ActiveRow.Cells["facture"].Text + " est-il revenu impayé ?", "Impayé", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Connecte(bd =>
            {
                // Only the flag changes; the payment row stays, along with its batch link and
                // amount.
                bd.Cmd.CommandText = "update reglement_fac_cli_period set rfcp_impaye=1 where rfcp_id=@rfcp_id";
                bd.AjouterParam("@rfcp_id", Convert.ToInt32(ultraGrid.ActiveRow.Cells["id"].Value));
                bd.Cmd.ExecuteNonQuery();
                return true;
            });
            // The list reloads whatever Connecte returns.
            Charger();
        }

        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.impaye_ultraButton = new UltraButton();
            Panel bas = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            Bouton(bas, this.impaye_ultraButton, "Revenu impayé", 476, 7, 190, Impaye);
            this.StartPosition = FormStartPosition.CenterScreen;
            Poser(this.ultraGrid, bas, 680, 420, "FormRetourPrelevementImpaye", "RETOUR PRELEVEMENT IMPAYE");
        }
    }
}

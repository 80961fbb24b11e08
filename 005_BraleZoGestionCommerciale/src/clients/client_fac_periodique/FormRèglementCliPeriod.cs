/*
 * Shows invoices that still owe more than half a cent, either all of them or a single one, and
 * records a manual payment with date, amount and mode against the selected invoice. Activating a
 * row prefills the amount with that invoice's remaining balance. Enregistrer inserts a
 * reglement_fac_cli_period row with no batch and sets the dialog result to OK. REQ_FACTURES is
 * shared with the direct-debit form; it takes ttc from the invoice lines, counting VAT, and regle
 * from payments not marked unpaid.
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
    /// Règlement d'une facture de client périodique : factures restant dues (TTC moins les
    /// règlements non revenus impayés), date, montant et mode du règlement.
    /// </summary>
    public class FormRèglementCliPeriod : Form_cli_period
    {
        /// <summary>
        /// Factures et avoirs avec leur TTC, leur montant réglé et leur reste dû, le client en
        /// prélèvement ou non (prel) ; à compléter d'un where sur les colonnes de x.
        /// </summary>
        internal const string REQ_FACTURES = "select * from (select f.fcp_id as id, f.fcp_num_fac as facture, f.fcp_date as date, f.fcp_cli as client, "
            + " isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, isnull(c.cfp_prelevement,0) as prel, "
            + " (select isnull(sum(efcp_ht+cast(efcp_tva as decimal(18,4))),0) from elem_fac_cli_period where efcp_id=f.fcp_id) as ttc, "
            + " (select isnull(sum(rfcp_montant),0) from reglement_fac_cli_period where rfcp_fac=f.fcp_id and isnull(rfcp_impaye,0)=0) as regle "
            + " from fac_cli_period f left join client_fac_periodique c on c.cfp_id=f.fcp_cli left join personne on pers_id=c.cfp_pers) x ";

        /// <summary>
        /// Mode codes by index, matching the combo items Chèque, Virement, Espèces and Prélèvement;
        /// both lists must keep the same order.
        /// </summary>
        private static readonly string[] modes = { "CHQ", "VIR", "ESP", "PRL" };
        private readonly int _fac;
        private DataTable dt = new DataTable();

        private UltraGrid ultraGrid;
        private DateTimePicker date_dateTimePicker;
        private TextBox montant_textBox;
        private ComboBox mode_comboBox;
        private UltraButton enr_ultraButton;

        /// <param name="fac">facture à régler (fcp_id), 0 : toutes les factures dues</param>
        public FormRèglementCliPeriod(int fac)
        {
            _fac = fac;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // @fac=0 lists every invoice still due; any other value lists only that invoice,
                // and only while it is still due.
                bd.Cmd.CommandText = REQ_FACTURES + " where x.ttc-x.regle>0.005 and (@fac=0 or x.id=@fac) order by x.facture";
                bd.AjouterParam("@fac", _fac);
                dt = Lire(bd);
                // Computed by the DataTable; for example, ttc 150.00 and regle 62.50 give reste
                // 87.50.
                dt.Columns.Add("reste", typeof(decimal), "ttc-regle");
                ultraGrid.DataSource = dt;
                ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ChoixFacture()
        {
            // Prefills the amount with the remaining balance in "0.00" form using the current
            // culture, the same culture TryParse reads it back with.
            if (ultraGrid.ActiveRow != null)
                montant_textBox.Text = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["reste"].Value).ToString("0.00");
        }

        private void Enregistrer()
        {
            if (ultraGrid.ActiveRow == null)
            {
                MessageBox.Show("Choisissez la facture.");
                return;
            }
            decimal montant;
            // An empty, unparsable or zero amount is refused; a negative amount is accepted.
            if (!decimal.TryParse(montant_textBox.Text.Trim(), out montant) || montant == 0)
            {
                MessageBox.Show("Montant incorrect.");
                return;
            }
            Connecte(bd =>
            {
                // rfcp_prelevement is null because a manual payment belongs to no batch, and
                // rfcp_impaye 0 makes it count in regle at once.
                bd.Cmd.CommandText = "insert into reglement_fac_cli_period (rfcp_fac,rfcp_date,rfcp_montant,rfcp_mode,rfcp_prelevement,rfcp_impaye,rfcp_util) values (@rfcp_fac,@rfcp_date,@rfcp_montant,@rfcp_mode,null,0,@rfcp_util)";
                bd.AjouterParam("@rfcp_fac", Convert.ToInt32(ultraGrid.ActiveRow.Cells["id"].Value));
                bd.AjouterParam("@rfcp_date", date_dateTimePicker.Value.Date);
                bd.AjouterParam("@rfcp_montant", montant);
                // Math.Max turns a SelectedIndex of -1 into 0, which falls back to CHQ.
                bd.AjouterParam("@rfcp_mode", modes[Math.Max(0, mode_comboBox.SelectedIndex)]);
                bd.AjouterParam("@rfcp_util", BraleZo.Utilisateur.Class_user._id);
                bd.Cmd.ExecuteNonQuery();
                // DialogResult is set inside the lambda, so it is set only after ExecuteNonQuery
                // has returned.
                this.DialogResult = DialogResult.OK;
                return true;
            });
        }

        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.date_dateTimePicker = new DateTimePicker();
            this.montant_textBox = new TextBox();
            this.mode_comboBox = new ComboBox();
            this.enr_ultraButton = new UltraButton();
            Panel bas = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.ultraGrid.AfterRowActivate += (s, e) => ChoixFacture();
            Champ(bas, "Date", 8, 40, 12, this.date_dateTimePicker, 180);
            Champ(bas, "Montant", 240, 60, 12, this.montant_textBox, 100);
            this.mode_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mode_comboBox.Items.AddRange(new object[] { "Chèque", "Virement", "Espèces", "Prélèvement" });
            this.mode_comboBox.SelectedIndex = 0;
            this.mode_comboBox.Location = new Point(414, 12);
            this.mode_comboBox.Size = new Size(120, 24);
            bas.Controls.Add(this.mode_comboBox);
            Bouton(bas, this.enr_ultraButton, "Enregistrer", 546, 7, 120, Enregistrer);
            this.StartPosition = FormStartPosition.CenterScreen;
            Poser(this.ultraGrid, bas, 680, 420, "FormRèglementCliPeriod", "REGLEMENT CLIENT PERIODIQUE");
        }
    }
}

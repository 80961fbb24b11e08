/*
 * Bills periodic clients for one period. Charger loads every client that has a non-zero amount,
 * checked by default unless inactive. Facturer takes the checked rows and, after confirmation,
 * hands them to the base form's FacturerClients at the chosen date, each with a single line built
 * from its designation, the period text, its amount before tax and its tax rate.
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
    /// Facturation de la période (trimestre) : une facture par client coché, à la date choisie,
    /// d'une ligne reprenant sa désignation, la période et son montant HT au taux de TVA du client.
    /// </summary>
    public class FormFacturationPeriodique : Form_cli_period
    {
        /// <summary>
        /// Filled by Charger and read by Facturer; replaced at each load.
        /// </summary>
        private DataTable dt = new DataTable();

        private DateTimePicker date_dateTimePicker;
        private TextBox periode_textBox;
        private UltraGrid ultraGrid;
        private UltraButton facturer_ultraButton;

        public FormFacturationPeriodique()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            DateTime d = DateTime.Today;
            // The quarter comes from the current month: August gives (8-1)/3+1 = 3. The period
            // text stays editable before billing.
            periode_textBox.Text = "Trimestre " + ((d.Month - 1) / 3 + 1) + " " + d.Year;
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // A client is checked when cfp_actif is 1 or null. Clients whose amount is null or
                // 0 are not listed at all.
                bd.Cmd.CommandText = "select cast(case when isnull(cfp_actif,1)=1 then 1 else 0 end as bit) as facturer, cfp_id as client, cfp_code as code, "
                    + " isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, cfp_designation as designation, cfp_montant_ht as ht, cfp_taux_tva as taux "
                    + " from client_fac_periodique left join personne on pers_id=cfp_pers where isnull(cfp_montant_ht,0)<>0 order by pers_nom, pers_prenom";
                dt = Lire(bd);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Facturer()
        {
            ultraGrid.UpdateData();
            // UpdateData above pushes the last checkbox edit into dt before this filter on the bit
            // column.
            DataRow[] choisis = dt.Select("facturer=true");
            if (choisis.Length == 0)
            {
                MessageBox.Show("Aucun client à facturer.");
                return;
            }
            if (MessageBox.Show("Facturer " + choisis.Length + " client(s) au " + date_dateTimePicker.Value.ToShortDateString() + " ?", "Facturation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The label joins the designation and the period, then trims, so an empty designation
            // leaves only the period text.
            FacturerClients(choisis, date_dateTimePicker.Value, r => new object[] {
                (r["designation"].ToString().Trim() + " " + periode_textBox.Text.Trim()).Trim(), null, r["ht"], r["taux"] });
        }

        private void InitializeComponent()
        {
            this.date_dateTimePicker = new DateTimePicker();
            this.periode_textBox = new TextBox();
            this.ultraGrid = new UltraGrid();
            this.facturer_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            Champ(haut, "Date", 8, 40, 10, this.date_dateTimePicker, 200);
            Champ(haut, "Période", 262, 60, 10, this.periode_textBox, 220);
            Bouton(haut, this.facturer_ultraButton, "Facturer", 560, 5, 120, Facturer);
            Poser(this.ultraGrid, haut, 800, 500, "FormFacturationPeriodique", "FACTURATION PERIODIQUE");
        }
    }
}

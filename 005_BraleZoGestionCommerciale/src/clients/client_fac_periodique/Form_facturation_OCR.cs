/*
 * Bills the OCR pages read for each periodic-billing client whose OCR company has pages in the
 * chosen period. The constructor presets the period to the previous calendar month and reads the
 * page price, then Charger fills the grid. Charger computes each client's HT amount from the page
 * count and the price shown at that moment; Facturer reuses those stored amounts. So after the
 * price is changed, Afficher must be clicked again before Facturer, or the old amounts are billed.
 * Facturer passes each ticked row with a non-zero HT to FacturerClients, which creates one invoice
 * per client in a single transaction.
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
    /// Facturation des pages OCR : pour chaque client dont la société envoie ses pages lues
    /// (donnee_client_ocr), le nombre de pages de la période au prix HT de la page, et une facture
    /// par client coché.
    /// </summary>
    public class Form_facturation_OCR : Form_cli_period
    {
        private DataTable dt = new DataTable();

        private DateTimePicker deb_dateTimePicker;
        private DateTimePicker fin_dateTimePicker;
        private TextBox prix_textBox;
        private UltraGrid ultraGrid;
        private UltraButton afficher_ultraButton;
        private UltraButton facturer_ultraButton;

        public Form_facturation_OCR()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // On the 15th, AddDays(-14) gives the 1st of the current month, then AddMonths(-1)
            // gives the 1st of the previous month.
            DateTime mois = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            deb_dateTimePicker.Value = mois;
            // One month on from the 1st, minus one day, is the last day of that month, so both
            // pickers cover it whole.
            fin_dateTimePicker.Value = mois.AddMonths(1).AddDays(-1);
            try
            {
                // If this read fails, the error is reported and the box stays empty. Prix then
                // returns 0, every HT becomes 0, and Facturer finds nothing to bill.
                prix_textBox.Text = FormParamCliFacPeriod.Valeur(NouvelleBD(), FormParamCliFacPeriod.PRIX_PAGE_OCR);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            Charger();
        }

        private decimal Prix()
        {
            decimal prix;
            // An empty or unreadable price counts as 0, not as an error.
            return decimal.TryParse(prix_textBox.Text.Trim(), out prix) ? prix : 0;
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // For each client with an OCR company, the subquery sums that company's pages
                // dated from @deb up to but excluding @fin; the outer filter keeps only clients
                // with pages. The left join keeps clients with no personne row, whose name is then
                // a single space.
                bd.Cmd.CommandText = "select * from (select cfp_id as client, cfp_code as code, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, cfp_taux_tva as taux, "
                    + " (select isnull(sum(dco_nb_pages),0) from donnee_client_ocr where dco_soc_id=c.cfp_soc_ocr and dco_date>=@deb and dco_date<@fin) as pages "
                    + " from client_fac_periodique c left join personne on pers_id=c.cfp_pers where c.cfp_soc_ocr is not null) x where x.pages>0 order by x.nom";
                bd.AjouterParam("@deb", deb_dateTimePicker.Value.Date);
                // The day after the end date is the exclusive upper bound, so pages stamped at any
                // time on the last day still count.
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                dt = Lire(bd);
                // These columns are added after Fill, so they exist only in memory; every row
                // starts ticked.
                dt.Columns.Add("facturer", typeof(bool));
                dt.Columns.Add("ht", typeof(decimal));
                decimal prix = Prix();
                foreach (DataRow r in dt.Rows)
                {
                    r["facturer"] = true;
                    // Amounts are rounded to cents: 250 pages at 0.125 give 31.25.
                    r["ht"] = Math.Round(Convert.ToDecimal(r["pages"]) * prix, 2);
                }
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Facturer()
        {
            // Pushes any pending grid edit, such as a checkbox just clicked, into dt before it is
            // filtered.
            ultraGrid.UpdateData();
            // A ticked row with a zero HT is left out, which happens when the price is 0 or
            // missing.
            DataRow[] choisis = dt.Select("facturer=true and ht<>0");
            if (choisis.Length == 0)
            {
                MessageBox.Show("Aucun client à facturer (voyez le prix de la page).");
                return;
            }
            // Invoices are dated today, not at the end of the period. The line label records the
            // period and the page count, with family "OCR" and the client's own VAT rate.
            FacturerClients(choisis, DateTime.Today, r => new object[] {
                "Pages OCR du " + deb_dateTimePicker.Value.ToShortDateString() + " au " + fin_dateTimePicker.Value.ToShortDateString() + " : " + r["pages"] + " pages",
                "OCR", r["ht"], r["taux"] });
        }

        private void InitializeComponent()
        {
            this.deb_dateTimePicker = new DateTimePicker();
            this.fin_dateTimePicker = new DateTimePicker();
            this.prix_textBox = new TextBox();
            this.ultraGrid = new UltraGrid();
            this.afficher_ultraButton = new UltraButton();
            this.facturer_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            Champ(haut, "Du", 8, 30, 10, this.deb_dateTimePicker, 180);
            Champ(haut, "au", 226, 30, 10, this.fin_dateTimePicker, 180);
            Champ(haut, "Prix page HT", 448, 90, 10, this.prix_textBox, 70);
            Bouton(haut, this.afficher_ultraButton, "Afficher", 620, 5, 100, Charger);
            Bouton(haut, this.facturer_ultraButton, "Facturer", 726, 5, 100, Facturer);
            Poser(this.ultraGrid, haut, 840, 500, "Form_facturation_OCR", "FACTURATION OCR");
        }
    }
}

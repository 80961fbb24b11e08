/*
 * Enters a new invoice or credit note for a periodic-billing client, or shows a saved one
 * read-only. The constructor loads the clients into the combo. For a saved invoice it fills the
 * header and lines and locks every input; for a new invoice of client cli it adds one line
 * prefilled from that client's default designation, amount and VAT rate. Totaliser recomputes the
 * footer after every cell edit. Enregistrer checks the client and the lines, then calls
 * CreerFacture in a transaction; CreerFacture numbers the invoice, writes its lines with computed
 * VAT and stores a signature chained to the previous invoice's signature.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using MontantTtcTaux = BraleZo.Norme.FONCTIONS.ClassFonctions.MontantTtcTaux;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Saisie d'une facture (ou d'un avoir) d'un client en facturation périodique : client, date,
    /// lignes (désignation, famille, HT, taux de TVA). Avec un n° de facture, affiche la facture
    /// enregistrée sans la modifier.
    /// </summary>
    public class FormSaisieFacCliPeriod : Form_cli_period
    {
        private readonly int _fac;
        /// <summary>
        /// The grid's in-memory data source, shaped by NouvellesLignes.
        /// </summary>
        private DataTable lignes;

        private ComboBox client_comboBox;
        private DateTimePicker date_dateTimePicker;
        private ComboBox type_comboBox;
        private UltraGrid ultraGrid;
        private Label total_label;
        private UltraButton enr_ultraButton;

        /// <param name="cli">client proposé (cfp_id), 0 : à choisir</param>
        /// <param name="fac">facture à afficher (fcp_id), 0 : nouvelle facture</param>
        public FormSaisieFacCliPeriod(int cli, int fac)
        {
            _fac = fac;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            try
            {
                ClassBD bd = NouvelleBD();
                // The displayed name is the optional code, the surname and the first name; the
                // default designation, amount and rate columns feed the prefilled line.
                bd.Cmd.CommandText = "select cfp_id, isnull(cfp_code+' ','')+isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom, cfp_designation, cfp_montant_ht, cfp_taux_tva "
                    + " from client_fac_periodique left join personne on pers_id=cfp_pers order by pers_nom, pers_prenom";
                DataTable clients = Lire(bd);
                client_comboBox.DisplayMember = "nom";
                client_comboBox.ValueMember = "cfp_id";
                // DisplayMember and ValueMember are set before DataSource, so the combo binds to
                // the right columns.
                client_comboBox.DataSource = clients;
                lignes = NouvellesLignes();
                if (fac > 0)
                {
                    bd.Cmd.CommandText = "select fcp_cli, fcp_date, fcp_type, fcp_num_fac from fac_cli_period where fcp_id=@fcp_id";
                    bd.AjouterParam("@fcp_id", fac);
                    DataTable f = new DataTable();
                    bd.DataAdapter.Fill(f);
                    if (f.Rows.Count > 0)
                    {
                        client_comboBox.SelectedValue = Convert.ToInt32(f.Rows[0]["fcp_cli"]);
                        date_dateTimePicker.Value = Convert.ToDateTime(f.Rows[0]["fcp_date"]);
                        // fcp_type "A" selects Avoir; any other value shows as Facture.
                        type_comboBox.SelectedIndex = f.Rows[0]["fcp_type"].ToString() == "A" ? 1 : 0;
                        this.Text = (type_comboBox.SelectedIndex == 1 ? "AVOIR N° " : "FACTURE N° ") + f.Rows[0]["fcp_num_fac"];
                    }
                    // This query reuses the @fcp_id parameter already added, and its aliases match
                    // the columns of NouvellesLignes so the rows fill them. Amounts show as
                    // stored, so a credit note's HT appears negative.
                    bd.Cmd.CommandText = "select efcp_designation as designation, efcp_famille as famille, efcp_ht as ht, efcp_taux as taux from elem_fac_cli_period where efcp_id=@fcp_id";
                    lignes.Clear();
                    bd.DataAdapter.Fill(lignes);
                    // In viewing mode every input and the save button are disabled, and the grid
                    // cannot be edited.
                    client_comboBox.Enabled = date_dateTimePicker.Enabled = type_comboBox.Enabled = enr_ultraButton.Enabled = false;
                    ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                }
                else if (cli > 0)
                {
                    client_comboBox.SelectedValue = cli;
                    DataRow[] c = clients.Select("cfp_id=" + cli);
                    // A line is prefilled only when the client has a default pre-tax amount; the
                    // famille column is left empty.
                    if (c.Length > 0 && c[0]["cfp_montant_ht"] != DBNull.Value)
                        lignes.Rows.Add(c[0]["cfp_designation"], null, c[0]["cfp_montant_ht"], c[0]["cfp_taux_tva"]);
                }
                ultraGrid.DataSource = lignes;
                Totaliser();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>lignes d'une facture : designation, famille, ht, taux (de TVA, en %)</summary>
        public static DataTable NouvellesLignes()
        {
            // Rows.Add in the constructor passes values in this column order, so the order must
            // not change.
            DataTable t = new DataTable("lignes");
            t.Columns.Add("designation", typeof(string));
            t.Columns.Add("famille", typeof(string));
            t.Columns.Add("ht", typeof(decimal));
            t.Columns.Add("taux", typeof(decimal));
            return t;
        }

        private static decimal Dec(object o)
        {
            // Treats null and DBNull as 0.
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// Enregistre une facture ("F") ou un avoir ("A", montants portés en négatif) dans la
        /// transaction de bd : n° suivant, lignes, signature chaînée sur celle de la facture
        /// précédente. Rend l'identifiant de la facture (fcp_id).
        /// </summary>
        public static int CreerFacture(ClassBD bd, int cli, DateTime date, string type, DataTable lignesFac)
        {
            // A credit note stores negative amounts; for example, HT 100 at 20% is stored as ht
            // -100.00 and tva -20.00.
            decimal sens = type == "A" ? -1 : 1;
            // fcp_id and fcp_num_fac are each the next value after their own maximum, so the two
            // sequences advance independently.
            bd.Cmd.CommandText = "select isnull(max(fcp_id),0)+1 from fac_cli_period";
            int id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
            bd.Cmd.CommandText = "select isnull(max(fcp_num_fac),0)+1 from fac_cli_period";
            int num = Convert.ToInt32(bd.Cmd.ExecuteScalar());
            // The signature of the invoice with the highest number is chained into the new one;
            // for the very first invoice it is "".
            bd.Cmd.CommandText = "select fcp_signature from fac_cli_period where fcp_num_fac in (select max(fcp_num_fac) from fac_cli_period)";
            object o = bd.Cmd.ExecuteScalar();
            string signPrec = o == null || o == DBNull.Value ? "" : o.ToString().Trim();

            // These parameters are created once with DBNull, and the loop changes only their
            // values for each line.
            bd.AjouterParam("@efcp_id", id);
            bd.AjouterParam("@efcp_designation", DBNull.Value);
            bd.AjouterParam("@efcp_famille", DBNull.Value);
            bd.AjouterParam("@efcp_ht", DBNull.Value);
            bd.AjouterParam("@efcp_tva", DBNull.Value);
            bd.AjouterParam("@efcp_taux", DBNull.Value);
            bd.Cmd.CommandText = "insert into elem_fac_cli_period (efcp_id,efcp_designation,efcp_famille,efcp_ht,efcp_tva,efcp_taux) values (@efcp_id,@efcp_designation,@efcp_famille,@efcp_ht,@efcp_tva,@efcp_taux)";
            Dictionary<decimal, MontantTtcTaux> parTaux = new Dictionary<decimal, MontantTtcTaux>();
            decimal ttc = 0;
            foreach (DataRow r in lignesFac.Rows)
            {
                // Rows deleted in the grid stay in the table in the Deleted state, and reading
                // their values throws, so they are skipped.
                if (r.RowState == DataRowState.Deleted) continue;
                // HT is signed, then rounded to two decimals. VAT is computed from the rounded HT
                // and rounded with Math.Round's default to-even rule; for example, HT 2.50 at 5%
                // gives 0.125, which rounds to 0.12.
                decimal ht = Math.Round(sens * Dec(r["ht"]), 2);
                decimal taux = Dec(r["taux"]);
                decimal tva = Math.Round(ht * taux / 100, 2);
                bd.Cmd.Parameters["@efcp_designation"].Value = r["designation"];
                bd.Cmd.Parameters["@efcp_famille"].Value = r["famille"];
                bd.Cmd.Parameters["@efcp_ht"].Value = ht;
                bd.Cmd.Parameters["@efcp_tva"].Value = tva;
                bd.Cmd.Parameters["@efcp_taux"].Value = taux;
                bd.Cmd.ExecuteNonQuery();
                // Totals are grouped by VAT rate for the signature: TTC and TTC_reel each add HT
                // plus VAT, and HT adds the line's HT.
                if (!parTaux.ContainsKey(taux))
                    parTaux[taux] = new MontantTtcTaux(0, taux, 0, 0, 0);
                parTaux[taux].TTC += ht + tva;
                parTaux[taux].TTC_reel += ht + tva;
                parTaux[taux].HT += ht;
                ttc += ht + tva;
            }
            List<MontantTtcTaux> montants = new List<MontantTtcTaux>(parTaux.Values);
            // Sorting by rate makes the signature input independent of the order the lines were
            // entered in.
            montants.Sort(MontantTtcTaux.CompareTaux);
            string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignFacture(montants, ttc, date.Date, num, BraleZo.ComptaPaye.Class_agence.ag_id, Class_params.num_poste,
                Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, signPrec, Class_societe._nom_courant + " " + Program.maj);

            // The header is inserted after the lines, with the same id the lines were written
            // under.
            bd.AjouterParam("@fcp_id", id);
            bd.AjouterParam("@fcp_date", date.Date);
            bd.AjouterParam("@fcp_cli", cli);
            bd.AjouterParam("@fcp_type", type);
            bd.AjouterParam("@fcp_num_fac", num);
            bd.AjouterParam("@fcp_date_saisie", DateTime.Now);
            bd.AjouterParam("@fcp_signature", signature);
            bd.Cmd.CommandText = "insert into fac_cli_period (fcp_id,fcp_date,fcp_cli,fcp_type,fcp_num_fac,fcp_date_saisie,fcp_signature) values (@fcp_id,@fcp_date,@fcp_cli,@fcp_type,@fcp_num_fac,@fcp_date_saisie,@fcp_signature)";
            bd.Cmd.ExecuteNonQuery();
            return id;
        }

        private void Totaliser()
        {
            // Uses the same per-line VAT rounding as CreerFacture but without the credit-note
            // sign, so a credit note shows positive totals while it is entered.
            decimal ht = 0, tva = 0;
            foreach (DataRow r in lignes.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                ht += Dec(r["ht"]);
                tva += Math.Round(Dec(r["ht"]) * Dec(r["taux"]) / 100, 2);
            }
            total_label.Text = "Total HT " + ht.ToString("N2") + "   TVA " + tva.ToString("N2") + "   TTC " + (ht + tva).ToString("N2");
        }

        private void Enregistrer()
        {
            ultraGrid.UpdateData();
            // SelectedValue is null when no client is selected.
            if (client_comboBox.SelectedValue == null)
            {
                MessageBox.Show("Choisissez le client.");
                return;
            }
            // Rows deleted in the grid are excluded by Select. Other lines with an empty HT are
            // still saved, with HT 0.
            if (lignes.Select("ht is not null").Length == 0)
            {
                MessageBox.Show("Saisissez au moins une ligne.");
                return;
            }
            if (EnTransaction(bd =>
            {
                // The picker value includes the time of day; CreerFacture keeps only the date
                // part.
                CreerFacture(bd, Convert.ToInt32(client_comboBox.SelectedValue), date_dateTimePicker.Value, type_comboBox.SelectedIndex == 1 ? "A" : "F", lignes);
                return true;
            }))
            {
                MessageBox.Show("Facture enregistrée.");
                // The form closes only after the transaction succeeds.
                this.Close();
            }
        }

        /// <summary>
        /// The grid lets the user add and delete lines, and every cell edit reruns Totaliser.
        /// </summary>
        private void InitializeComponent()
        {
            this.client_comboBox = new ComboBox();
            this.date_dateTimePicker = new DateTimePicker();
            this.type_comboBox = new ComboBox();
            this.ultraGrid = new UltraGrid();
            this.total_label = new Label();
            this.enr_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            Panel bas = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            haut.Controls.Add(new Label { Text = "Client", Location = new Point(8, 13), Size = new Size(50, 20) });
            this.client_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.client_comboBox.Location = new Point(60, 10);
            this.client_comboBox.Size = new Size(320, 24);
            haut.Controls.Add(this.client_comboBox);
            Champ(haut, "Date", 392, 40, 10, this.date_dateTimePicker, 200);
            this.type_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.type_comboBox.Items.AddRange(new object[] { "Facture", "Avoir" });
            this.type_comboBox.SelectedIndex = 0;
            this.type_comboBox.Location = new Point(646, 10);
            this.type_comboBox.Size = new Size(110, 24);
            haut.Controls.Add(this.type_comboBox);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.AfterCellUpdate += (s, e) => Totaliser();
            this.total_label.Location = new Point(8, 14);
            this.total_label.Size = new Size(560, 24);
            bas.Controls.Add(this.total_label);
            Bouton(bas, this.enr_ultraButton, "Enregistrer", 636, 6, 120, Enregistrer);
            this.ClientSize = new Size(770, 420);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Controls.Add(bas);
            this.Name = "FormSaisieFacCliPeriod";
            this.Text = "FACTURE CLIENT PERIODIQUE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

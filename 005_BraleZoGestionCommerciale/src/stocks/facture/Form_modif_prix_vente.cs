/*
 * Dialog that edits an item's new selling price in three linked ways: as a price, as a coefficient
 * over nvo_pump, or as a coefficient over puaht. Each way recomputes the other fields using the
 * VAT rate found under the tva id. The fields nvo_pump, puaht and tva are only read here, so the
 * caller sets them before showing the form. The caller reads nvo_pv once the dialog returns OK.
 * Enter in a field runs Controler_prix_vente in that field's mode, and Valider revalidates from
 * the price field before closing with OK.
 */
namespace BraleZo.GestionCommerciale.stocks.facture
{
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using System;
    using System.Windows.Forms;
    using Class_var = BraleZo.ComptaPaye.Class_var;

    public partial class Form_modif_prix_vente : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the last successful or partial calculation; it is overwritten even when
        /// validation then fails on the coefficient.
        /// </summary>
        public decimal nvo_pv = 0m;
        public decimal nvo_pump = 0m;
        public decimal puaht = 0m;
        protected internal Infragistics.Win.Misc.UltraGroupBox prix_vente_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton anul_vente_ultraButton;
        private Infragistics.Win.Misc.UltraButton valid_vente_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nvo_coeff_ultraMaskedEdit1;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nvo_prix_vente_ultraMaskedEdit1;
        public Infragistics.Win.Misc.UltraLabel anc_coeff_ultraLabel11;
        public Infragistics.Win.Misc.UltraLabel anc_pv_ultraLabel13;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraLabel anc_coef_pua_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nvo_coef_puaht_ultraMaskedEdit1;
        /// <summary>
        /// VAT row id, concatenated as text into the DataTable filter "tva_id=…", so it must be a
        /// valid filter literal.
        /// </summary>
        public string tva = "0";

        public Form_modif_prix_vente()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that the controls it may restyle already exist.
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Flags choose the source field: prix reads the price, coefPUA reads the puaht
        /// coefficient, and neither reads the pump coefficient. The VAT rate is the first TVA row's
        /// tva_taux as a percentage; a missing row or a zero divisor throws into the catch, which
        /// logs and returns false.
        /// </summary>
        private bool Controler_prix_vente(bool prix, bool coefPUA)
        {
            try
            {
                decimal coef = 0m;
                if (prix)
                {
                    this.nvo_pv = Convert.ToDecimal(this.nvo_prix_vente_ultraMaskedEdit1.Text);
                    // Price to coefficient: strip VAT, then divide by nvo_pump, rounded to 4
                    // places. For example 12.00 at 20% gives 12 / 1.2 = 10, and 10 / 5 = 2.0000.
                    coef = Math.Round((decimal)((this.nvo_pv / (1m + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this.tva)[0]["tva_taux"]) / 100m))) / this.nvo_pump), 4, MidpointRounding.AwayFromZero);
                    this.nvo_coeff_ultraMaskedEdit1.Value = coef;
                }
                else if (coefPUA)
                {
                    decimal coefpua = Convert.ToDecimal(this.nvo_coef_puaht_ultraMaskedEdit1.Text);
                    this.nvo_pv = Math.Round((decimal)((coefpua * this.puaht) * (1m + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this.tva)[0]["tva_taux"]) / 100m))), 2, MidpointRounding.AwayFromZero);
                    this.nvo_prix_vente_ultraMaskedEdit1.Value = this.nvo_pv;
                    coef = Math.Round((decimal)((this.nvo_pv / (1m + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this.tva)[0]["tva_taux"]) / 100m))) / this.nvo_pump), 4, MidpointRounding.AwayFromZero);
                    this.nvo_coeff_ultraMaskedEdit1.Value = coef;
                    if (!(coef >= 1m))
                    {
                        MessageBox.Show("Calcul du nouveau prix de vente.\nLe coefficient de vente doit être >=1 !");
                        this.nvo_prix_vente_ultraMaskedEdit1.Focus();
                        return false;
                    }
                }
                else
                {
                    coef = Convert.ToDecimal(this.nvo_coeff_ultraMaskedEdit1.Text);
                    if (!(coef >= 1m))
                    {
                        MessageBox.Show("Calcul du nouveau prix de vente.\nLe coefficient de vente doit être >=1 !");
                        this.nvo_prix_vente_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    // Pump coefficient to price: coef × nvo_pump × (1 + rate/100), rounded to 2
                    // places. For example 2 × 5 × 1.2 = 12.00.
                    this.nvo_pv = Math.Round((decimal)((coef * this.nvo_pump) * (1m + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this.tva)[0]["tva_taux"]) / 100m))), 2, MidpointRounding.AwayFromZero);
                    this.nvo_prix_vente_ultraMaskedEdit1.Value = this.nvo_pv;
                }
                // Refreshes the puaht coefficient unless it was the input. It is skipped when
                // puaht is zero, which would otherwise make the division throw.
                if (coefPUA == false && this.puaht != 0m)
                {
                    decimal coefpua = Math.Round((decimal)((this.nvo_pv / (1m + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this.tva)[0]["tva_taux"]) / 100m))) / this.puaht), 4, MidpointRounding.AwayFromZero);
                    this.nvo_coef_puaht_ultraMaskedEdit1.Value = coefpua.ToString("0.0000");
                }
                // In price mode this is the only coefficient check; the other two modes already
                // returned false if the coefficient was below 1.
                if (coef >= 1m)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Le coefficient de vente doit être >=1 !");
                    this.nvo_prix_vente_ultraMaskedEdit1.Focus();
                    return false;
                }
            }
            catch (Exception ert)
            {
                ClassErreur.Erreur(ert.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
        }

        private void Valider()
        {
            try
            {
                // Answering No leaves the dialog open with nothing recomputed.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le prix de vente ?", "CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Only the price field is reread here, so a coefficient typed without pressing
                    // Enter is not applied at validation.
                    if (this.Controler_prix_vente(true, false) == true)
                    {
                        // Setting DialogResult on a modal form closes it. FormClosing then sees a
                        // non-None result and lets the close proceed.
                        base.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ert)
            {
                ClassErreur.Erreur(ert.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Annuler()
        {
            try
            {
                // Setting Cancel before the close request matters: FormClosing only intercepts
                // closes while DialogResult is still None, so this avoids a loop back into
                // Annuler.
                base.DialogResult = DialogResult.Cancel;
                base.Hide();
            }
            catch (Exception ert)
            {
                ClassErreur.Erreur(ert.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// The designer enables KeyPreview, so this runs before the fields' own KeyDown handlers.
        /// That makes F1 to F3 and Escape work from any control.
        /// </summary>
        private void Form_modif_prix_vente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Annuler();
            }
            else if (e.KeyCode == Keys.F1)
            {
                this.nvo_prix_vente_ultraMaskedEdit1.Focus();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.nvo_coeff_ultraMaskedEdit1.Focus();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.nvo_coef_puaht_ultraMaskedEdit1.Focus();
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so focus goes back to the Cancel
        /// button then as well, not only at Load.
        /// </summary>
        private void Form_modif_prix_vente_Activated(object sender, EventArgs e)
        {
            base.ActiveControl = this.anul_vente_ultraButton;
        }

        private void Nvo_prix_vente_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the masked editor or the form's
                // default handling after the recalculation.
                e.SuppressKeyPress = true;
                if (this.Controler_prix_vente(true, false))
                {
                    this.valid_vente_ultraButton.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                this.Annuler();
            }
        }

        /// <summary>
        /// Same as the price field but in pump coefficient mode. Here Escape only moves focus to
        /// Cancel; the form-level handler has already received the key first.
        /// </summary>
        private void Nvo_coeff_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (this.Controler_prix_vente(false, false))
                {
                    this.valid_vente_ultraButton.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                this.anul_vente_ultraButton.Focus();
            }
        }

        private void Nvo_prix_vente_ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
        }

        private void Nvo_coeff_ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
        }

        private void Valid_vente_ultraButton_Click(object sender, EventArgs e)
        {
            this.Valider();
        }

        private void Anul_vente_ultraButton_Click(object sender, EventArgs e)
        {
            this.Annuler();
        }

        private void Form_modif_prix_vente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user with no result yet are redirected through Annuler,
            // so closes from code and OK and Cancel results pass through unchanged.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                this.Annuler();
            }
        }

        private void Form_modif_prix_vente_Load(object sender, EventArgs e)
        {
            base.ActiveControl = this.anul_vente_ultraButton;
        }

        private void Nvo_prix_vente_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value lets a new entry replace it instead of being inserted into
            // the masked text.
            this.nvo_prix_vente_ultraMaskedEdit1.SelectAll();
        }

        private void Nvo_coeff_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            this.nvo_coeff_ultraMaskedEdit1.SelectAll();
        }

        private void Nvo_coef_puaht_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            this.nvo_coef_puaht_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// Same as the pump coefficient field, but recalculates starting from the puaht
        /// coefficient.
        /// </summary>
        private void Nvo_coef_puaht_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (this.Controler_prix_vente(false, true))
                {
                    this.valid_vente_ultraButton.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                this.anul_vente_ultraButton.Focus();
            }
        }
    }
}

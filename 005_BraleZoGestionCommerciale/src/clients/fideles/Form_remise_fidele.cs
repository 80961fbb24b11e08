/*
 * Shows a loyal client's purchase total and proposes a discount for them. The constructor stores
 * the client, purchase amount and available discount, then raz computes the cap, fills the labels
 * and pre-fills the editor. Each change to the editor recomputes the points label. Valider runs
 * valider, which checks the entered amount against zero, the cap and the available discount. Only
 * when all three checks pass does it store the amount in _remise_faite and close with OK. Annuler
 * closes with Cancel.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_remise_fidele : Form
    {
        // -----------------------------------------------------------------------------------------
        private readonly string _cli;
        /// <summary>
        /// _achats is the purchase total the cap is derived from; _remise is the discount the
        /// caller says is available.
        /// </summary>
        private readonly decimal _achats, _remise;
        private decimal _max;
        /// <summary>
        /// Written only by valider on success, so a caller should read it only after
        /// DialogResult.OK.
        /// </summary>
        public decimal _remise_faite;
        // -----------------------------------------------------------------------------------------
        public Form_remise_fidele(string cli, decimal achats, decimal remise)
        {
            // The controls must exist before raz writes to them.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _cli = cli;
            _achats = achats;
            _remise = remise;
            raz();
        }
        // -----------------------------------------------------------------------------------------
        private void raz()
        {
            try
            {
                cli_ultraLabel4.Text = _cli;
                achats_ultraLabel5.Text = _achats.ToString("N", CultureInfo.CurrentCulture);
                // The cap is a percentage of purchases, rounded to cents. For example 50 % of
                // 80.00 gives 40.00. A zero or negative parameter means no percentage limit, so
                // the cap is the whole purchase total.
                if (Class_params._pourc_max_remise_fidele > 0)
                {
                    _max = Math.Round((decimal)Class_params._pourc_max_remise_fidele * _achats / 100, 2,
                        MidpointRounding.AwayFromZero);
                }
                else
                {
                    _max = _achats;
                }

                // The pre-filled value is the smaller of the available discount and the cap. For
                // example, an available 55.00 with a cap of 40.00 shows and pre-fills 40.00.
                if (_remise <= _max)
                {
                    rem_max_ultraLabel5.Text = _remise.ToString("N", CultureInfo.CurrentCulture);
                    remise_ultraMaskedEdit1.Value = _remise;
                }
                else
                {
                    rem_max_ultraLabel5.Text = _max.ToString("N", CultureInfo.CurrentCulture);
                    remise_ultraMaskedEdit1.Value = _max;
                }
                remise_ultraMaskedEdit1.MaxValue = _max;
                // Refreshes the points label for the pre-filled value.
                calcul_pts();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_params._version);
            }
        }
        // -----------------------------------------------------------------------------------------
        private void valider()
        {
            try
            {
                // The checks run in order: negative, above the cap, above the available discount.
                // Only the last one resets the editor, back to the available discount.
                var rem = Convert.ToDecimal(remise_ultraMaskedEdit1.Value);
                if (rem < 0)
                {
                    MessageBox.Show("Le montant de la remise doit être positif !");
                    remise_ultraMaskedEdit1.Focus();
                    return;
                }
                if (rem > _max)
                {
                    MessageBox.Show(
                        "Le montant de la remise doit être inférieur à la moitié du montant des achats !");
                    remise_ultraMaskedEdit1.Focus();
                    return;
                }
                if (rem > _remise)
                {
                    MessageBox.Show("Vous ne pouvez pas faire une remise supérieure à " + _remise.ToString("0.00") + "!");
                    remise_ultraMaskedEdit1.Value = _remise;
                    remise_ultraMaskedEdit1.Focus();
                    return;
                }
                _remise_faite = rem;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_params._version);
            }
        }
        // -----------------------------------------------------------------------------------------
        private void calcul_pts()
        {
            try
            {
                // Points are the discount divided by the per-point value, rounded half away from
                // zero. For example 12.50 with 5 per point gives 2.5, shown as 3. If the
                // conversion or division throws, the label keeps its previous text.
                pts_ultraLabel5.Text = " => " +
                                                   Math.Round(Convert.ToDecimal(remise_ultraMaskedEdit1.Value)/
                                                              Class_params._un_pt_euro, MidpointRounding.AwayFromZero)
                                                       .ToString() +
                                                   " points en moins";
            }
            catch (Exception)
            {
                // ignore
            }
        }
        // -----------------------------------------------------------------------------------------
        private void remise_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to Valider instead of validating, so a second press on the
                // button confirms.
                if (e.KeyCode != Keys.Return)
                {
                    return;
                }
                valid_ultraButton1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_params._version);
            }
        }
        // -----------------------------------------------------------------------------------------
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }
        // -----------------------------------------------------------------------------------------
        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        // -----------------------------------------------------------------------------------------
        private void remise_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            calcul_pts();
        }
        // -----------------------------------------------------------------------------------------
    }
}

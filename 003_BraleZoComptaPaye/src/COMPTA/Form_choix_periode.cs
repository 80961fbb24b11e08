/*
 * Shows a modal period picker: a start and end date, or just one date, plus an optional
 * "centralise suppliers" checkbox. The caller reads the public fields after the dialog closes, and
 * the static Demander wraps this for the current fiscal year. The OK button parses both editors
 * and closes with OK only when the range is valid.
 */
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_choix_periode : Form
    {
        /// <summary>
        /// Hold the constructor's dates until OK or Return in an editor overwrites them with parsed
        /// editor values.
        /// </summary>
        public DateTime _deb;
        public DateTime _fin;
        /// <summary>
        /// Defaults to true, and the designer also checks the box, so it stays true unless the box
        /// is shown and unchecked.
        /// </summary>
        public bool centr = true;

        public Form_choix_periode(DateTime deb, DateTime fin)
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            _deb = deb;
            _fin = fin;
            deb_ultraDateTimeEditor2.Value = _deb;
            fin_ultraDateTimeEditor1.Value = _fin;
        }

        /// <summary>
        /// The designer hides the checkbox, and questionCentr decides whether the user sees it.
        /// </summary>
        public Form_choix_periode(DateTime deb, DateTime fin, bool questionCentr)
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            _deb = deb;
            _fin = fin;
            deb_ultraDateTimeEditor2.Value = _deb;
            fin_ultraDateTimeEditor1.Value = _fin;
            centr_fourn_ultraCheckEditor1.Visible = questionCentr;
        }


        /// <summary>
        /// Single-date mode hides the end editor, which makes the OK click skip the range check.
        /// </summary>
        public Form_choix_periode(DateTime deb)
        {
            InitializeComponent();

            _deb = deb;
            deb_ultraDateTimeEditor2.Value = _deb;
            this.ultraLabel1.Text = "Date : ";
            this.ultraLabel2.Visible = false;
            this.fin_ultraDateTimeEditor1.Visible = false;
        }

        /// <summary>
        /// Demande la période (l'exercice courant par défaut) ; faux quand l'utilisateur annule.
        /// </summary>
        public static bool Demander(out DateTime deb, out DateTime fin)
        {
            // The out values are whatever _deb/_fin hold at close, so a cancel after a rejected OK
            // returns the rejected, already parsed dates.
            Form_choix_periode choix_per = new Form_choix_periode(Class_societe._date_deb_exo_courant, Class_societe._date_fin_exo_courant);
            bool ok = choix_per.ShowDialog() == DialogResult.OK;
            deb = choix_per._deb;
            fin = choix_per._fin;
            return ok;
        }

        private void Deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    _deb = Convert.ToDateTime(this.deb_ultraDateTimeEditor2.Value);
                    this.fin_ultraDateTimeEditor1.Focus();
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
                }
            }
        }

        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    _fin = Convert.ToDateTime(this.fin_ultraDateTimeEditor1.Value);
                    this.ultraButton1.Focus();
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
                }
            }
        }
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // This parses the displayed Text, not Value. A parse failure is logged and leaves
                // the dialog open.
                _fin = Convert.ToDateTime(fin_ultraDateTimeEditor1.Text);
                _deb = Convert.ToDateTime(deb_ultraDateTimeEditor2.Text);
                centr = this.centr_fourn_ultraCheckEditor1.Checked;
                // The hidden end editor marks single-date mode, so any parsed date is accepted.
                if (!fin_ultraDateTimeEditor1.Visible)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }

                // Equal dates pass, so a one-day period is valid.
                if (_deb <= _fin)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // DialogResult stays unset, so the dialog remains open for correction.
                    MessageBox.Show("La date de début doit être inférieure à la date de fin !");
                    this.fin_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return acts as Tab, moving focus to the next control in tab order.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Form_choix_periode_Activated(object sender, EventArgs e)
        {
            // Activated fires on every reactivation, so focus always returns to the start date.
            this.deb_ultraDateTimeEditor2.Focus();
        }
    }
}

/*
 * Asks for the date, hour and minute at which a scanned inventory stock is computed. On load,
 * date_jour fills the editors with today and the current hour and minute. valider_date joins the
 * three values into _date and asks for confirmation. It refuses a moment at or before the
 * accounting lock held in Class_societe._verrou, and otherwise closes the dialog with OK. Enter
 * moves from date to hour to minute, and Enter in the minute editor validates the same way the OK
 * button does.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.inventaire.cipher
{
    public partial class Form_date_inventaire_scanne:Form
    {
        /// <summary>
        /// Result read by the caller. It starts as the moment the form is created and is
        /// overwritten on every validation attempt, including refused or cancelled ones.
        /// </summary>
        public DateTime _date = DateTime.Now;

        public Form_date_inventaire_scanne()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void date_jour()
        {
            try
            {
                // The editors are limited to 0–23 for the hour and 0–59 for the minute, so these
                // current-time values always fit.
                deb_ultraDateTimeEditor2.DateTime =DateTime.Today;
                heure_ultraNumericEditor1.Value =DateTime.Now.Hour;
                min_ultraNumericEditor2.Value =DateTime.Now.Minute;
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        
        private void valider_date()
        {
            try
            {
                // Drops any time held by the date editor, then adds the hour and minute: day D
                // with 14 and 5 gives D at 14:05.
                _date=deb_ultraDateTimeEditor2.DateTime.Date.AddHours(Convert.ToInt32(heure_ultraNumericEditor1.Value)).AddMinutes(Convert.ToInt32(min_ultraNumericEditor2.Value));
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir appliquer le calcul de stock à la date du : " + 
                    _date.ToShortDateString()+" à "+ _date.ToShortTimeString() + " ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // This check runs after the Yes answer, so the user confirms before learning
                    // the date is locked. A moment equal to the lock value is refused too.
                    if (BraleZo.ComptaPaye.Class_societe._verrou>=_date)
                    {
                        MessageBox.Show("La comptabilité a été vérouillée au : "+BraleZo.ComptaPaye.Class_societe._verrou.ToShortDateString()+
                            ", vous ne pouvez pas aller à cette date !");
                        return;
                    }
                    // Closes the modal form and returns OK to the caller.
                    this.DialogResult=DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    heure_ultraNumericEditor1.Focus();
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void heure_ultraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    min_ultraNumericEditor2.Focus();
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void min_ultraNumericEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter here validates directly, without going through the button.
                    valider_date();
                }
            }
            catch (Exception exception)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ok_ultraButton1_Click(object sender, EventArgs e)
        {
            valider_date();
        }

        private void Form_date_inventaire_scanne_Load(object sender, EventArgs e)
        {
            date_jour();
        }
    }
}

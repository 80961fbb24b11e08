/*
 * Grid report for a single day, today by default. It passes false to Form_etat_periode, so the
 * base's period panel stays hidden. It adds its own panel with a date picker, an Afficher button
 * that reloads through Charger, and an action button that calls the subclass's Traiter. Parametres
 * turns the picked day into the @date and @lendemain bounds, and Entete prints that day under the
 * title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// État en grille d'une date (aujourd'hui par défaut) : Afficher relit la requête avec @date et
    /// @lendemain, le bouton d'action traite les lignes affichées.
    /// </summary>
    public abstract class Form_etat_date : Form_etat_periode
    {
        protected DateTimePicker date_dateTimePicker;

        /// <summary>
        /// The literal false picks the base overload with a bool periode over the one taking params
        /// object[]. That hides the base panel and leaves the base's extra pairs empty.
        /// </summary>
        protected Form_etat_date(string titre, string requete, string action, int largeur_action)
            : base(titre, requete, false)
        {
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 40 };
            date_dateTimePicker = new DateTimePicker { Location = new Point(60, 10), Size = new Size(200, 20), Value = DateTime.Today };
            Button afficher_button = new Button { Location = new Point(280, 6), Size = new Size(100, 28), Text = "Afficher" };
            afficher_button.Click += (s, e) => Charger();
            Button action_button = new Button { Location = new Point(400, 6), Size = new Size(largeur_action, 28), Text = action };
            action_button.Click += (s, e) => Traiter();
            haut.Controls.Add(new Label { Text = "Date", Location = new Point(8, 13), Size = new Size(50, 20) });
            haut.Controls.Add(date_dateTimePicker);
            haut.Controls.Add(afficher_button);
            haut.Controls.Add(action_button);
            Controls.Add(haut);
            // The grid is brought to the front last, so it is docked last and fills only the space
            // left under the top-docked toolbar and panel.
            haut.BringToFront();
            ultraGrid.BringToFront();
        }

        /// <summary>Action du bouton sur les lignes affichées.</summary>
        protected abstract void Traiter();

        protected override string Entete()
        {
            return this.Text + "\nau " + date_dateTimePicker.Value.ToShortDateString();
        }

        protected override object[] Parametres()
        {
            // Value.Date drops the picker's time of day. The two values are midnight of the chosen
            // day and midnight of the next day, which covers the whole day.
            return new object[] { "@date", date_dateTimePicker.Value.Date, "@lendemain", date_dateTimePicker.Value.Date.AddDays(1) };
        }
    }
}

/*
 * Adds a panel with start and end pickers and an Afficher button to the grid report. Parametres
 * turns the pickers into @deb at midnight of the start day and @fin at midnight after the end day,
 * then appends any extra pairs. With periode false, the panel is hidden and only the extra pairs
 * are passed, so one class also serves reports without a period.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// État en grille sur une période : du premier du mois à aujourd'hui par défaut, Afficher
    /// relit la requête avec @deb (inclus) et @fin (le lendemain de la date de fin, exclu).
    /// </summary>
    public class Form_etat_periode : Form_etat_grille
    {
        protected DateTimePicker deb_dateTimePicker;
        protected DateTimePicker fin_dateTimePicker;
        private Button afficher_button;
        /// <summary>
        /// When false, the pickers are neither used in the parameters nor printed in the header.
        /// </summary>
        private readonly bool periode;
        /// <summary>
        /// Extra name/value pairs passed after the period pairs, or alone when periode is false.
        /// </summary>
        private readonly object[] autres;

        protected Form_etat_periode(string titre, string requete, params object[] autres)
            : this(titre, requete, true, autres)
        {
        }

        /// <summary>
        /// The base receives no pairs, because Parametres here builds all of them at each load.
        /// </summary>
        protected Form_etat_periode(string titre, string requete, bool periode, params object[] autres)
            : base(titre, requete)
        {
            this.periode = periode;
            this.autres = autres;
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 40, Visible = periode };
            // AddDays(1 - Day) goes back to the first of the current month. On the 17th, for
            // example, it adds -16 days.
            deb_dateTimePicker = new DateTimePicker { Location = new Point(40, 10), Size = new Size(200, 20), Value = DateTime.Today.AddDays(1 - DateTime.Today.Day) };
            fin_dateTimePicker = new DateTimePicker { Location = new Point(280, 10), Size = new Size(200, 20), Value = DateTime.Today };
            afficher_button = new Button { Location = new Point(500, 6), Size = new Size(100, 28), Text = "Afficher" };
            afficher_button.Click += (s, e) => Charger();
            haut.Controls.Add(new Label { Text = "Du", Location = new Point(8, 13), Size = new Size(30, 20) });
            haut.Controls.Add(deb_dateTimePicker);
            haut.Controls.Add(new Label { Text = "au", Location = new Point(248, 13), Size = new Size(30, 20) });
            haut.Controls.Add(fin_dateTimePicker);
            haut.Controls.Add(afficher_button);
            Controls.Add(haut);
            haut.BringToFront();
            // Bringing the grid to the front after the panel makes it fill what the top panel and
            // toolbar leave free.
            ultraGrid.BringToFront();
        }

        protected override string Entete()
        {
            // Without a period, the header is the plain title.
            if (!periode) return base.Entete();
            return this.Text + "\ndu " + deb_dateTimePicker.Value.ToShortDateString() + " au " + fin_dateTimePicker.Value.ToShortDateString();
        }

        protected override object[] Parametres()
        {
            if (!periode) return autres;
            object[] p = new object[4 + autres.Length];
            p[0] = "@deb"; p[1] = deb_dateTimePicker.Value.Date;
            // An end picker on the 15th gives @fin at midnight on the 16th. Queries using < @fin
            // then include all of the 15th, whatever time the picker holds.
            p[2] = "@fin"; p[3] = fin_dateTimePicker.Value.Date.AddDays(1);
            // The extras come after the four period entries. Form_comp_ca_periode reads the period
            // values at indexes 1 and 3.
            Array.Copy(autres, 0, p, 4, autres.Length);
            return p;
        }
    }
}

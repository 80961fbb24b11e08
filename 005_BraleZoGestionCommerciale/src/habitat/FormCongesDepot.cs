/*
 * Shows six month calendars side by side and colours each day by how many installation orders fall
 * on it, so depot closure days, Sundays and public holidays that still carry orders stand out. On
 * form load, Raz fills the holiday tables, reads the closure days, then Init wraps each SfCalendar
 * in a Calendrier with a position index and aligns them on consecutive months. Any navigation goes
 * through ChangementDateCalendrier, which moves every other calendar relative to the one navigated
 * and then calls AffichageCouleurCalendrier. That method queries per-day order counts for the
 * whole visible span and rebuilds each calendar's SpecialDates. State shared by these steps:
 * liste_calendriers, dtCongesDepot and the two static holiday tables.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Syncfusion.WinForms.Input;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormCongesDepot : Form
    {


        /// <summary>
        /// Keys are "dd/MM" strings, so each entry matches that day in every year; the value is
        /// only a marker.
        /// </summary>
        public static Hashtable jours_feries = new Hashtable();
        /// <summary>
        /// Keys are full dates written by ToShortDateString, while AffichageCouleurCalendrier looks
        /// them up as "dd/MM/yyyy", so they only match when the current culture's short date
        /// pattern gives that form.
        /// </summary>
        public static Hashtable jours_feries_mobiles = new Hashtable();
        /// <summary>
        /// Ordered by index: position 0 shows the earliest month and each next calendar shows the
        /// following month.
        /// </summary>
        List<Calendrier> liste_calendriers;
        List<Info_coml_bon_commande_habitat> liste_info_compl;

        DateTime date_en_cours;
        /// <summary>
        /// Used for Sundays and holidays without orders; couleur_probleme marks a closure day,
        /// Sunday or holiday that still has at least one order.
        /// </summary>
        Color couleur_dimanche_ferie_repos = Color.Gray;
        Color couleur_probleme = Color.Magenta;

        DateTime date_selectionnee = DateTime.Today;

        DataTable dtCongesDepot = new DataTable();

        bool scroll = true;


        public FormCongesDepot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: Init ends by colouring the calendars, which reads the holiday tables
        /// and dtCongesDepot, so both must be filled first.
        /// </summary>
        void Raz()
        {
            try
            {
                Jours_fer();
                ChargerJoursCongesDepot();
                Init();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        /// <summary>
        /// On failure, dtCongesDepot keeps whatever table it held before (empty at startup), so no
        /// day is then treated as a closure day.
        /// </summary>
        void ChargerJoursCongesDepot()
        {
            try
            {
                var db_priv_gc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db_priv_gc.Cmd.CommandText = $"select * from conge_depot_habitat";
                dtCongesDepot = new DataTable();
                db_priv_gc.DataAdapter.SelectCommand = db_priv_gc.Cmd;
                db_priv_gc.DataAdapter.Fill(dtCongesDepot);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        /// <summary>
        /// Each SfCalendar found becomes one Calendrier; the display settings and event hooks are
        /// applied in code on top of the designer values.
        /// </summary>
        void Init()
        {
            try
            {
                // Récupere tous les SFCalendar
                var listeCalendarControl = RecupControls(this, typeof(SfCalendar));

                liste_calendriers = new List<Calendrier>();

                // On créé nos Calendriers pour les organiser dans une liste
                for (int i = 0; i < listeCalendarControl.Count(); i++)
                {
                    // Count() and ElementAt re-run the lazy RecupControls query on each pass; the
                    // order returned stays the same because the form's controls do not change
                    // here.
                    System.Windows.Forms.Control calendarControl = listeCalendarControl.ElementAt(i);
                    Calendrier calendrier = new Calendrier();
                    calendrier.sf_calendrier = calendarControl as SfCalendar;
                    liste_calendriers.Add(calendrier);
                }

                // Inversion ordre de la liste de calendriers
                liste_calendriers.Reverse();



                date_en_cours = DateTime.Today;

                // Paramétrage des calendriers
                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier calendrier = liste_calendriers[i];
                    calendrier.index = i;

                    // Paramétrage du calendrier
                    calendrier.sf_calendrier.Culture = new CultureInfo("fr-FR");
                    calendrier.sf_calendrier.FirstDayOfWeek = DayOfWeek.Monday;
                    calendrier.sf_calendrier.NumberOfWeeksInView = 5;
                    calendrier.sf_calendrier.AllowMultipleSelection = true;
                    calendrier.sf_calendrier.ShowNavigationButton = true;
                    calendrier.sf_calendrier.HighlightTodayCell = true;
                    calendrier.sf_calendrier.SelectedDate = null;

                    // Binder les evenements
                    calendrier.sf_calendrier.SelectionChanging += SfCalendar_SelectionChanging;
                    calendrier.sf_calendrier.Navigating += SfCalendar_Navigating;
                    calendrier.sf_calendrier.ViewChanging += SfCalendar_ViewChanging;
                    calendrier.sf_calendrier.MouseEnter += Sf_calendrier_MouseEnter;
                    calendrier.sf_calendrier.MouseLeave += Sf_calendrier_MouseLeave;
                    calendrier.sf_calendrier.MouseWheel += SfCalendar_MouseWheel;
                }

                // Anchoring on index 0 with today puts the current month in the first calendar and
                // the next five months in the others.
                ChangementDateCalendrier(DateTime.Today, liste_calendriers[0], false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        /// <summary>
        /// Recursive: descendants of each child come first, then the direct children, and only
        /// controls whose exact type equals type are kept (subclasses are excluded).
        /// </summary>
        public IEnumerable<System.Windows.Forms.Control> RecupControls(System.Windows.Forms.Control control, Type type)
        {
            var controls = control.Controls.Cast<System.Windows.Forms.Control>();

            return controls.SelectMany(ctrl => RecupControls(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        /// <summary>
        /// nouvelle_date is the date the given calendar now shows; every other calendar is set to
        /// the first day of the month offset by the difference in index. Example: calendar 2 moved
        /// to 15 March gives calendar 0 January 1st and calendar 5 June 1st.
        /// </summary>
        void ChangementDateCalendrier(DateTime nouvelle_date, Calendrier calendrier, bool date_sel)
        {
            try
            {
                // Navigating can fire before Init has built the list; with no calendars there is
                // nothing to align.
                if (liste_calendriers == null || liste_calendriers.Count <= 0)
                {
                    return;
                }

                date_en_cours = nouvelle_date;

                if (date_sel)
                {
                    date_selectionnee = nouvelle_date;
                }

                calendrier.date_en_cours = date_en_cours;

                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier c = liste_calendriers[i];

                    if (c.index != calendrier.index)
                    {
                        // SelectionChanging is detached while GoToDate moves this calendar from
                        // code, then reattached after.
                        c.sf_calendrier.SelectionChanging -= SfCalendar_SelectionChanging;

                        DateTime nouvelle_date_c = new DateTime();
                        int difference = Math.Abs(calendrier.index - c.index);

                        if (calendrier.index < c.index)
                        {
                            // AddMonths first, then day 1, so the year rolls over correctly: index
                            // difference 3 from November gives February of the next year.
                            nouvelle_date_c = new DateTime(year: nouvelle_date.AddMonths(difference).Year, month: (nouvelle_date.AddMonths(difference)).Month, day: 1);
                        }
                        else
                        {
                            nouvelle_date_c = new DateTime(year: nouvelle_date.AddMonths(-difference).Year, month: nouvelle_date.AddMonths(-difference).Month, day: 1);
                        }

                        c.date_en_cours = nouvelle_date_c;

                        if (c.sf_calendrier.GoToDate(nouvelle_date_c))
                        {
                            c.sf_calendrier.Refresh();
                        }
                        c.sf_calendrier.SelectionChanging += SfCalendar_SelectionChanging;
                    }
                }

                // The colours depend on the months just set, so they are rebuilt only after every
                // calendar has moved.
                AffichageCouleurCalendrier();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        private void AffichageCouleurCalendrier()
        {
            try
            {
                // Récupere tous les enregistrements compris entre la première date et la fin de la date du dernier jour du dernier mois des calendriers 

                DateTime debutPremierMois = new DateTime((liste_calendriers[0].date_en_cours).Year, (liste_calendriers[0].date_en_cours).Month, 1);
                // The range runs from the first day of calendar 0's month to the last day of the
                // last calendar's month, which assumes the list order set in Init.
                int nbJourDefinDernierMois = DateTime.DaysInMonth(liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Year, liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Month);
                DateTime finDernierMois = new DateTime((liste_calendriers[liste_calendriers.Count - 1].date_en_cours).Year, (liste_calendriers[liste_calendriers.Count - 1].date_en_cours).Month, nbJourDefinDernierMois);


                // Creation de notre liste qui possède le nb de poses par jour
                liste_info_compl = Recup_InfoCompl(dateDebut: debutPremierMois, dateFin: finDernierMois);

                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier calendrier = liste_calendriers[i];

                    // The SpecialDates of each calendar are replaced in full for its displayed
                    // month, so colours from an earlier month do not remain.
                    calendrier.sf_calendrier.SpecialDates.Clear();

                    int nbJourDansMois = DateTime.DaysInMonth(calendrier.date_en_cours.Year, calendrier.date_en_cours.Month);

                    List<Syncfusion.WinForms.Input.SpecialDate> listeJour = new List<Syncfusion.WinForms.Input.SpecialDate>();

                    for (int j = 0; j < nbJourDansMois; j++)
                    {
                        DateTime dateDuJour = new DateTime(year: calendrier.date_en_cours.Year,
                                                           month: calendrier.date_en_cours.Month,
                                                           day: j + 1);

                        // Matches on exact DateTime equality, so a stored date with a time part
                        // would not match and the day counts as 0.
                        int nb_pose_bdc = liste_info_compl.Where(x => x.icbc_date_pose == dateDuJour)?.FirstOrDefault()?.Nb ?? 0;

                        Syncfusion.WinForms.Input.SpecialDate specialDate = new SpecialDate();

                        // A closure day with no orders gets no BackColor; with orders it becomes
                        // couleur_probleme. Closure is checked before Sunday or holiday, so a
                        // closure day that is also a holiday follows the closure rule.
                        if (dtCongesDepot.Select($"cdh_jour='{dateDuJour.ToString("dd/MM/yyyy")}'").Length > 0)
                        {
                            if (nb_pose_bdc > 0)
                            {
                                specialDate.BackColor = couleur_probleme;
                            }
                        }
                        else if ((((int)dateDuJour.DayOfWeek == 0) || ((jours_feries.ContainsKey(dateDuJour.ToString("dd/MM"))) || (jours_feries_mobiles.ContainsKey(dateDuJour.ToString("dd/MM/yyyy")))))) // Dimanche ou jour férié
                        {
                            specialDate.BackColor = couleur_dimanche_ferie_repos;
                            if (nb_pose_bdc > 0)
                            {
                                specialDate.BackColor = couleur_probleme;
                            }
                        }
                        else
                        {
                            // An ordinary working day: colour by order count from
                            // RecupCouleurJour.
                            specialDate.BackColor = RecupCouleurJour(nb_pose_bdc);

                        }

                        specialDate.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
                        specialDate.ForeColor = Color.Black;
                        specialDate.Value = dateDuJour;
                        listeJour.Add(specialDate);
                    }

                    calendrier.sf_calendrier.SpecialDates = listeJour;
                    calendrier.sf_calendrier.Refresh();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        /// <summary>
        /// Clear is required before the Add calls: Hashtable.Add throws on a key that already
        /// exists, so a second run would otherwise fail.
        /// </summary>
        void Jours_fer()
        {
            try
            {
                // les jours fériés fixes
                jours_feries.Clear();
                jours_feries_mobiles.Clear();
                // Jour de l'an
                jours_feries.Add("01/01", true);

                // Fete du travail
                jours_feries.Add("01/05", true);

                // Armistice 1945
                jours_feries.Add("08/05", true);

                // Fete national
                jours_feries.Add("14/07", true);

                // Assomption
                jours_feries.Add("15/08", true);

                // Toussaint
                jours_feries.Add("01/11", true);

                // Armistice 1918
                jours_feries.Add("11/11", true);

                // Noel
                jours_feries.Add("25/12", true);

                jours_feries.Add("20/12", true);

                // les jours fériés mobiles
                // Paques
                jours_feries_mobiles.Add(Paque(DateTime.Today.Year), true);

                // Pentecote
                jours_feries_mobiles.Add(Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(49).ToShortDateString(), true);

                // Ascension
                jours_feries_mobiles.Add(Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(38).ToShortDateString(), true);

                // Paques
                jours_feries_mobiles.Add(Paque(DateTime.Today.Year + 1), true);

                // Pentecote
                jours_feries_mobiles.Add(Convert.ToDateTime(Paque(DateTime.Today.Year + 1)).AddDays(49).ToShortDateString(), true);

                // Ascension
                jours_feries_mobiles.Add(Convert.ToDateTime(Paque(DateTime.Today.Year + 1)).AddDays(38).ToShortDateString(), true);

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), "ERREUR");
            }
        }

        /// <summary>
        /// Returns the date as a short date string in the current culture, or "" on error;
        /// Convert.ToDateTime on "" then throws inside Jours_fer and is caught there.
        /// </summary>
        public static string Paque(int year)
        {
            try
            {
                int p = 0;
                int d;
                int a;
                int reste;
                Math.DivRem(year, 19, out d);

                a = Math.DivRem(year, 100, out reste);

                int c = Math.DivRem(a, 4, out reste);
                int e = Math.DivRem((8 * a) + 13, 25, out reste);
                int h = 0;
                Math.DivRem((19 * d) + a - c - e + 15, 30, out h);

                int i = Math.DivRem(h, 28, out reste);
                int k = Math.DivRem(29, h + 1, out reste);

                int l = Math.DivRem(21 - d, 11, out reste);
                int jj = (((i * k * l) - 1) * i) + h;

                int q = Math.DivRem(year, 4, out reste) + year + jj + 2 + c - a;

                int j = 0;
                Math.DivRem(q, 7, out j);

                // p is a day offset from 1 March. Traced for 2024: d=10, a=20, c=5, e=6, h=4, i=0,
                // k=5, l=1, jj=4, q=2521, j=1, so p=31 and the result is 1 April 2024.
                p = 28 + jj - j;

                // The base date is 1 March of the given year.
                DateTime paques = new DateTime(year, 3, 1);
                paques = paques.AddDays(p);

                return paques.ToShortDateString();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), "ERREUR");
                return "";
            }
        }

        /// <summary>
        /// 0 gives white, 1 to 4 a colour each, and 5 or more violet through the default case.
        /// </summary>
        Color RecupCouleurJour(int nbr_pose)
        {
            try
            {
                Color couleur = Color.White;
                switch (nbr_pose)
                {
                    case 0:
                        couleur = Color.White;
                        break;
                    case 1:
                        couleur = Color.LightSkyBlue;
                        break;
                    case 2:
                        couleur = Color.LightGreen;
                        break;
                    case 3:
                        couleur = Color.Orange;
                        break;
                    case 4:
                        couleur = Color.Red;
                        break;
                    default:
                        couleur = Color.Violet;
                        break;
                }

                return couleur;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
                return Color.White;
            }
        }



        // Recup le nombre de BDC pose par jour
        List<Info_coml_bon_commande_habitat> Recup_InfoCompl(DateTime dateDebut, DateTime dateFin)
        {
            // The field is replaced as well as returned; if the query fails, the list built so far
            // is returned and missing days count as 0 orders.
            liste_info_compl = new List<Info_coml_bon_commande_habitat>();
            try
            {
                var db_priv_gc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Both bounds are inclusive and written as yyyyMMdd with invariant culture;
                // grouping by icbc_date_pose yields one row per date with its count.
                string cmd = "SELECT icbc_date_pose, count(1) as nb FROM info_compl_bon_commande_habitat " +
                             $"WHERE icbc_date_pose >= '{dateDebut.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}' AND icbc_date_pose <= '{dateFin.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}' group by  icbc_date_pose ";
                db_priv_gc.Cmd.CommandText = cmd;
                DataTable dt = new DataTable();
                db_priv_gc.DataAdapter.SelectCommand = db_priv_gc.Cmd;
                db_priv_gc.DataAdapter.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // DateTime.Parse on the column's string form uses the current culture.
                    Info_coml_bon_commande_habitat info_Compl_Bon_Commande_Habitat = new Info_coml_bon_commande_habitat()
                    {
                        icbc_date_pose = DateTime.Parse(dt.Rows[i]["icbc_date_pose"].ToString()),
                        Nb = Convert.ToInt32(dt.Rows[i]["nb"])
                    };

                    liste_info_compl.Add(info_Compl_Bon_Commande_Habitat);
                }

                return liste_info_compl;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ERREUR");
                return liste_info_compl;
            }
        }


        // enlever le scroll des calendriers
        private void SfCalendar_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        private void Sf_calendrier_MouseLeave(object sender, EventArgs e)
        {
            scroll = true;
        }

        private void Sf_calendrier_MouseEnter(object sender, EventArgs e)
        {
            scroll = false;
        }

        /// <summary>
        /// The calendar is found by control Name; the date it moves to is the start of the new view
        /// range.
        /// </summary>
        private void SfCalendar_Navigating(SfCalendar sender, Syncfusion.WinForms.Input.Events.NavigatingEventArgs args)
        {
            string nom_calendrier = sender.Name;

            Calendrier calendrier_modifie = liste_calendriers.Where(x => x.sf_calendrier.Name == nom_calendrier)?.FirstOrDefault();

            if (calendrier_modifie == null)
            {
                ClassErreur.Erreur("Impossible de récupérer le calendrier concerné.", "ERREUR");
                return;
            }

            ChangementDateCalendrier(args.NewValue.Start, calendrier_modifie, false);
        }

        private void SfCalendar_SelectionChanging(SfCalendar sender, Syncfusion.WinForms.Input.Events.SelectionChangingEventArgs args)
        {
        }

        /// <summary>
        /// Cancelling the Decade view keeps users out of the decade level while the other views
        /// stay available.
        /// </summary>
        private void SfCalendar_ViewChanging(SfCalendar sender, Syncfusion.WinForms.Input.Events.ViewChangingEventArgs args)
        {
            if (args.NewViewType == Syncfusion.WinForms.Input.Enums.CalendarViewType.Decade)
            {
                args.Cancel = true;
            }
        }


        #region Events

        /// <summary>
        /// Raz runs here instead of the constructor, after InitializeComponent has created the
        /// calendars that Init collects.
        /// </summary>
        private void FormCongesDepot_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion

        /// <summary>
        /// index is the position after the reversal in Init; date_en_cours is the date whose month
        /// this calendar shows.
        /// </summary>
        public class Calendrier
        {
            public SfCalendar sf_calendrier;
            public DateTime date_en_cours;
            public int index;
        }

        /// <summary>
        /// One per day returned by Recup_InfoCompl: the install date and its number of order rows.
        /// </summary>
        public class Info_coml_bon_commande_habitat
        {
            public DateTime icbc_date_pose { get; set; }
            public int Nb { get; set; }
        }

        private void sfCalendar1_SelectionChanged(SfCalendar sender, Syncfusion.WinForms.Input.Events.SelectionChangedEventArgs e)
        {

        }

      
    }
}

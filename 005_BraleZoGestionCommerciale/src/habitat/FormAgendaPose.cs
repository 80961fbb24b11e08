/*
 * Shows a set of month calendars and colours each day by how many entries fall on it. Init gathers
 * every SfCalendar on the form into liste_calendriers, numbers them and wires their events.
 * Selecting a day or navigating in one calendar goes through ChangementDateCalendrier, which moves
 * the other calendars to consecutive months and then calls AffichageCouleurCalendrier. That method
 * reads per-day counts from Recup_InfoCompl, plus the holiday tables and depot leave rows that
 * Jours_fer must load first. The same form built with conge_depot true serves as the depot leave
 * agenda.
 */
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.Misc;
using Syncfusion.WinForms.Input;
using Syncfusion.WinForms.Input.Enums;
using Syncfusion.WinForms.Input.Events;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        // Gestion événements

        bool conges_depot;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        // Gestion du calendrier

        List<Calendrier> liste_calendriers;
        FormInfoBonAgenda info = new FormInfoBonAgenda();
        Color couleur_conge = Color.Yellow;
        /// <summary>
        /// Depot leave colour, used only when this instance is the leave agenda (conges_depot
        /// true).
        /// </summary>
        Color couleur_conge_mois = Color.Blue;
        /// <summary>
        /// Applied to Sundays, fixed and movable holidays and depot leave days.
        /// </summary>
        Color couleur_dimanche_ferie_repos = Color.Gray;
        /// <summary>
        /// Overrides every other colour when a closed day still has entries or an open day exceeds
        /// the configured daily maximum.
        /// </summary>
        Color couleur_probleme = Color.Magenta;
        /// <summary>
        /// Set false while the pointer is over a calendar and true again when it leaves.
        /// </summary>
        bool scroll = true;
        /// <summary>
        /// Last date reached by either selection or navigation, whereas date_selectionnee changes
        /// only on selection.
        /// </summary>
        DateTime date_en_cours;
        /// <summary>
        /// Changes only on a user selection, so moving between months keeps the previously chosen
        /// day for ChargerSemaine.
        /// </summary>
        DateTime date_selectionnee = DateTime.Today;
        /// <summary>
        /// Holds every row of conge_depot_habitat; it is filtered per day on cdh_jour compared with
        /// a dd/MM/yyyy string.
        /// </summary>
        DataTable dtCongesDepot = new DataTable();
        /// <summary>
        /// Per-date counts for the months currently displayed, replaced by each call to
        /// Recup_InfoCompl.
        /// </summary>
        List<Info_coml_bon_commande_habitat> liste_info_compl;
        int poseur_sel;
        private System.ComponentModel.IContainer components;

        //Editeur Poseur
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        Color coul_cell_pose = Color.SkyBlue;
        Color coul_cell_interdit = Color.Gray;
        String st_autre_bon = "AUTRE BON";
        String st_autre_agence = "AUTRE AGENCE";

        private System.Windows.Forms.Panel poseur_panel2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown poseur_ultraDropDown1;
        String poseur_sel_lib = "";
        int col_sel = -1;
        DataTable dtposeur = new DataTable();
        Color coul_1_poseur = Color.Yellow;
        Color coul_2_poseurs = Color.LightGreen;
        Color coul_poseur_vide = Color.White;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        DataTable dtpose = new DataTable();
        private PrintDialog printDialog1;

        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        DateTime lundi = DateTime.Today;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton config_centrale_toolStripButton1;
        private SplitContainer splitContainer1;
        private SfCalendar sfCalendar5;
        private SfCalendar sfCalendar4;
        private SfCalendar sfCalendar3;
        private SfCalendar sfCalendar2;
        private SfCalendar sfCalendar1;
        private ToolStripButton poseurs_toolStripButton1;
        private ToolStripButton conge_depot_toolStripButton1;
        private ToolStripButton jour_pose_supp_toolStripButton1;
        private ToolStripButton coul_commercial_toolStripButton1;

        Color coul_quota = Color.Crimson;
        private System.Windows.Forms.Timer timer1;
        Color coul_quota_group = Color.Black;
        Color coul_pbm_njb_pose = Color.Red;
        private ToolStripButton pose_sav_toolStripButton1;
        private ToolStripButton rafraichir_toolStripButton1;
        private ToolStripButton recherche_toolStripButton1;
        private SfCalendar sfCalendar9;
        private SfCalendar sfCalendar8;
        private SfCalendar sfCalendar7;
        private SfCalendar sfCalendar6;


        public FormAgendaPose(bool conge_depot)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            conges_depot = conge_depot; //Bool si on est dans l'agenda des congés

            // Outside the central site, the central-base connection and client number must be set;
            // if either is missing, the configuration dialog opens, and cancelling it disposes the
            // form before it is ever shown.
            if (!Class_habitat.habitat_center)
            {
                if (ClassAdresseServeurPrincipal.Num_client == 0 || ClassAdresseServeurPrincipal.Catalogue.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord définir les PARAMETRES DE CONNEXION A LA BASE CENTRALE et le numero de client");
                    if (!ConfigCentrale()) // Si l'utilisateur Annule => On ferme la fiche
                    {
                        this.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Lancement de la page et remplissage des variables nécessaires
        /// </summary>
        private void Init()
        {
            try
            {
                // Holidays and depot leave are loaded before any calendar is coloured, because
                // AffichageCouleurCalendrier looks them up for every day.
                Jours_fer();

                // The result is a lazy sequence, so Count and each ElementAt below walk the
                // control tree again; it holds every SfCalendar however deeply nested.
                var Sf_calendrier =  RecupControls(this, typeof(SfCalendar));

                liste_calendriers = new List<Calendrier>();

                for (int i = 0; i < Sf_calendrier.Count(); i++)
                {
                    Control c = Sf_calendrier.ElementAt(i);
                    Calendrier calendrier = new Calendrier();
                    calendrier.sf_calendrier = c as SfCalendar;
                    liste_calendriers.Add(calendrier);
                }
                // RecupControls yields nested children before direct children; the reversal
                // decides which control gets index 0, and index order is the month order used by
                // ChangementDateCalendrier and AffichageCouleurCalendrier.
                liste_calendriers.Reverse();
                date_en_cours = DateTime.Today;

                // Configurer les objets SfCalendar
                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier calendrier = liste_calendriers[i];
                    calendrier.index = i;
                    calendrier.sf_calendrier.Culture = new System.Globalization.CultureInfo("fr-FR");
                    calendrier.sf_calendrier.FirstDayOfWeek = DayOfWeek.Monday;
                    // Five weeks per view with single selection, since one selected day drives all
                    // the other calendars.
                    calendrier.sf_calendrier.NumberOfWeeksInView = 5;
                    calendrier.sf_calendrier.AllowMultipleSelection = false;
                    // Activer les boutons de navigation
                    calendrier.sf_calendrier.ShowNavigationButton = true;
                    calendrier.sf_calendrier.HighlightTodayCell = true;
                    calendrier.sf_calendrier.SelectionChanging += SfCalendar_SelectionChanging;
                    calendrier.sf_calendrier.Navigating += SfCalendar_Navigating;
                    calendrier.sf_calendrier.ViewChanging += SfCalendar_ViewChanging;
                    calendrier.sf_calendrier.MouseEnter += Sf_calendrier_MouseEnter;
                    calendrier.sf_calendrier.MouseLeave += Sf_calendrier_MouseLeave;
                    calendrier.sf_calendrier.MouseWheel += SfCalendar_MouseWheel;
                }
                // Today is selected on the calendar at index 0 once every handler is attached; the
                // other calendars are positioned relative to whichever one raises
                // ChangementDateCalendrier.
                liste_calendriers[0].sf_calendrier.SelectedDate = date_en_cours;
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        // Method pour récupérer le calendrier dynamique
        public IEnumerable<Control> RecupControls(Control control, Type type) 
        {

            // Recursion collects matches from each child's subtree first and then appends the
            // direct children; the Where keeps exact type matches only, so a subclass of the
            // requested type is not returned.
            var controlls = control.Controls.Cast<Control>();

            return controlls.SelectMany(ctrl => RecupControls(ctrl, type))
                      .Concat(controlls)
                      .Where(c => c.GetType() == type);

        }

        /// <summary>
        /// Quand la date dans un calendrier change => on change la date des autres calendriers
        /// </summary>
        /// <param name="nouvelle_date"></param>
        /// <param name="calendrier"></param>
        private void ChangementDateCalendrier(DateTime nouvelle_date, Calendrier calendrier, bool date_sel)
        {
            try
            {
                // Calendar events can fire before Init has built the list; in that case nothing
                // happens.
                if (liste_calendriers == null || liste_calendriers.Count == 0)
                    return;

                date_en_cours = nouvelle_date;
                // Only a selection updates date_selectionnee; navigation passes false and keeps
                // the chosen day.
                if (date_sel)
                    date_selectionnee = nouvelle_date;

                // Receives the selected day even when the call comes from navigation.
                ChargerSemaine(date_selectionnee);

                calendrier.date_en_cours = date_en_cours;
                // Mise à jour des autres calendriers avec une date proche
                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier cal = liste_calendriers[i];

                    // On détache temporairement l'événement pour éviter de déclencher ChangementDateCalendrier
                    if (cal.index != calendrier.index)
                    {
                        // Detaching SelectionChanging stops the SelectedDate assignments below
                        // from re-entering this method once for each calendar.
                        cal.sf_calendrier.SelectionChanging -= SfCalendar_SelectionChanging;
                        DateTime date = new DateTime();
                        // Each other calendar shows the first day of the month that lies as many
                        // months away as the index gap, later for higher indexes and earlier for
                        // lower ones; a click on 15 March in index 2 puts index 0 on 1 January and
                        // index 4 on 1 May.
                        int cal_passe = Math.Abs(calendrier.index - cal.index);
                        if (calendrier.index < cal.index)
                        {
                            date = new DateTime(nouvelle_date.AddMonths(cal_passe).Year, nouvelle_date.AddMonths(cal_passe).Month, 1);
                        }
                        else
                        {
                            date = new DateTime(nouvelle_date.AddMonths(-cal_passe).Year, nouvelle_date.AddMonths(-cal_passe).Month, 1);
                        }
                        cal.date_en_cours = date;
                        if (cal.sf_calendrier.GoToDate(date))
                        {
                            // Selecting the date and then clearing it leaves each other calendar
                            // on its new month with no selected day.
                            cal.sf_calendrier.SelectedDate = date;
                            cal.sf_calendrier.SelectedDate = null;
                            cal.sf_calendrier.Refresh();
                        }
                        // On reattache l'événement après la mise à jour
                        cal.sf_calendrier.SelectionChanging += SfCalendar_SelectionChanging;
                    }
                }

                // Recolouring runs only after every calendar has its new month, because the date
                // range it queries comes from the first and last calendars.
                AffichageCouleurCalendrier();
                
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        private void AffichageCouleurCalendrier()
        {
            try
            {
                // The query range runs from the first day of index 0's month to the last day of
                // the last calendar's month, which covers every month shown because
                // ChangementDateCalendrier gives lower indexes earlier months; calendars on
                // January through May give 1 January to 31 May.
                DateTime dateDebut = new DateTime(liste_calendriers[0].date_en_cours.Year, liste_calendriers[0].date_en_cours.Month, 1);
                int jourDuMois = DateTime.DaysInMonth(liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Year, liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Month);
                DateTime dateFin = new DateTime(liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Year, liste_calendriers[liste_calendriers.Count - 1].date_en_cours.Month, jourDuMois);
                liste_info_compl = Recup_InfoCompl(dateDebut, dateFin);
                for (int i = 0; i < liste_calendriers.Count; i++)
                {
                    Calendrier cal = liste_calendriers[i];

                    // Existing special dates are dropped, and the whole month's list is assigned
                    // again after the day loop.
                    cal.sf_calendrier.SpecialDates.Clear();

                    // Génération des jours du mois
                    int jourDuM = DateTime.DaysInMonth(cal.date_en_cours.Year, cal.date_en_cours.Month);
                    List<SpecialDate> dates = new List<SpecialDate>();

                    for (int j = 0; j < jourDuM; j++)
                    {
                        DateTime dateDuJour = new DateTime(cal.date_en_cours.Year, cal.date_en_cours.Month, j + 1);
                        // A day with no count in liste_info_compl gets 0.
                        int valeurAssociee = liste_info_compl.Where(x => x.icbc_date_pose == dateDuJour).FirstOrDefault()?.Nb ?? 0;

                        SpecialDate specialdate = new SpecialDate();
                        // Définition des couleurs de fond en fonction des valeurs associées
                        if (dateDuJour.DayOfWeek == DayOfWeek.Sunday || jours_feries.ContainsKey(dateDuJour.ToString("dd/MM")) ||
                            jours_feries_mobiles.ContainsKey(dateDuJour.ToString("dd/MM/yyyy")) || dtCongesDepot.Select("cdh_jour='" + dateDuJour.ToString("dd/MM/yyyy") + "'").Length > 0)
                        {
                            // Closed days are Sundays, fixed holidays keyed dd/MM, movable
                            // holidays keyed dd/MM/yyyy, and depot leave days.
                            specialdate.BackColor = couleur_dimanche_ferie_repos;

                            // In the leave agenda, depot leave days stand out from the other
                            // closed days.
                            if (conges_depot && dtCongesDepot.Select("cdh_jour='" + dateDuJour.ToString("dd/MM/yyyy") + "'").Length > 0)
                            {
                                specialdate.BackColor = couleur_conge_mois;
                            }

                            // Even a single entry on a closed day is flagged, and this overrides
                            // the leave colour.
                            if (valeurAssociee > 0)
                            {
                                specialdate.BackColor = couleur_probleme;
                            }
                        }
                        else
                        {
                            // Open days take the colour for their count, then switch to magenta
                            // above the configured daily maximum; with a maximum of 3, a day with
                            // 4 entries is magenta instead of red.
                            specialdate.BackColor = RecupCouleurJour(valeurAssociee);
                            if (valeurAssociee > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                            {
                                specialdate.BackColor = couleur_probleme;
                            }
                        }

                        specialdate.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
                        specialdate.ForeColor = Color.Black;
                        specialdate.Value = dateDuJour;
                        dates.Add(specialdate);
                    }
                    cal.sf_calendrier.SpecialDates = dates;
                    cal.sf_calendrier.Refresh();

                }
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        private void Jours_fer()
        {
            try
            {
                // Clearing first lets a later call rebuild both tables without adding keys that
                // are already present.
                jours_feries.Clear();
                jours_feries_mobiles.Clear();
                // Fixed holidays are keyed by day and month only, so they match in every year.
                jours_feries.Add("01/01", true);
                jours_feries.Add("01/05", true);
                jours_feries.Add("08/05", true);
                jours_feries.Add("14/07", true);
                jours_feries.Add("15/08", true);
                jours_feries.Add("01/11", true);
                jours_feries.Add("11/11", true);
                jours_feries.Add("25/12", true);
                jours_feries.Add("20/12", true);

                // Movable holidays cover only the current and the next year: Paque's date, that
                // date plus 49 days and plus 38 days. Keys are short date strings, so they match
                // the dd/MM/yyyy lookup only when the current culture's short date uses that
                // pattern.
                jours_feries_mobiles.Add(FormAgendaPose.Paque(DateTime.Today.Year), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year)).AddDays(49).ToShortDateString(), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year)).AddDays(38).ToShortDateString(), true);
                jours_feries_mobiles.Add(FormAgendaPose.Paque(DateTime.Today.Year + 1), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year + 1)).AddDays(49).ToShortDateString(), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year + 1)).AddDays(38).ToShortDateString(), true);

                // Depot leave is reloaded together with the holidays, so both are ready before
                // colouring.
                ChargerJoursCongesDepot();//recup conges depot
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }
        /// <summary>
        /// Remplir les jours féries 2025 etc
        /// </summary>
        public static void Remplir_Jours_feries()
        {
            try
            {
                // Fills the same tables with the same entries as Jours_fer, but is static and does
                // not load depot leave, so it needs no form instance.
                jours_feries.Clear();
                jours_feries_mobiles.Clear();
                jours_feries.Add("01/01", true);
                jours_feries.Add("01/05", true);
                jours_feries.Add("08/05", true);
                jours_feries.Add("14/07", true);
                jours_feries.Add("15/08", true);
                jours_feries.Add("01/11", true);
                jours_feries.Add("11/11", true);
                jours_feries.Add("25/12", true);
                jours_feries.Add("20/12", true);

                jours_feries_mobiles.Add(FormAgendaPose.Paque(DateTime.Today.Year), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year)).AddDays(49).ToShortDateString(), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year)).AddDays(38).ToShortDateString(), true);
                jours_feries_mobiles.Add(FormAgendaPose.Paque(DateTime.Today.Year + 1), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year + 1)).AddDays(49).ToShortDateString(), true);
                jours_feries_mobiles.Add(Convert.ToDateTime(FormAgendaPose.Paque(DateTime.Today.Year + 1)).AddDays(38).ToShortDateString(), true);
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        private void ChargerJoursCongesDepot()
        {
            try
            {
                // The local database is the default; outside the central site it is replaced by
                // the central base from ClassAdresseServeurPrincipal, after its settings are
                // requested if they are missing.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

                if (!Class_habitat.habitat_center)
                {
                    if (ClassAdresseServeurPrincipal.Catalogue.Trim().Length == 0 || ClassAdresseServeurPrincipal.Num_client == 0)
                    {
                        MessageBox.Show("Vous devez d'abord définir les PARAMETRES DE CONNEXION A LA BASE CENTRALE et le numero de client");
                        if (!ConfigCentrale()) // Si l'utilisateur Annule => On ferme la fiche
                        {
                            // Cancelling the configuration disposes the form and leaves
                            // dtCongesDepot unchanged.
                            this.Dispose();
                            return;
                        }
                    }
                    bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue,
                       ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
                }

                bd.Cmd.CommandText = "select * from conge_depot_habitat";

                // A fresh table replaces the old one, so rows deleted since the last load
                // disappear.
                dtCongesDepot = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtCongesDepot);
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        //slt calcul de paque on peut trouver dans google
        public static string Paque(int year)
        {
            try
            {
                // All arithmetic is on integers, so every division truncates.
                int g, x, f, n, p, r, s, t, v, w;
                int returnValue;

                g = year % 19; //Indice du nombre d'or
                x = year / 100;
                f = x / 4;
                n = (8 * x + 13) / 25;
                p = (19 * g + x - f - n + 15) % 30;
                r = p / 28;
                s = 29 / (p + 1);
                t = (21 - g) / 11;
                v = (r * s * t - 1) * r + p;
                w = (year / 4 + year + v + 2 + f - x) % 7;
                returnValue = 28 + v - w;

                // The base date is 1 March of the given year.
                DateTime dt = new DateTime(year, 3, 1);

                // The day count is added to 1 March: a sum of 31 lands on 1 April and a sum of 22
                // on 23 March.
                dt = dt.AddDays(returnValue);
                // The result is a culture-dependent short date string, which Jours_fer uses
                // directly as a key and also parses back with Convert.ToDateTime.
                return dt.ToShortDateString();
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); return ""; }
        }
        /// <summary>
        /// Ouvrir la fenetre de congés dans le depot
        /// </summary>
        private void CongesDepot()
        {
            try
            {
                // A second instance opens in leave mode; when it is disposed, its Disposed handler
                // refreshes this form's colours.
                FormAgendaPose fm = new FormAgendaPose(true);
                fm.Disposed += new EventHandler(Agconge_Disposed);
                // The new form is shown only as a child of this form's MDI parent.
                if (this.MdiParent != null)
                {
                    fm.MdiParent = this.MdiParent;
                    fm.Show();
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }
        private void Agconge_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Leave rows are reloaded before recolouring, so days changed in the leave agenda
                // show at once.
                ChargerJoursCongesDepot();
                AffichageCouleurCalendrier();
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }
        }

        private Color RecupCouleurJour(int nbr_pose)
        {
            try
            {
                Color return_color = Color.White;
                // Counts map as follows: 0 is white, 1 light green, 2 orange, 3 or 4 red, and
                // anything else, including 5 or more and negative values, violet.
                switch (nbr_pose)
                {
                    case 0:
                        return_color = Color.White;
                        break;
                    case 1:
                        return_color = Color.LightGreen;
                        break;
                    case 2:
                        return_color = Color.Orange;
                        break;
                    case 3:
                        return_color = Color.Red;
                        break;
                    case 4:
                        return_color = Color.Red;
                        break;
                    default:
                        return_color = Color.Violet;
                        break;
                }
                return return_color;
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); return Color.White; }
        }

        /// <summary>
        /// Fonction pour récupérer les infos compl à un moment donné pour compter le nb de poses par jours
        /// </summary>
        /// <param name="dateDebut"></param>
        /// <param name="dateFin"></param>
        /// <returns></returns>
        private List<Info_coml_bon_commande_habitat> Recup_InfoCompl(DateTime dateDebut, DateTime dateFin)
        {
            // The field is reset first, so an early return or an exception yields an empty or
            // partly filled list; the field and the return value are the same list.
            liste_info_compl = new List<Info_coml_bon_commande_habitat>();
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());

                if (!Class_habitat.habitat_center)
                {
                    if (ClassAdresseServeurPrincipal.Num_client == 0 || ClassAdresseServeurPrincipal.Catalogue.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez d'abord définir les PARAMETRES DE CONNEXION A LA BASE CENTRALE et le numero de client");
                        if (!ConfigCentrale()) // Si l'utilisateur Annule => On ferme la fiche
                        {
                            // Cancelling the configuration disposes the form and returns the empty
                            // list.
                            this.Dispose();
                            return liste_info_compl;
                        }
                    }
                    bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue,
                        ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
                }

                // Counts rows per date inside the range, with dates written as yyyyMMdd in the
                // invariant culture, and skips rows whose icbc_retrait_livr is set.
                string requete = "SELECT icbc_date_pose, count(1) as nb FROM info_compl_bon_commande_habitat " +
                           $"WHERE icbc_date_pose >= '{dateDebut.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}' AND icbc_date_pose <= '{dateFin.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}'  " +
                           " and (icbc_retrait_livr is null or icbc_retrait_livr='') " +
                           " group by  icbc_date_pose ";
                bd.Cmd.CommandText = requete;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Info_coml_bon_commande_habitat info = new Info_coml_bon_commande_habitat();

                    info.icbc_date_pose = DateTime.Parse(dt.Rows[i]["icbc_date_pose"].ToString());
                    info.Nb = Convert.ToInt32(dt.Rows[i]["nb"]);
                    liste_info_compl.Add(info);
                }

                //Ajouter les jour_pose_supp
                requete = "SELECT jps_date, count(1) as nb FROM jour_pose_supplementaire " +
                           $"WHERE jps_date >= '{dateDebut.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}' AND jps_date <= '{dateFin.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}' group by  jps_date ";

                bd.Cmd.CommandText = requete;
                DataTable dt_jour_pose_supp = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_jour_pose_supp);
                // Supplementary day rows are merged into the counts: a date already present has
                // its count increased, otherwise a new entry is added; 2 rows from the first query
                // plus 1 supplementary row give Nb 3.
                for (int i = 0; i < dt_jour_pose_supp.Rows.Count; i++)
                {
                    var date = DateTime.Parse(dt_jour_pose_supp.Rows[i]["jps_date"].ToString());
                    if (liste_info_compl.Where(x => x.icbc_date_pose == date).FirstOrDefault() != null)
                    {
                        liste_info_compl.Where(x => x.icbc_date_pose == date).FirstOrDefault().Nb += Convert.ToInt32(dt_jour_pose_supp.Rows[i]["nb"]);
                    }
                    else
                    {
                        Info_coml_bon_commande_habitat info = new Info_coml_bon_commande_habitat();
                        info.icbc_date_pose = date;
                        info.Nb = Convert.ToInt32(dt_jour_pose_supp.Rows[i]["nb"]);
                        liste_info_compl.Add(info);
                    }
                }

                return liste_info_compl;
            }
            catch (Exception er) { BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); return liste_info_compl; }
        }

        #region event
        private void SfCalendar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Désactiver le changement de dates pour tous les calendriers quand on appuie sur un calendrier

            (e as HandledMouseEventArgs).Handled = true;
        }

        private void Sf_calendrier_MouseLeave(object sender, EventArgs e)
        {
            scroll = true;
        }

        private void Sf_calendrier_MouseEnter(object sender, EventArgs e)
        {
            scroll = false;
        }



        private void SfCalendar_Navigating(SfCalendar sender, NavigatingEventArgs args)
        {
            string nom_calendrier = sender.Name;
            // The calendar is found by control name, and the start of its new visible range is
            // passed with date_sel false, so the other calendars follow while the selected day
            // stays.
            Calendrier calendrier = liste_calendriers.Where(x => x.sf_calendrier.Name == nom_calendrier).FirstOrDefault();
            if (calendrier == null)
            {
                RecupErreur.ClassErreur.Erreur("Impossible de récupérer le calendrier concerné.", "ERREUR");
                return;
            }
            
            ChangementDateCalendrier(args.NewValue.Start, calendrier, false);

        }

        private void SfCalendar_SelectionChanging(SfCalendar sender, SelectionChangingEventArgs args)
        {
            try
            {
                string nom_calendrier = sender.Name;
                Calendrier calendrier = liste_calendriers.Where(x => x.sf_calendrier.Name == nom_calendrier).FirstOrDefault();
                if (calendrier == null)
                {
                    RecupErreur.ClassErreur.Erreur("Impossible de récupérer le calendrier concerné.", "ERREUR");
                    return;
                }
                // A selection event with no new date, such as a cleared selection, is ignored.
                if (args != null)
                    if (args.NewValue != null)
                        if (args.NewValue.HasValue)
                        {
                            var date = args.NewValue.Value;

                            // Mise à jour des autres calendriers
                            ChangementDateCalendrier(args.NewValue.Value, calendrier, true);
                        }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), "ERREUR"); }

        }

        private void SfCalendar_ViewChanging(SfCalendar sender, ViewChangingEventArgs args)
        {
            // On annule le passage à la vue décennie
            if (args.NewViewType == CalendarViewType.Decade)
            {
                // Only the decade view is refused; other view changes go through.
                args.Cancel = true;
            }
        }

        #endregion
    }
}

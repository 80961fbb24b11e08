/*
 * Tests for two programs: the scheduling module (planning) and the rental module. The rule tests
 * build single rows or dates and call private members by reflection, such as calc_h,
 * chercher_dimanche and calcul_duree. The planning database tests give each test instance its own
 * Firebird file and open the main window without running its constructor. A WinForms timer closes
 * every message box and records its text, so tests can assert which messages appeared. The payroll
 * and rental tests share a SQL Server catalog through the BaseComptaPaye fixture: Form_maj.Maj
 * brings its schema up, each test clears the rows it uses, then drives forms or private methods.
 * Tests that switch to fr-FR put the previous culture back in Dispose or a finally block.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using BraleZo.PlanningGestatioSql;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace BraleZo.Tests
{
    /// <summary>
    /// Règles du planning (020) : heures d'une journée, majoration du dimanche, semaine de calcul
    /// des heures supplémentaires, lundi de Pâques. Le programme est écrit pour un Windows français : les
    /// dates qu'il lit et écrit sont en culture fr-FR.
    /// </summary>
    public class PlanningTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before the constructor switches to fr-FR, so Dispose
        /// can restore the culture the test runner had.
        /// </summary>
        private readonly CultureInfo culture_avant = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// recup_avant and lundi_avant hold the static Main_form settings that the tests overwrite.
        /// xUnit builds a new instance for each test, so each test restores its own snapshot.
        /// </summary>
        private string recup_avant;
        private string lundi_avant;

        /// <summary>
        /// Runs once per test: the culture change comes first, then the snapshot of the static
        /// settings.
        /// </summary>
        public PlanningTests()
        {
            // Main_form lit sa date d'expiration en culture française dès son chargement : la
            // culture est posée avant que la méthode qui le touche soit compilée.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            // Reads the statics only after the culture line above has run.
            Garder_parametres();
        }

        /// <summary>
        /// NoInlining keeps the reads of Main_form statics in their own method, so they are not
        /// compiled into the constructor, which is compiled before its culture line runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Garder_parametres()
        {
            recup_avant = Main_form.recup;
            lundi_avant = Main_form.lundi;
        }

        /// <summary>
        /// Main_form.recup and Main_form.lundi are static, so a value set by one test would
        /// otherwise carry over to the next. Dispose restores them and the culture after each test.
        /// </summary>
        public void Dispose()
        {
            Main_form.recup = recup_avant;
            Main_form.lundi = lundi_avant;
            Thread.CurrentThread.CurrentCulture = culture_avant;
        }

        /// <summary>Une ligne de la table planning comme Firebird la rend (heures en TimeSpan).</summary>
        private static DataRow Ligne(DateTime dat, TimeSpan hdeb1, TimeSpan hfin1, object hdeb2, object hfin2)
        {
            // Each row gets a new table. Rows.Add returns the row it added, so the row stays
            // attached to a table and its columns can be read by name.
            DataTable dt = new DataTable();
            dt.Columns.Add("dat", typeof(DateTime));
            dt.Columns.Add("hdeb1", typeof(TimeSpan));
            dt.Columns.Add("hfin1", typeof(TimeSpan));
            // The second range is typed TimeSpan, but Ligne takes it as object so a test can pass
            // DBNull.Value for a day with only one range.
            dt.Columns.Add("hdeb2", typeof(TimeSpan));
            dt.Columns.Add("hfin2", typeof(TimeSpan));
            return dt.Rows.Add(dat, hdeb1, hfin1, hdeb2, hfin2);
        }

        /// <summary>
        /// Runs the private calc_h of a throwaway Form_heures_par_employe on one row and returns
        /// its TimeSpan. The form is disposed right after, so each call starts from a new form.
        /// </summary>
        private static TimeSpan Heures(DataRow dr)
        {
            using (Form_heures_par_employe f = new Form_heures_par_employe(new DateTime(2026, 12, 1)))
            {
                // GetMethod finds calc_h by name with non-public instance flags. Any exception it
                // throws reaches the test wrapped in a TargetInvocationException.
                return (TimeSpan)typeof(Form_heures_par_employe).GetMethod("calc_h", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { dr });
            }
        }

        /// <summary>
        /// Start of the overtime week for a month: the form is built for that month,
        /// chercher_dimanche runs, and the private field semaine it fills is read back.
        /// </summary>
        private static DateTime Debut_semaine(DateTime debut_mois)
        {
            using (Form_heures_par_employe f = new Form_heures_par_employe(debut_mois))
            {
                // chercher_dimanche takes no arguments; its result is only visible through the
                // semaine field read next.
                typeof(Form_heures_par_employe).GetMethod("chercher_dimanche", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                return (DateTime)typeof(Form_heures_par_employe).GetField("semaine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            }
        }

        /// <summary>
        /// Thursday 10/12/2026 has two ranges: 8:00 to 12:00 gives 4 h and 14:00 to 18:00 gives 4
        /// h, so calc_h must return their sum, 8 h.
        /// </summary>
        [Fact]
        public void Journee_en_deux_plages_fait_la_somme_des_deux()
        {
            // recup gets a known value. The day is a Thursday, so the Sunday markup plays no part
            // in the result.
            Main_form.recup = "R";
            // Jeudi 10/12/2026, 8h-12h et 14h-18h.
            Assert.Equal(new TimeSpan(8, 0, 0), Heures(Ligne(new DateTime(2026, 12, 10), new TimeSpan(8, 0, 0), new TimeSpan(12, 0, 0), new TimeSpan(14, 0, 0), new TimeSpan(18, 0, 0))));
        }

        /// <summary>
        /// One range from 22:00 to 06:00 ends before it starts. The expected 8 h are 2 h before
        /// midnight plus 6 h after, and the second range is DBNull.
        /// </summary>
        [Fact]
        public void Plage_de_nuit_passe_minuit_sans_seconde_plage()
        {
            Main_form.recup = "R";
            // Both second-range values are DBNull.Value, so calc_h must count the first range
            // alone.
            Assert.Equal(new TimeSpan(8, 0, 0), Heures(Ligne(new DateTime(2026, 12, 10), new TimeSpan(22, 0, 0), new TimeSpan(6, 0, 0), DBNull.Value, DBNull.Value)));
        }

        /// <summary>
        /// Sunday 13/12/2026 from 8:00 to 16:00 is 8 h of work. With recup "R" the result is 12 h,
        /// that is 8 × 1.5; with "N" it stays 8 h.
        /// </summary>
        [Fact]
        public void Dimanche_compte_moitie_en_plus_quand_recup_vaut_R()
        {
            // The same row feeds both calls, so only the static setting differs between them.
            DataRow dimanche = Ligne(new DateTime(2026, 12, 13), new TimeSpan(8, 0, 0), new TimeSpan(16, 0, 0), DBNull.Value, DBNull.Value);
            Main_form.recup = "R";
            Assert.Equal(new TimeSpan(12, 0, 0), Heures(dimanche));
            Main_form.recup = "N";
            Assert.Equal(new TimeSpan(8, 0, 0), Heures(dimanche));
        }

        /// <summary>
        /// The overtime week starts on the first day of the month or before it: on a Sunday when
        /// lundi is "N", on a Monday when it is "O".
        /// </summary>
        [Fact]
        public void Semaine_de_calcul_commence_au_dimanche_ou_au_lundi_avant_le_mois()
        {
            // Le 01/10/2026 est un jeudi, le 01/11/2026 un dimanche.
            Main_form.lundi = "N";
            // Thursday 01/10/2026 goes back four days to Sunday 27/09/2026.
            Assert.Equal(new DateTime(2026, 9, 27), Debut_semaine(new DateTime(2026, 10, 1)));
            // A month that starts on a Sunday begins its own week: 01/11/2026 maps to itself.
            Assert.Equal(new DateTime(2026, 11, 1), Debut_semaine(new DateTime(2026, 11, 1)));
            Main_form.lundi = "O";
            // With the Monday rule, Thursday 01/10 goes back three days to Monday 28/09.
            Assert.Equal(new DateTime(2026, 9, 28), Debut_semaine(new DateTime(2026, 10, 1)));
            // Sunday 01/11 is not a Monday, so the week goes back six days to Monday 26/10/2026.
            Assert.Equal(new DateTime(2026, 10, 26), Debut_semaine(new DateTime(2026, 11, 1)));
        }

        /// <summary>
        /// Paque is static and returns the holiday as a dd/MM/yyyy string, one day after Easter
        /// Sunday.
        /// </summary>
        [Fact]
        public void Lundi_de_Paques_jour_ferie_mobile()
        {
            // Le jour férié est le lundi : Pâques tombe le 05/04/2026 et le 20/04/2025.
            Assert.Equal("06/04/2026", Main_form.Paque(2026));
            // A second year with a different Easter date: 20/04/2025 gives Monday 21/04/2025.
            Assert.Equal("21/04/2025", Main_form.Paque(2025));
        }
    }
}

namespace BraleZo.Tests
{
    /// <summary>
    /// Le planning (020) sur une base Firebird neuve du serveur que firebird/start lance. La date
    /// d'expiration reste en vigueur : la fenêtre principale est construite après ses lignes
    /// (comme son constructeur la construit ensuite), puis ouverte ; les boîtes de message sont
    /// fermées par une minuterie qui en garde le texte.
    /// </summary>
    public class PlanningBaseTests : IClassFixture<BaseComptaPaye>, IDisposable
    {
        /// <summary>
        /// The planning assembly. Class_var is reached through it by name with GetType.
        /// </summary>
        private static readonly Assembly planning = typeof(Main_form).Assembly;
        private readonly CultureInfo culture_avant = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The file name carries a timestamp down to the millisecond, so each test instance gets
        /// its own database. The constructor creates it and Dispose drops it.
        /// </summary>
        private readonly string base_fb = "/var/lib/firebird/3.0/data/planning_test_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".fdb";
        /// <summary>
        /// Text of each message box that Fermer_messages closed, in the order they appeared. Tests
        /// compare the whole list, which also shows that no unexpected box opened.
        /// </summary>
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside the message loop that a modal
        /// box runs. That is how it closes boxes opened by the code under test while that code
        /// waits.
        /// </summary>
        private readonly System.Windows.Forms.Timer fermeture = new System.Windows.Forms.Timer();
        /// <summary>
        /// Last window opened by Ouvrir, kept so a second Ouvrir and Dispose can dispose it.
        /// </summary>
        private Main_form fenetre;
        /// <summary>
        /// SQL Server fixture for the payroll tests; IClassFixture gives every test of this class
        /// the same instance.
        /// </summary>
        private readonly BaseComptaPaye b;

        /// <summary>
        /// Per test, in this order: French culture, the Firebird start script, the database path in
        /// Class_var.fb_connexion, creation of the empty file, then the message-box timer.
        /// </summary>
        public PlanningBaseTests(BaseComptaPaye b)
        {
            this.b = b;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            // WaitForExit blocks until the start script ends, so the script has finished before
            // CreateDatabase connects.
            using (System.Diagnostics.Process demarrage = System.Diagnostics.Process.Start("/bin/bash", "../020_BraleZoPlanningGestatioSql/firebird/start"))
                demarrage.WaitForExit();
            // fb_connexion is a public static field set by reflection. It receives this test's
            // file path before any window opens.
            planning.GetType("BraleZo.PlanningGestatioSql.Class_var").GetField("fb_connexion").SetValue(null, base_fb);
            // Page size 8192, forced writes on, overwrite off. With overwrite off, an existing
            // file of the same name makes creation fail instead of being replaced.
            FbConnection.CreateDatabase(Chaine(), 8192, true, false);
            // The timer looks for open boxes every 100 ms.
            fermeture.Interval = 100;
            fermeture.Tick += Fermer_messages;
            fermeture.Start();
        }

        /// <summary>
        /// Connection string to this test's file. Ouvrir adds Pooling=False to the copy the program
        /// uses, and Valeur_fb and Executer_fb use it as is.
        /// </summary>
        private string Chaine()
        {
            return "User=SYSDBA;Password=<PASSWORD>;Database=" + base_fb + ";DataSource=localhost;Port=3050;Dialect=3;Charset=NONE";
        }

        /// <summary>Répond Oui (ou OK) à chaque boîte de message et en garde le texte.</summary>
        private void Fermer_messages(object sender, EventArgs e)
        {
            // The open forms are copied to a list first. Setting DialogResult closes a modal box,
            // which changes Application.OpenForms while it is being walked.
            foreach (System.Windows.Forms.Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
            {
                // Only visible forms whose type is named MessageBoxForm are handled; every other
                // window is left alone.
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible)
                    continue;
                // The private msgbox_text field holds the message shown, read by reflection before
                // the box closes.
                messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                // The private button layout is turned into text. A layout whose name starts with
                // Yes gets Yes, any other gets OK, so every question is answered yes.
                f.DialogResult = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f).ToString().StartsWith("Yes") ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>Main_form construite après son contrôle de date, puis ouverte (sans login).</summary>
        private Main_form Ouvrir()
        {
            // GetUninitializedObject allocates the window without running Main_form's constructor
            // or its field initializers, which skips its date check and its login.
            Main_form f = (Main_form)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Main_form));
            // The base Form constructor then runs on that same object, so it is a working Form
            // before InitializeComponent builds its controls.
            typeof(System.Windows.Forms.Form).GetConstructor(Type.EmptyTypes).Invoke(f, null);
            typeof(Main_form).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            // Fills the fields the skipped constructor would have set: pc gets "poste", test gets
            // true, and semaine and mois get today's date.
            foreach (string champ in new[] { "pc", "test", "semaine", "mois" })
                typeof(Main_form).GetField(champ, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, champ == "pc" ? (object)"poste" : champ == "test" ? (object)true : DateTime.Today);
            // Only one main window stays alive; a test that opens a second time disposes the
            // first.
            if (fenetre != null)
                fenetre.Dispose();
            // The static connexion used across the program becomes this window's fbConnection1.
            Main_form.connexion = f.fbConnection1;
            // Pooling is off, so closing a connection really closes it and no pooled connection
            // stays on the file Dispose drops.
            Main_form.connexion.ConnectionString = Chaine() + ";Pooling=False";
            // Show raises Load, where the program works on the database. On an empty file this
            // produces the "base créée!" box that the tests expect first.
            f.Show();
            fenetre = f;
            return f;
        }

        /// <summary>
        /// Order matters. The timer stops, the window and its connection go, the pools are cleared,
        /// and only then is the file dropped, because the drop needs no connection left on it.
        /// </summary>
        public void Dispose()
        {
            fermeture.Stop();
            if (fenetre != null)
                fenetre.Dispose();
            FbConnection.ClearAllPools();
            FbConnection.DropDatabase(Chaine());
            Thread.CurrentThread.CurrentCulture = culture_avant;
        }

        /// <summary>
        /// At Load a new database gets its tables and reaches version 109. An employee typed into
        /// Form_nvo_employe is then saved and found in the agents table with his category label.
        /// </summary>
        [Fact]
        public void Base_vide_recoit_ses_tables_et_un_employe_saisi_se_relit()
        {
            Main_form f = Ouvrir();
            // So far exactly one box has appeared: the creation notice.
            Assert.Equal(new[] { "base créée!" }, messages.ToArray());
            // Modif_struct mène la structure à sa dernière étape (109).
            Assert.Equal(109, Convert.ToInt32(Main_form.ds.Tables["parametres"].Rows[0]["version"]));

            // Form_nvo_employe opened in adding mode. Its seven text boxes, textBox0 to textBox6,
            // get the values below in order.
            Form_nvo_employe fiche = new Form_nvo_employe(true, f, 0);
            fiche.Show();
            // Category code C. The agents row later shows the label CAISSIER, so a fresh database
            // already holds that category.
            string[] valeurs = { "12", "MARTIN", "Lea", "C", "01/12/2026", "", "35" };
            // Controls.Find with false searches only the form's direct children, so each text box
            // must sit directly on the form.
            for (int i = 0; i < valeurs.Length; i++)
                fiche.Controls.Find("textBox" + i, false)[0].Text = valeurs[i];
            ((System.Windows.Forms.Button)fiche.Controls.Find("button_ok", false)[0]).PerformClick();

            // Assert.Single fails if employee number 12 is missing or appears more than once.
            // nompre joins name and first name with a space.
            DataRow emp = Assert.Single(Main_form.ds.Tables["agents"].Select("num_emp=12"));
            Assert.Equal("MARTIN Lea", emp["nompre"].ToString());
            Assert.Equal("CAISSIER", emp["nom_cat"].ToString());
            // Saving the employee opened no box after the creation notice.
            Assert.Equal(new[] { "base créée!" }, messages.ToArray());
        }

        /// <summary>
        /// A category is typed into the grid's new row and saved while that row is still pending;
        /// then an employee is added in that category.
        /// </summary>
        [Fact]
        public void Categorie_tapee_dans_la_nouvelle_ligne_puis_employe_enregistres()
        {
            Main_form f = Ouvrir();
            // DIVERS > Catégories : la catégorie est tapée dans la nouvelle ligne, le curseur y reste.
            Form_cat cat = new Form_cat() { MdiParent = f };
            cat.Show();
            System.Windows.Forms.DataGridView grille = (System.Windows.Forms.DataGridView)cat.Controls.Find("dataGridView1", false)[0];
            // Comme la grille pendant la saisie d'une nouvelle ligne : une ligne ajoutée, pas encore validée.
            System.Windows.Forms.BindingManagerBase ligne = cat.BindingContext[grille.DataSource];
            // AddNew leaves the row in edit mode, like a grid row the cursor has not left. The
            // save button must still write it.
            ligne.AddNew();
            ((DataRowView)ligne.Current)["code_cat"] = "V";
            ((DataRowView)ligne.Current)["nom_cat"] = "VENDEUR";
            ((System.Windows.Forms.Button)cat.Controls.Find("button_enreg", false)[0]).PerformClick();
            // After the save the shared connection is back to Closed, so later screens find it in
            // the state they expect.
            Assert.Equal(System.Data.ConnectionState.Closed, Main_form.connexion.State);

            // Employés > Ajouter, dans cette catégorie.
            Form_nvo_employe fiche = new Form_nvo_employe(true, f, 0);
            fiche.Show();
            // Same layout as the first employee, with the new category V.
            string[] champs = { "14", "PETIT", "Marc", "V", "01/12/2026", "", "35" };
            for (int i = 0; i < champs.Length; i++)
                fiche.Controls.Find("textBox" + i, false)[0].Text = champs[i];
            ((System.Windows.Forms.Button)fiche.Controls.Find("button_ok", false)[0]).PerformClick();

            // The joined label shows that V was stored with its name VENDEUR, and the employee
            // that refers to it was saved too.
            Assert.Equal("PETIT Marc|VENDEUR", string.Join("|", Main_form.ds.Tables["agents"].Select("num_emp=14").Select(r => r["nompre"] + "|" + r["nom_cat"])));
            // Neither save opened a box.
            Assert.Equal(new[] { "base créée!" }, messages.ToArray());
        }

        /// <summary>
        /// The whole payroll path: staff come from the payroll base, ranges are typed in the weekly
        /// planning, hours are totalled per employee, and the overtime is exported as a payroll
        /// element.
        /// </summary>
        [Fact]
        public void Plages_saisies_dans_la_semaine_totalisees_puis_exportees_en_elements_de_paye()
        {
            // The fixture connects to its catalog, and Maj brings the payroll schema up to date
            // before the rows are cleared.
            b.Connecter();
            BraleZo.BD.ClassBD bd = b.Bd();
            BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
            // Tables are emptied from child to parent: elements and payrolls first, then jobs,
            // employees and persons.
            b.Executer("delete from elem_paye; delete from paye; delete from emploi; delete from salarie; delete from personne");
            // Two persons, 501 and 502.
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (501,'DURAND','Paul'),(502,'MOREL','Lise')");
            // Employees 21 and 22, linked to these persons and both active.
            b.Executer("insert into salarie (sal_id,sal_pers,sal_date_anciennete,sal_actif) values (21,501,'20240101','O'),(22,502,'20240101','O')");
            // Job 3 belongs to employee 21 and job 4 to employee 22, each at 35 hours a week.
            b.Executer("insert into emploi (emp_id,emp_num_sala,emp_heures_semaine) values (3,21,35),(4,22,35)");
            // Premier démarrage (base vide), puis les paramètres nomment le serveur de paye : au
            // démarrage suivant le personnel vient de la paye.
            Ouvrir();
            // After this first opening the parameters name the payroll server, and the catalog
            // comes from the fixture.
            Executer_fb("update parametres set sql_serveur='127.0.0.1',sql_catalog=@p0,sql_instance='SQLEXPRESS'", b.Catalog);
            // Une plage de 8 heures, comme la fenêtre des plages horaires l'enregistre.
            Executer_fb("insert into plage_horaire (nom_plage,hdeb1,hfin1,hdeb2,hfin2,coul1,coul2,coul3) values ('J8','08:00','12:00','13:00','17:00',0,0,0)");
            // The second opening finds an existing file, so no new creation notice appears.
            // Charger_plages then loads the ranges, including J8: 4 h plus 4 h.
            Main_form f = Ouvrir();
            Form_plages_horaires.Charger_plages();

            // Semaine du dimanche 06/12/2026 : du lundi au vendredi, J8 (40 h) pour DURAND, F (7 h, 35 h) pour MOREL ;
            // la semaine suivante, MOREL seul.
            foreach (DateTime jour in new[] { new DateTime(2026, 12, 7), new DateTime(2026, 12, 14) })
            {
                // One weekly form per Monday, 07/12 and 14/12/2026, as a child of the main window.
                Form_planning_semaine semaine = new Form_planning_semaine(jour) { MdiParent = f };
                semaine.Show();
                System.Windows.Forms.DataGridView grille = (System.Windows.Forms.DataGridView)semaine.Controls.Find("dataGridView1", false)[0];
                foreach (System.Windows.Forms.DataGridViewRow ligne in grille.Rows)
                    for (int j = 2; j <= 6 && (jour.Day == 7 || !ligne.Cells[0].Value.ToString().StartsWith("DURAND")); j++)
                    {
                        // Each cell goes through CurrentCell, BeginEdit, the editing control and
                        // EndEdit, as a user types, so the grid's own validation and saving run.
                        grille.CurrentCell = ligne.Cells[j];
                        grille.BeginEdit(true);
                        // Employee 21 gets a lowercase "j8", which must match the range J8;
                        // everyone else gets F. Columns 2 to 6 are the weekdays, and in the second
                        // week the loop skips employee 21 entirely.
                        grille.EditingControl.Text = ligne.Cells[0].Value.ToString().StartsWith("DURAND") ? "j8" : "F";
                        grille.EndEdit();
                    }
            }
            // Hours per employee for December 2026.
            Form_heures_par_employe heures = new Form_heures_par_employe(new DateTime(2026, 12, 10)) { MdiParent = f };
            heures.Show();
            // Find with true also searches nested containers, because the grid is not a direct
            // child of the form.
            System.Windows.Forms.DataGridView totaux = (System.Windows.Forms.DataGridView)heures.Controls.Find("dataGridView1", true)[0];
            // Employee 21 works 5 × 8 = 40 h, of which 40 − 35 = 5 h are at 25 %. Employee 22
            // works two weeks of 35 h, 70 h with no overtime, so that cell is empty.
            Assert.Equal("DURAND Paul|40H00|5H00;MOREL Lise|70H00|", string.Join(";", totaux.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Select(r => r.Cells["Column_emp"].Value + "|" + r.Cells["Column_nb_h"].Value + "|" + r.Cells["Column_hsup25"].Value)));
            System.Windows.Forms.ToolStrip barre = (System.Windows.Forms.ToolStrip)heures.Controls.Find("toolStrip1", true)[0];
            // The update button writes the elements into payroll. The question about creating a
            // new payroll is answered Yes by the timer.
            barre.Items["toolStripButton_maj"].PerformClick();
            DataTable dt = new DataTable();
            bd = b.Bd();
            bd.Cmd.CommandText = "select ep_sal,ep_emploi,ep_rub,ep_libelle,ep_heures,ep_montant from elem_paye order by ep_sal,ep_rub";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            // Only one element is written: employee 21, job 3, rubric 125, 5 hours, amount 0.
            // Employee 22 produces none.
            DataRow ep = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal("21|3|125|Heures sup 25%|5|0", string.Join("|", ep["ep_sal"], ep["ep_emploi"], ep["ep_rub"], ep["ep_libelle"], Convert.ToDecimal(ep["ep_heures"]).ToString("0.##"), Convert.ToDecimal(ep["ep_montant"]).ToString("0.##")));
            // The payroll created for the export runs from 01/12 to 31/12/2026.
            Assert.Equal(new DateTime(2026, 12, 31), Convert.ToDateTime(b.Valeur("select paye_fin_periode from paye where paye_debut_periode='20261201'")));
            // Messages in order: the creation notice, the payroll question, then a success notice
            // checked only by its start.
            Assert.Equal(new[] { "base créée!", "Voulez vous créer une nouvelle paye ?" }, messages.Take(2).ToArray());
            Assert.StartsWith("Mise à jour des éléments terminée avec succès", messages[2]);
        }

        /// <summary>
        /// Parameters are edited in their grid row, saved, and read back from the database.
        /// </summary>
        [Fact]
        public void Parametres_modifies_dans_leur_ligne_puis_enregistres()
        {
            Main_form f = Ouvrir();
            // DIVERS > Paramètres : la table parametres n'a pas de clé, sa ligne est modifiée dans la grille.
            Form_params param = new Form_params() { MdiParent = f };
            param.Show();
            System.Windows.Forms.DataGridView grille = (System.Windows.Forms.DataGridView)param.Controls.Find("dataGridView1", false)[0];
            // The table has no key, so the current row of the binding is changed in place.
            DataRowView ligne = (DataRowView)param.BindingContext[grille.DataSource].Current;
            ligne["sql_serveur"] = "127.0.0.1";
            ligne["sql_catalog"] = "PAYE";
            ligne["affichage"] = "N";
            ((System.Windows.Forms.Button)param.Controls.Find("button_enreg", false)[0]).PerformClick();

            // Reloads the parameters from the database, so the assertion sees what was stored
            // rather than the edited row in memory.
            Main_form.Chercher_params();
            DataRow lue = Assert.Single(Main_form.ds.Tables["parametres"].Rows.Cast<DataRow>());
            // The three edited values come back, and version stays 109.
            Assert.Equal("127.0.0.1|PAYE|N|109", string.Join("|", lue["sql_serveur"], lue["sql_catalog"], lue["affichage"], lue["version"]));
            Assert.Equal(new[] { "base créée!" }, messages.ToArray());
        }

        /// <summary>
        /// An old database at version 0 is upgraded by Chercher_params.
        /// </summary>
        [Fact]
        public void Base_en_version_0_mise_a_jour_garde_le_parametre_et_la_colonne_cache()
        {
            // Creates a current database, which the two statements below turn back into an old
            // one.
            Ouvrir();
            // Une base d'avant la version 1 : sans laisse_3639 (ni plage_horaire.cache, qu'une base neuve n'a pas).
            Executer_fb("alter table parametres drop laisse_3639");
            Executer_fb("update parametres set version=0");
            // L'étape 2 s'arrête ensuite sur maj_nuit, que cette base a déjà.
            Main_form.Chercher_params();
            // Expected "O|1|0": laisse_3639 is back with O, version is 1, and count(cache) runs,
            // so plage_horaire now has that column. It counts 0 because the table has no rows.
            Assert.Equal("O|1|0", Valeur_fb("select laisse_3639||'|'||version||'|'||(select count(cache) from plage_horaire) from parametres"));
        }

        /// <summary>
        /// Two employees leave on 31/12/2026. Each one's overtime in the week that runs into
        /// January must appear exactly once.
        /// </summary>
        [Fact]
        public void Heures_sup_de_la_derniere_semaine_comptees_une_fois_pour_chaque_employe_sortant()
        {
            Main_form f = Ouvrir();
            // Ranges J16, J17 and J18 run from 8:00 to 16:00, 17:00 or 18:00, that is 8, 9 and 10
            // h.
            foreach (int h in new[] { 16, 17, 18 })
                Executer_fb("insert into plage_horaire (nom_plage,hdeb1,hfin1,coul1,coul2,coul3) values (@p0,'08:00',@p1,0,0,0)", "J" + h, h + ":00");
            // Deux employés à 35 h sortent le 31/12/2026 ; la semaine du 27/12 déborde sur janvier.
            foreach (int num in new[] { 12, 13 })
            {
                // Both employees work 35 h a week and are in category C, from 01/01/2026 to
                // 31/12/2026.
                Executer_fb("insert into employe (prenom,nom,num_emp,categorie,date_entree,date_sortie,nbj_cp_rest,nbh_sup_fait,nbh_sem) values ('X',@p0,@p1,'C',@p2,@p3,0,0,35)", "E" + num, num, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                // 8 h le lundi 21/12, puis 10 h (n° 12) ou 9 h (n° 13) du lundi 28 au jeudi 31/12.
                Executer_fb("insert into planning (employe,dat,hdeb1,hfin1,occupation,cat) values (@p0,@p1,'08:00','16:00','J16','C')", num, new DateTime(2026, 12, 21));
                // Employee 12 works until 18:00 (J18, 10 h), employee 13 until 17:00 (J17, 9 h).
                int fin = num == 12 ? 18 : 17;
                for (int j = 28; j <= 31; j++)
                    Executer_fb("insert into planning (employe,dat,hdeb1,hfin1,occupation,cat) values (@p0,@p1,'08:00',@p2,@p3,'C')", num, new DateTime(2026, 12, j), fin + ":00", "J" + fin);
            }
            // Reloads the staff from Firebird so the two rows inserted directly are known to the
            // program.
            Main_form.Chercher_employe_firebird();
            Form_heures_par_employe heures = new Form_heures_par_employe(new DateTime(2026, 12, 10)) { MdiParent = f };
            heures.Show();
            System.Windows.Forms.DataGridView totaux = (System.Windows.Forms.DataGridView)heures.Controls.Find("dataGridView1", true)[0];
            // Week of 27/12: 4 × 10 = 40 h gives 5 h over 35, and 4 × 9 = 36 h gives 1 h. The 8 h
            // of 21/12 stay under 35 and add nothing, and each name appears once.
            Assert.Equal("E12 X|5H00;E13 X|1H00", string.Join(";", totaux.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Select(r => r.Cells["Column_emp"].Value + "|" + r.Cells["Column_hsup25"].Value)));
        }

        /// <summary>
        /// Reads one value on a new connection of its own, apart from the program's connection, and
        /// closes it after.
        /// </summary>
        private object Valeur_fb(string requete)
        {
            using (FbConnection cn = new FbConnection(Chaine()))
            {
                cn.Open();
                return new FbCommand(requete, cn).ExecuteScalar();
            }
        }

        private void Executer_fb(string requete, params object[] valeurs)
        {
            using (FbConnection cn = new FbConnection(Chaine()))
            {
                cn.Open();
                FbCommand cmd = new FbCommand(requete, cn);
                for (int i = 0; i < valeurs.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valeurs[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// remplace_elements works on a payroll with three elements for employee 21; only the
        /// rubric 100 line of 17.33 h stays.
        /// </summary>
        [Fact]
        public void Remplacement_des_elements_garde_seulement_la_rubrique_100_de_17_33_h()
        {
            b.Connecter();
            BraleZo.BD.ClassBD bd = b.Bd();
            BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
            b.Executer("delete from elem_paye; delete from paye");
            // Payroll 1 for December 2026, not validated.
            b.Executer("insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye,paye_validee) values (1,'20261201','20261231','20261231','N')");
            // Les 17,33 h de la rubrique 100 restent ; une autre rubrique de 17,33 h et la rubrique 100 d'autres heures sont remplacées.
            b.Executer("insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,ep_heures,ep_montant) values (21,3,1,100,'HS',17.33,25),(21,3,1,125,'Heures sup 25%',17.33,0),(21,3,1,100,'HS',5,25)");
            // The static value is saved so the finally block can restore it for the other tests.
            string laisse = Main_form.laisse_3639;
            Main_form.laisse_3639 = "O";
            try
            {
                using (Form_heures_par_employe heures = new Form_heures_par_employe(new DateTime(2026, 12, 10)))
                {
                    bd = b.Bd();
                    // @date is the first day of the payroll period. The test opens the connection
                    // itself before the call and closes it after.
                    bd.AjouterParam("@date", new DateTime(2026, 12, 1));
                    bd.Cmd.Connection.Open();
                    // MakeByRefType selects the overload that takes ClassBD by ref; plain
                    // typeof(ClassBD) would not match it.
                    typeof(Form_heures_par_employe).GetMethod("remplace_elements", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BraleZo.BD.ClassBD).MakeByRefType() }, null).Invoke(heures, new object[] { bd });
                    bd.Cmd.Connection.Close();
                }
            }
            finally
            {
                Main_form.laisse_3639 = laisse;
            }
            DataTable dt = new DataTable();
            bd = b.Bd();
            bd.Cmd.CommandText = "select ep_rub,ep_heures from elem_paye";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            // Invariant culture prints the decimal with a point whatever the current culture is.
            Assert.Equal("100|17.33", string.Join(";", dt.Rows.Cast<DataRow>().Select(r => r["ep_rub"] + "|" + Convert.ToDecimal(r["ep_heures"]).ToString("0.##", CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// insere_elements turns grid totals into elements. A recovered rest that follows a holiday
        /// is written without the holiday's rate, and the lines after it carry no date.
        /// </summary>
        [Fact]
        public void Repos_recupere_apres_un_ferie_sans_son_taux_et_heures_suivantes_sans_dates()
        {
            b.Connecter();
            BraleZo.BD.ClassBD bd = b.Bd();
            BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
            b.Executer("delete from elem_paye");
            string recup = Main_form.recup;
            // recup "R" is the setting under which the expected rubrics are checked; it is
            // restored in finally.
            Main_form.recup = "R";
            try
            {
                using (Form_heures_par_employe heures = new Form_heures_par_employe(new DateTime(2026, 12, 10)))
                {
                    // DURAND : 1 h de férié puis 2 h de repos récupéré ; MOREL : 3 h sup à 25 %.
                    System.Windows.Forms.DataGridView grille = (System.Windows.Forms.DataGridView)heures.Controls.Find("dataGridView1", true)[0];
                    // Each array holds employee, job, then pairs of column name and hours. A null
                    // ends the pairs, so the second row has a single pair.
                    foreach (object[] l in new[] { new object[] { 21, 3, "Column_j_feries", 1m, "Column_repos", 2m }, new object[] { 22, 4, "Column_hsup25", 3m, null, null } })
                    {
                        // Rows.Add returns the index of the new row, which is used to get the row.
                        System.Windows.Forms.DataGridViewRow ligne = grille.Rows[grille.Rows.Add()];
                        ligne.Cells["Column_nuag"].Value = l[0];
                        ligne.Cells["emploi_id"].Value = l[1];
                        for (int i = 2; i < l.Length && l[i] != null; i += 2)
                        {
                            // The cell shows the hours as text such as "1H00", while Tag holds the
                            // decimal value.
                            ligne.Cells[(string)l[i]].Value = l[i + 1] + "H00";
                            ligne.Cells[(string)l[i]].Tag = l[i + 1];
                        }
                    }
                    bd = b.Bd();
                    bd.Cmd.Connection.Open();
                    // Same by-ref overload lookup as for remplace_elements.
                    typeof(Form_heures_par_employe).GetMethod("insere_elements", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BraleZo.BD.ClassBD).MakeByRefType() }, null).Invoke(heures, new object[] { bd });
                    bd.Cmd.Connection.Close();
                }
            }
            finally
            {
                Main_form.recup = recup;
            }
            DataTable dt = new DataTable();
            bd = b.Bd();
            bd.Cmd.CommandText = "select ep_sal,ep_rub,ep_montant,ep_dat1 from elem_paye order by ep_sal,ep_rub";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            // Expected: employee 21 rubric 116 with amount 100 and no date, employee 21 rubric 304
            // with amount 0 and date 01/12/2026, employee 22 rubric 125 with amount 0 and no date.
            // Dates print in the fr-FR short format.
            Assert.Equal("21|116|100|;21|304|0|01/12/2026;22|125|0|", string.Join(";", dt.Rows.Cast<DataRow>().Select(r => r["ep_sal"] + "|" + r["ep_rub"] + "|" + Convert.ToDecimal(r["ep_montant"]).ToString("0.##") + "|" + (r["ep_dat1"] is DBNull ? "" : Convert.ToDateTime(r["ep_dat1"]).ToShortDateString()))));
        }

    }
}

namespace BraleZo.Tests
{
    /// <summary>
    /// Location (001) : nombre de jours facturés d'une location (Class_var.calcul_duree), qui
    /// multiplie le prix au jour.
    /// </summary>
    public class AutogestTests
    {
        /// <summary>
        /// Calls the public static calcul_duree of the rental Class_var by reflection, reaching the
        /// type through the assembly of Categorie.
        /// </summary>
        private static int Duree(DateTime debut, DateTime fin)
        {
            Type t = typeof(BraleZo.Autogest.Categorie).Assembly.GetType("BraleZo.Autogest.Class_var");
            return (int)t.GetMethod("calcul_duree", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { debut, fin });
        }

        /// <summary>
        /// From 9:00 on 01/12: 2 days 3 h bill 3 days, 2 days 1 h bill 2, and 2 days 1 h 59 min
        /// bill 2. A day begun by under two hours is not billed.
        /// </summary>
        [Fact]
        public void Jour_entame_de_plus_de_deux_heures_est_facture()
        {
            DateTime debut = new DateTime(2026, 12, 1, 9, 0, 0);
            Assert.Equal(3, Duree(debut, debut.AddDays(2).AddHours(3)));
            Assert.Equal(2, Duree(debut, debut.AddDays(2).AddHours(1)));
            Assert.Equal(2, Duree(debut, debut.AddDays(2).AddHours(2).AddMinutes(-1)));
        }

        /// <summary>
        /// A 30-minute rental and a zero-length one both bill one day.
        /// </summary>
        [Fact]
        public void Location_facturee_un_jour_au_moins()
        {
            DateTime debut = new DateTime(2026, 12, 1, 9, 0, 0);
            Assert.Equal(1, Duree(debut, debut.AddMinutes(30)));
            Assert.Equal(1, Duree(debut, debut));
        }
    }
}

namespace BraleZo.Tests
{
    /// <summary>
    /// Location (001) sur une base que Form_maj.Maj a créée : ce que le code de la location écrit
    /// dans ses tables et relit (catégories et tranches de prix, prix des dommages).
    /// </summary>
    public class AutogestBaseTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;
        /// <summary>
        /// The rental assembly, through which Class_var and other types are found by name.
        /// </summary>
        private static readonly System.Reflection.Assembly autogest = typeof(BraleZo.Autogest.Categorie).Assembly;

        /// <summary>
        /// Runs before each test. Class_var is pointed at the fixture's catalog through its static
        /// setters, then Maj brings that catalog's schema up to date.
        /// </summary>
        public AutogestBaseTests(BaseComptaPaye b)
        {
            this.b = b;
            // Comme le démarrage d'Autogest : sa base devient celle de tous les modules.
            Type var = autogest.GetType("BraleZo.Autogest.Class_var");
            var.GetMethod("Set_type").Invoke(null, new object[] { "sql" });
            var.GetMethod("Set_serveur").Invoke(null, new object[] { "127.0.0.1" });
            var.GetMethod("Set_instance").Invoke(null, new object[] { "SQLEXPRESS" });
            var.GetMethod("Set_catalog").Invoke(null, new object[] { b.Catalog });
            BraleZo.BD.ClassBD bd = b.Bd();
            BraleZo.ComptaPaye.DIVERS.Form_maj.Maj(ref bd);
        }

        /// <summary>
        /// A category and its price bands are saved, read back, then used by a reservation to pick
        /// the band for its length.
        /// </summary>
        [Fact]
        public void Categorie_et_ses_tranches_enregistrees_puis_relues_par_la_reservation()
        {
            // Prices are deleted before their category.
            b.Executer("delete from prix_cat where pc_cat='A'");
            b.Executer("delete from categorie_loc where catloc_cat='A'");
            // Comme Form_categorie.enregistrer : la catégorie A et deux tranches, 1 à 3 jours à 50,50, 4 à 10 jours à 40.
            Type tcat = autogest.GetType("BraleZo.Autogest.Class_categorie");
            // Stands in for what Form_categorie fills: id, label, deductible, buy-back, the
            // deleted flag and the price table.
            object cat = Activator.CreateInstance(tcat);
            tcat.GetField("id").SetValue(cat, "A");
            tcat.GetField("descr").SetValue(cat, "CITADINE");
            tcat.GetField("franchise").SetValue(cat, 800.5m);
            tcat.GetField("rachat").SetValue(cat, 12m);
            tcat.GetField("supprimee").SetValue(cat, "N");
            System.Data.DataTable prix = new System.Data.DataTable();
            // Column types short, short and decimal, for the first day, last day and daily price
            // of each band.
            prix.Columns.Add("pc_deb", typeof(short));
            prix.Columns.Add("pc_fin", typeof(short));
            prix.Columns.Add("pc_prix", typeof(decimal));
            prix.Rows.Add((short)1, (short)3, 50.5m);
            prix.Rows.Add((short)4, (short)10, 40m);
            tcat.GetField("dt_prix").SetValue(cat, prix);
            // creer_cat returns true when it has saved.
            Assert.True((bool)tcat.GetMethod("creer_cat").Invoke(cat, null));

            // Relue par la catégorie (Charger_prix), dans l'ordre des débuts.
            object relue = Activator.CreateInstance(tcat);
            tcat.GetField("id").SetValue(relue, "A");
            tcat.GetMethod("Charger_prix").Invoke(relue, null);
            System.Data.DataTable lues = (System.Data.DataTable)tcat.GetField("dt_prix").GetValue(relue);
            Assert.Equal(2, lues.Rows.Count);
            // Bands come back in order of their first day, so the second row is the 4-to-10-day
            // band.
            Assert.Equal(4, Convert.ToInt32(lues.Rows[1]["pc_deb"]));
            Assert.Equal(10, Convert.ToInt32(lues.Rows[1]["pc_fin"]));

            // La réservation de 5 jours liste la catégorie au prix de sa tranche 4-10 jours.
            using (BraleZo.Autogest.Form_reserv reserv = new BraleZo.Autogest.Form_reserv())
            {
                // From 01/12 9:00 to 06/12 9:00, with the duration editor also set to 5 days.
                typeof(BraleZo.Autogest.Form_reserv).GetField("debloc", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(reserv, new DateTime(2026, 12, 1, 9, 0, 0));
                typeof(BraleZo.Autogest.Form_reserv).GetField("finloc", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(reserv, new DateTime(2026, 12, 6, 9, 0, 0));
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)typeof(BraleZo.Autogest.Form_reserv)
                    .GetField("duree_ultraNumericEditor1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reserv)).Value = 5;
                reserv.Remplir_cat();
                Assert.Equal('A', reserv.catloc_array[0].Catv());
                // 5 days fall in the 4-to-10-day band: price 40, not 50.50. The buy-back of 12
                // comes from the category.
                Assert.Equal(40m, reserv.catloc_array[0].Price());
                Assert.Equal(12m, reserv.catloc_array[0].Rachatv());
            }
        }

        [Fact]
        public void Vehicule_rendu_indisponible_au_retour_avec_dommages()
        {
            // Un contrat parti (n° 8801, 12000 km au départ) dont le retour porte 80,50 de dommages.
            b.Executer("delete from reservation_loc where rl_contrat=8801; delete from vehicule_loc where vl_num_vehic=881; delete from categorie_loc where catloc_cat='D'");
            b.Executer("delete from client_credit where cc_id=8810; delete from personne where pers_id=8810");
            b.Executer("insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('D','UTILITAIRE',800,12,0,0,'N')");
            b.Executer("insert into vehicule_loc (vl_num_vehic,vl_immat,vl_marque,vl_model,vl_cat,vl_km,vl_dispo,vl_inactif) values (881,'AA-881-AA','RENAULT','MASTER','D',12000,'O','N')");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom,pers_cpost) values (8810,'LEROY','Anne',97400); insert into client_credit (cc_pers,cc_id) values (8810,8810)");
            // An open contract 8801: departure at 12000 km, 80.50 of damages, 5 days.
            b.Executer("insert into reservation_loc (rl_client,rl_cpostloc,rl_cat,rl_debut_loc,rl_fin_loc,rl_nb_jour,rl_vehicule,rl_longue_duree,rl_contrat,rl_date_contrat,rl_cond_1,"
                + "rl_accompte,rl_caution,rl_mt_loc,rl_tva,rl_mt_livraison,rl_mt_ass2,rl_mt_lav,rl_mt_carb,rl_mt_franchise,rl_mt_retard,rl_kmsup,rl_mt_dommages,rl_kmdep,rl_kmret,rl_remise,rl_clos) "
                + "values (8810,97400,'D','20261201 09:00','20261206 09:00',5,881,'N',8801,'20261201 09:00',8810,0,0,200,33.33,0,0,0,0,0,0,0,80.5,12000,0,0,'N')");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            // Oui à « Le véhicule a subi des dommages ! Voulez vous le rendre indisponible ? ».
            System.Windows.Forms.Timer oui = new System.Windows.Forms.Timer { Interval = 200 };
            oui.Tick += delegate
            {
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (m.Modal && m.GetType().Name == "MessageBoxForm")
                        m.DialogResult = m.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m).ToString().StartsWith("Yes") ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
            };
            oui.Start();
            // Form_retour loaded on contract 8801.
            BraleZo.Autogest.Form_retour retour = new BraleZo.Autogest.Form_retour(8801);
            try
            {
                retour.Show();
                // Return mileage 12480 typed into the form.
                retour.Controls.Find("km_ret_ultraMaskedEdit", true)[0].Text = "12480";
                // Suivant is invoked through reflection with no arguments.
                typeof(BraleZo.Autogest.Form_retour).GetMethod("Suivant", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(retour, null);
            }
            finally
            {
                oui.Dispose();
                // Any Form_retour_prix still open is disposed, so no window stays open for the
                // next test.
                foreach (System.Windows.Forms.Form f in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (f is BraleZo.Autogest.Form_retour_prix) f.Dispose();
                retour.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
            }
            // The vehicle is now unavailable (N) and its mileage is the return figure, 12480.
            Assert.Equal("N|12480", b.Valeur("select vl_dispo + '|' + cast(vl_km as nvarchar(10)) from vehicule_loc where vl_num_vehic=881"));
        }

        [Fact]
        public void Prix_des_dommages_avec_centimes_relus()
        {
            // Comme Form_dommages : la ligne cd_id=1, chaque montant en nombre décimal.
            string[] colonnes = { "cd_aile_leger", "cd_aile_profond", "cd_aile_enfoncement", "cd_porte_leger", "cd_porte_profond", "cd_porte_enfoncement",
                "cd_capot_leger", "cd_capot_profond", "cd_capot_enfoncement", "cd_hayon_leger", "cd_hayon_profond", "cd_hayon_enfoncement",
                "cd_pare_choc_leger", "cd_pare_choc_profond", "cd_pare_choc_enfoncement", "cd_toit_leger", "cd_toit_profond", "cd_toit_enfoncement",
                "cd_tache_siege", "cd_brulure_siege", "cd_nettoyage", "cd_franchise_decl_sinistre", "cd_cle", "cd_clignotant", "cd_antenne",
                "cd_kit_secu", "cd_carbu_graduation", "cd_allume_cigare" };
            // Both amounts have cents and go in as decimal parameters.
            BraleZo.BD.ClassBD bd = b.Bd();
            bd.AjouterParam("@montant", 80.5m);
            bd.AjouterParam("@cle", 120.25m);
            // One parameter per column: @cle for cd_cle and @montant for the 27 others.
            bd.Cmd.CommandText = "delete from cout_dommage where cd_id=1; insert into cout_dommage (cd_id," + string.Join(",", colonnes) + ") values (1,"
                + string.Join(",", System.Linq.Enumerable.Select(colonnes, c => c == "cd_cle" ? "@cle" : "@montant")) + ")";
            bd.Cmd.Connection.Open();
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.Connection.Close();

            // Le programme tourne dans la culture française (virgule décimale).
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // lire_dom fills the static fields of cout_dommage from row 1.
                BraleZo.Autogest.cout_dommage.lire_dom();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
            // Checks the first column, the last one and the key price, all with cents intact under
            // fr-FR.
            Assert.Equal(80.5m, BraleZo.Autogest.cout_dommage.aile_l);
            Assert.Equal(80.5m, BraleZo.Autogest.cout_dommage.allume_cigare);
            Assert.Equal(120.25m, BraleZo.Autogest.cout_dommage.prix_cle);
        }

        /// <summary>
        /// Reads a private instance field by name.
        /// </summary>
        private static object Champ(object o, string nom)
        {
            return o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Sets a private instance field by name.
        /// </summary>
        private static void Poser(object o, string nom, object valeur)
        {
            o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, valeur);
        }

        /// <summary>
        /// Invokes a private instance method that takes no parameters; Type.EmptyTypes picks that
        /// overload.
        /// </summary>
        private static void Appeler(object o, string nom)
        {
            o.GetType().GetMethod(nom, BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(o, null);
        }

        /// <summary>
        /// Nine contract amount columns; the inserts below give their values in this order.
        /// </summary>
        private const string Montants_contrat = "rl_mt_loc,rl_mt_livraison,rl_mt_ass2,rl_mt_lav,rl_mt_carb,rl_mt_franchise,rl_mt_retard,rl_mt_dommages,rl_kmsup";

        /// <summary>
        /// Two identical payments stay two lines on the account. Loading a client with no entries
        /// then empties the grid.
        /// </summary>
        [Fact]
        public void Compte_client_garde_deux_reglements_identiques_et_se_vide_pour_un_client_sans_ecriture()
        {
            // Un contrat de 250 et deux règlements de 100 en espèces le même jour sur ce contrat.
            b.Executer("delete from reglement where regl_cli=8820; delete from reservation_loc where rl_client=8820; delete from client_credit where cc_id in (8820,8821); delete from personne where pers_id in (8820,8821)");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (8820,'MARTIN','Paul'); insert into client_credit (cc_pers,cc_id) values (8820,8820)");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (8821,'NOEL','Lise'); insert into client_credit (cc_pers,cc_id) values (8821,8821)");
            b.Executer("insert into reservation_loc (rl_client,rl_cat,rl_debut_loc,rl_fin_loc,rl_contrat,rl_date_contrat,rl_clos," + Montants_contrat + ") "
                + "values (8820,'A','20261202 09:00','20261204 09:00',8820,'20261202 09:00','N',250,0,0,0,0,0,0,0,0)");
            // Both payments match in client, mode, date, invoice, amount and order.
            b.Executer("insert into reglement (regl_cli,regl_mode,regl_date,regl_fac,regl_montant,regl_ordre) values (8820,1,'20261203',8820,100,1); "
                + "insert into reglement (regl_cli,regl_mode,regl_date,regl_fac,regl_montant,regl_ordre) values (8820,1,'20261203',8820,100,1)");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (BraleZo.Autogest.CLIENTS.FormCompteClient compte = new BraleZo.Autogest.CLIENTS.FormCompteClient("MARTIN Paul", 8820))
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(compte, "deb_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 12, 1);
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(compte, "fin_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 12, 31);
                    Appeler(compte, "Charger");
                    Infragistics.Win.UltraWinGrid.UltraGrid grille = (Infragistics.Win.UltraWinGrid.UltraGrid)Champ(compte, "ultraGrid2");
                    // Three lines: the contract and both payments, none merged into another.
                    Assert.Equal(3, grille.Rows.Count);
                    // Credit is 2 × 100 = 200, and the balance is 250 − 200 = 50 debit. The
                    // expected text is formatted in the current fr-FR culture.
                    Assert.Equal(200m.ToString("0.00"), ((Infragistics.Win.Misc.UltraLabel)Champ(compte, "per_cred_ultraLabel")).Text);
                    Assert.Equal(50m.ToString("0.00") + " Db", ((Infragistics.Win.Misc.UltraLabel)Champ(compte, "per_solde_ultraLabel")).Text);

                    // Puis un client sans aucune écriture : la grille ne garde rien du précédent.
                    Poser(compte, "num_cli", 8821);
                    Appeler(compte, "Charger");
                    // No line from the previous client remains.
                    Assert.Equal(0, grille.Rows.Count);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        /// <summary>
        /// A vehicle rented under contract for the period is not offered. One only requested is
        /// offered marked (R), and a free one is offered plain.
        /// </summary>
        [Fact]
        public void Vehicule_reserve_sur_la_meme_periode_pas_propose_libre()
        {
            // Catégorie F, trois véhicules : 883 loué sous contrat du 10 au 15/12, 885 demandé (sans
            // contrat ni arrhes) sur la même période, 884 libre.
            b.Executer("delete from reservation_loc where rl_vehicule in (883,884,885); delete from vehicule_loc where vl_num_vehic in (883,884,885); delete from prix_cat where pc_cat='F'; delete from categorie_loc where catloc_cat='F'");
            b.Executer("insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('F','BERLINE',800,12,0,0,'N'); "
                + "insert into prix_cat (pc_cat,pc_deb,pc_fin,pc_prix) values ('F',1,30,45)");
            foreach (int v in new[] { 883, 884, 885 })
                b.Executer("insert into vehicule_loc (vl_num_vehic,vl_immat,vl_marque,vl_model,vl_cat,vl_km,vl_dispo,vl_inactif) values (" + v + ",'AA-" + v + "-AA','PEUGEOT','508','F',1000,'O','N')");
            // Vehicle 883 has contract 8830. The reservation on 885 has no contract number.
            b.Executer("insert into reservation_loc (rl_client,rl_cat,rl_debut_loc,rl_fin_loc,rl_vehicule,rl_contrat,rl_accompte,rl_clos) values (8810,'F','20261210 09:00','20261215 09:00',883,8830,0,'N'); "
                + "insert into reservation_loc (rl_client,rl_cat,rl_debut_loc,rl_fin_loc,rl_vehicule,rl_accompte,rl_clos) values (8810,'F','20261210 09:00','20261215 09:00',885,0,'N')");

            using (BraleZo.Autogest.Form_reserv reserv = new BraleZo.Autogest.Form_reserv())
            {
                // The requested period matches both reservations exactly.
                Poser(reserv, "debloc", new DateTime(2026, 12, 10, 9, 0, 0));
                Poser(reserv, "finloc", new DateTime(2026, 12, 15, 9, 0, 0));
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)Champ(reserv, "duree_ultraNumericEditor1")).Value = 5;
                reserv.Remplir_cat();
                Infragistics.Win.UltraWinEditors.UltraComboEditor categories = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Champ(reserv, "categorie_ultraComboEditor1");
                // Selects category F at its index in catloc_array.
                categories.SelectedIndex = Array.FindIndex(reserv.catloc_array, c => c != null && c.Catv() == 'F');
                Poser(reserv, "init", false);
                Appeler(reserv, "Remplir_immat");
                // Après la ligne vide du début.
                string[] vehicules = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(System.Linq.Enumerable.Select(
                    System.Linq.Enumerable.Cast<Infragistics.Win.ValueListItem>(((Infragistics.Win.UltraWinEditors.UltraComboEditor)Champ(reserv, "immat_ultraComboEditor1")).Items), i => i.DisplayText), 1));
                // Vehicle 883 is missing from the list. 884 appears plain and 885 appears with
                // "(R)".
                Assert.Equal(new[] { "AA-884-AA : PEUGEOT 508", "AA-885-AA (R)  : PEUGEOT 508" }, vehicules);
            }
        }

        /// <summary>
        /// Saving a reservation for an unknown client creates the client and stores the
        /// reservation.
        /// </summary>
        [Fact]
        public void Reservation_d_un_nouveau_client_cree_le_client_et_la_reservation()
        {
            // Catégorie K à 45 par jour, aucun client LEBLANC : l'utilisateur a répondu Oui à
            // « Voulez vous créer un nouveau client ? » (proposer_creation).
            b.Executer("delete from reservation_loc where rl_cat='K'; delete from prix_cat where pc_cat='K'; delete from categorie_loc where catloc_cat='K'");
            // Category K with one band, 1 to 30 days at 45.
            b.Executer("insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('K','COUPE',800,12,0,0,'N'); "
                + "insert into prix_cat (pc_cat,pc_deb,pc_fin,pc_prix) values ('K',1,30,45)");
            // Removes any earlier client of that name, with its credit row first.
            b.Executer("delete from client_credit where cc_pers in (select pers_id from personne where pers_nom='LEBLANC'); delete from personne where pers_nom='LEBLANC'");
            // Un message qui refuserait l'enregistrement est fermé (OK).
            System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 200 };
            ok.Tick += delegate
            {
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (m.Modal && m.GetType().Name == "MessageBoxForm")
                        m.DialogResult = System.Windows.Forms.DialogResult.OK;
            };
            ok.Start();
            // The using disposes the timer once the form is done.
            using (ok)
            using (BraleZo.Autogest.Form_reserv reserv = new BraleZo.Autogest.Form_reserv())
            {
                Poser(reserv, "debloc", new DateTime(2026, 12, 20, 9, 0, 0));
                Poser(reserv, "finloc", new DateTime(2026, 12, 25, 9, 0, 0));
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)Champ(reserv, "duree_ultraNumericEditor1")).Value = 5;
                reserv.Remplir_cat();
                Poser(reserv, "init", false);
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Champ(reserv, "categorie_ultraComboEditor1")).SelectedIndex = Array.FindIndex(reserv.catloc_array, c => c != null && c.Catv() == 'K');
                ((Infragistics.Win.UltraWinEditors.UltraTextEditor)Champ(reserv, "nom_ultraTextEditor1")).Text = "LEBLANC";
                ((Infragistics.Win.UltraWinEditors.UltraTextEditor)Champ(reserv, "prenom_ultraTextEditor2")).Text = "Eva";
                // nvo_cli set to true stands for the Yes answer to the creation question.
                Poser(reserv, "nvo_cli", true);
                // Enregistrer_reserv returns an int, which must be positive.
                int num = (int)typeof(BraleZo.Autogest.Form_reserv).GetMethod("Enregistrer_reserv", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(reserv, null);
                Assert.True(num > 0);
            }
            // 5 days × 45 = 225, and the stored client name is the one typed.
            Assert.Equal("LEBLANC|225", b.Valeur("select pers_nom + '|' + cast(cast(rl_mt_loc as int) as nvarchar(10)) from reservation_loc join client_credit on cc_id=rl_client join personne on pers_id=cc_pers where rl_cat='K'"));
        }

        /// <summary>
        /// The accounting export takes a rental by its closing date and includes its option.
        /// </summary>
        [Fact]
        public void Export_compta_porte_les_options_d_une_location_cloturee_dans_la_periode()
        {
            // Location finie le 27/02/2026, clôturée le 05/03/2026, avec une option GPS de 24 :
            // l'export de mars la prend par sa date de clôture, avec son option.
            b.Executer("delete from reservation_option_divers where rod_libelle='GPS 8840'; delete from reservation_loc where rl_client=8840; delete from cout_option_divers where cod_id=8840; delete from postes_loc");
            b.Executer("delete from client_credit where cc_id=8840; delete from personne where pers_id=8840; insert into personne (pers_id,pers_nom,pers_prenom) values (8840,'ROBERT','Luc'); insert into client_credit (cc_pers,cc_id) values (8840,8840)");
            b.Executer("insert into postes_loc (pl_loc,pl_liv,pl_ass2,pl_lav,pl_carb,pl_retard,pl_dommages,pl_franchise,pl_kmsup) values (70600000,70610000,70620000,70630000,70640000,70650000,70660000,70670000,70680000); "
                + "insert into cout_option_divers (cod_id,cod_poste_compta) values (8840,'70690000')");
            b.Executer("insert into reservation_loc (rl_client,rl_cat,rl_debut_loc,rl_fin_loc,rl_date_cloture,rl_contrat,rl_clos," + Montants_contrat + ") "
                + "values (8840,'A','20260223 09:00','20260227 09:00','20260305 10:00',8840,'O',120,0,0,0,0,0,0,0,0)");
            // The reservation number is not set in the insert above, so the option reads it back
            // with a select.
            b.Executer("insert into reservation_option_divers (rod_reservation,rod_id,rod_libelle,rod_ttc,rod_tva) select rl_num_reserv,8840,'GPS 8840',24,0 from reservation_loc where rl_client=8840");
            using (BraleZo.Autogest.FormExportComptaExcel export = new BraleZo.Autogest.FormExportComptaExcel())
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(export, "deb_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 3, 1);
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Champ(export, "fin_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 3, 31);
                // Charger fills ultraDataSource1 for the chosen dates.
                Appeler(export, "Charger");
                Infragistics.Win.UltraWinDataSource.UltraDataSource lignes = (Infragistics.Win.UltraWinDataSource.UltraDataSource)Champ(export, "ultraDataSource1");
                // One line must hold the client name followed by the option label, credit 24, and
                // account 70690000 from cod_poste_compta.
                Assert.Contains(System.Linq.Enumerable.Cast<Infragistics.Win.UltraWinDataSource.UltraDataRow>(lignes.Rows),
                    l => l["LIBELLE"].ToString() == "ROBERT Luc GPS 8840" && Convert.ToDecimal(l["CREDIT"]) == 24m && Convert.ToInt32(l["COMPTE"]) == 70690000);
            }
        }

        /// <summary>
        /// Cancelling the damages window leaves the damages already stored on the contract
        /// untouched.
        /// </summary>
        [Fact]
        public void Retour_garde_les_dommages_saisis_quand_on_annule_leur_fenetre()
        {
            // Un contrat parti dont le retour porte déjà 80,50 de dommages.
            b.Executer("delete from reservation_loc where rl_contrat=8851; delete from vehicule_loc where vl_num_vehic=887; delete from categorie_loc where catloc_cat='G'");
            b.Executer("delete from client_credit where cc_id=8850; delete from personne where pers_id=8850");
            b.Executer("insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('G','MONOSPACE',800,12,0,0,'N')");
            b.Executer("insert into vehicule_loc (vl_num_vehic,vl_immat,vl_marque,vl_model,vl_cat,vl_km,vl_dispo,vl_inactif) values (887,'AA-887-AA','PEUGEOT','508','G',12000,'O','N')");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom,pers_cpost) values (8850,'GARCIA','Ana',97400); insert into client_credit (cc_pers,cc_id) values (8850,8850)");
            // The values follow Montants_contrat: rental 200 and damages 80.5, the rest zero.
            b.Executer("insert into reservation_loc (rl_client,rl_cpostloc,rl_cat,rl_debut_loc,rl_fin_loc,rl_nb_jour,rl_vehicule,rl_longue_duree,rl_contrat,rl_date_contrat,rl_cond_1,rl_kmdep,rl_kmret,rl_remise,rl_clos,rl_accompte,rl_caution,rl_tva," + Montants_contrat + ") "
                + "values (8850,97400,'G','20261201 09:00','20261206 09:00',5,887,'N',8851,'20261201 09:00',8850,12000,0,0,'N',0,0,33.33,200,0,0,0,0,0,0,80.5,0)");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            // La fenêtre des dommages est fermée sans valider.
            System.Windows.Forms.Timer annuler = new System.Windows.Forms.Timer { Interval = 200 };
            annuler.Tick += delegate
            {
                foreach (System.Windows.Forms.Form f in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (f is BraleZo.Autogest.Form_fac_dommages && f.Visible)
                        f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            };
            BraleZo.Autogest.Form_retour retour = new BraleZo.Autogest.Form_retour(8851);
            try
            {
                retour.Show();
                // Started just before the click, so it only acts on windows the click opens.
                annuler.Start();
                // The click handler is invoked directly with a null sender.
                typeof(BraleZo.Autogest.Form_retour).GetMethod("dommages_ultraButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(retour, new object[] { null, EventArgs.Empty });
                // The field still reads 80,50, parsed in fr-FR.
                Assert.Equal(80.5m, Convert.ToDecimal(retour.Controls.Find("dommages_ultraMaskedEdit", true)[0].Text));
            }
            finally
            {
                annuler.Dispose();
                retour.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Fiche_vehicule_chargee_garde_son_entretien_apres_la_date_d_immatriculation()
        {
            // Category H must exist for the vehicle shown.
            b.Executer("delete from categorie_loc where catloc_cat='H'; insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('H','CABRIOLET',800,12,0,0,'N')");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            BraleZo.Autogest.Form_vehicule fiche = new BraleZo.Autogest.Form_vehicule();
            try
            {
                fiche.Show();
                // Un véhicule enregistré, relu comme Form_vehicules_grid le rend : vidange à 15000,
                // contrôle technique au 01/06/2027.
                Poser(fiche, "veh", new BraleZo.Autogest.Class_vehicule(886, "AA-886-AA", "FIAT", "500C", "H", "N", new DateTime(2024, 3, 1), 21000, "N", "O",
                    new DateTime(2027, 6, 1), 15000, 70000, 40000, 45000, 35000, 35000, new DateTime(2026, 3, 1), new DateTime(2025, 3, 1), 8000, 0, false));
                // Charger_infos fills the form's fields from veh.
                Appeler(fiche, "Charger_infos");
                // L'utilisateur passe par la date d'immatriculation sans la changer.
                typeof(BraleZo.Autogest.Form_vehicule).GetMethod("date_immat_ultraMaskedEdit_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fiche, new object[] { null, EventArgs.Empty });
                // After the Leave handler the service mileage is still 15000 and the inspection
                // date is still 01/06/2027.
                Assert.Equal("15000", ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Champ(fiche, "vidange_ultraMaskedEdit")).Text.Trim());
                Assert.Equal(new DateTime(2027, 6, 1), Convert.ToDateTime(((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Champ(fiche, "controle_tech_ultraMaskedEdit")).Text));
            }
            finally
            {
                fiche.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Categorie_sans_montants_facultatifs_supprimee()
        {
            // Une catégorie enregistrée sans minimum de franchise, prix mensuel ni durée minimale.
            b.Executer("delete from prix_cat where pc_cat='J'; delete from categorie_loc where catloc_cat='J'; insert into categorie_loc (catloc_cat,catloc_descr,catloc_franchise,catloc_rachat,catloc_km_lim,catloc_kmsup,catloc_supprimee) values ('J','PICK-UP',800,12,0,0,'N')");
            // Oui à « Êtes vous sûr(e) de vouloir supprimer cette catégorie ? ».
            System.Windows.Forms.Timer oui = new System.Windows.Forms.Timer { Interval = 200 };
            // Answers Yes to the delete confirmation.
            oui.Tick += delegate
            {
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (m.Modal && m.GetType().Name == "MessageBoxForm")
                        m.DialogResult = System.Windows.Forms.DialogResult.Yes;
            };
            BraleZo.Autogest.Form_categorie categories = new BraleZo.Autogest.Form_categorie();
            try
            {
                categories.Show();
                Infragistics.Win.UltraWinGrid.UltraGrid grille = (Infragistics.Win.UltraWinGrid.UltraGrid)Champ(categories, "catloc_ultraGrid");
                // The row for category J becomes the active row that the delete acts on.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grille.Rows)
                    if (r.Cells["catloc_cat"].Value.ToString() == "J")
                        grille.ActiveRow = r;
                // The timer starts only once the grid is ready, just before the click.
                oui.Start();
                typeof(BraleZo.Autogest.Form_categorie).GetMethod("suppr_toolStripButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(categories, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                oui.Dispose();
                categories.Dispose();
            }
            // The category row is still there, with its deleted flag now O.
            Assert.Equal("O", b.Valeur("select catloc_supprimee from categorie_loc where catloc_cat='J'"));
        }
    }
}

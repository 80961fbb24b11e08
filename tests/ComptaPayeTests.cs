/*
 * Integration tests for the accounting and payroll program, run against a real SQL Server database
 * and real Windows Forms windows. BaseComptaPaye is an xUnit class fixture that names a catalog,
 * points the static connection settings in Class_var at it and offers one-shot SQL helpers
 * (Valeur, Executer). Each test class reconnects and upgrades the schema in its constructor. Each
 * test then deletes and inserts the rows it needs and opens a window, reaching its private
 * controls and handlers through Prive and Appeler. Repondre answers the modal dialogs those calls
 * open, and the tests assert on grid, label and database contents. Because the code under test
 * keeps its settings in static fields, tests restore culture, connection and rows in finally
 * blocks.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA.banque;
using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using Class_user = BraleZo.Utilisateur.Class_user;
using Class_var = BraleZo.ComptaPaye.Class_var;
using Xunit;

// Le code essayé garde son état dans des champs statiques (Class_var, Class_user...) que
// d'autres classes de tests règlent autrement : les tests ne tournent pas en parallèle.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraleZo.Tests
{
    /// <summary>
    /// Base de test neuve sur le stand-in SQL Server et l'écran virtuel que ./test démarre :
    /// Class_var crée un formulaire à son chargement.
    /// </summary>
    public class BaseComptaPaye
    {
        /// <summary>
        /// The timestamp goes down to the millisecond, so each fixture instance gets its own
        /// catalog. The two test classes each take their own fixture and therefore work on separate
        /// databases.
        /// </summary>
        public readonly string Catalog = "compta_test_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");

        /// <summary>
        /// xUnit builds one fixture per test class before its first test. Message boxes from
        /// ClassErreur are turned off first, so a reported error cannot stop a test on a dialog
        /// nobody answers.
        /// </summary>
        public BaseComptaPaye()
        {
            ClassErreur.affiche_messagebox = false;
            Connecter();
        }

        /// <summary>
        /// La base de test devient celle de Class_var (et de BraleZo.Utilisateur).
        /// </summary>
        public void Connecter()
        {
            // Every setter writes shared static state in Class_var. Any test that changes the
            // server or the catalog must call Connecter again afterwards, as the backup and
            // structure-script tests do in their finally blocks.
            Class_var.Set_type("sql");
            Class_var.Set_serveur("127.0.0.1");
            Class_var.Set_instance("SQLEXPRESS");
            Class_var.Set_catalog(Catalog);
        }

        /// <summary>
        /// La base de test mise à jour par le script de structure (Form_maj.Maj), les erreurs sans boîte, la société chargée.
        /// </summary>
        public void Poser()
        {
            // The order matters: the schema must exist (Maj) before Charger_infos_soc reads the
            // company rows from it. The message-box flag is set off again after Maj, so loading
            // starts with it off whatever Maj left.
            Connecter();
            ClassBD bd = Bd();
            Form_maj.Maj(ref bd);
            ClassErreur.affiche_messagebox = false;
            BraleZo.ComptaPaye.Class_societe.Charger_infos_soc();
        }

        public ClassBD Bd()
        {
            // A new ClassBD is built from the current Class_var settings on each call, so it
            // follows any Set_catalog or Set_serveur a test has just made.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Opens a fresh connection, runs one scalar query and closes it in finally even when the
        /// SQL fails. ExecuteScalar returns the first column of the first row, null when there is
        /// no row and DBNull.Value for a SQL NULL. The import test checks for DBNull.Value.
        /// </summary>
        public object Valeur(string requete)
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = requete;
                return bd.Cmd.ExecuteScalar();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Same open and close pattern as Valeur, for statements without a result. Tests pass
        /// several statements separated by semicolons in one text, and they run as a single
        /// command.
        /// </summary>
        public void Executer(string requete)
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = requete;
                bd.Cmd.ExecuteNonQuery();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }

    /// <summary>
    /// All tests of this class share one fixture, so they share one database. Each test therefore
    /// deletes the rows it depends on before inserting its own, rather than relying on the order in
    /// which tests run.
    /// </summary>
    public class ComptaPayeTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so this constructor runs
        /// before every test. It points the statics back at the fixture catalog in case another
        /// class changed them.
        /// </summary>
        public ComptaPayeTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            // Chaque test part d'une base à jour (la mise à jour ne refait rien sur une base à jour).
            ClassBD bd = b.Bd();
            // On the first test this builds the whole structure of the empty catalog. Later calls
            // find the version already current.
            Form_maj.Maj(ref bd);
        }

        [Fact]
        public void Maj_sur_base_vide_puis_chargements_du_demarrage()
        {
            // After an upgrade on an empty database, the version table must hold exactly one row,
            // at Form_maj.version_bd.
            Assert.Equal(Form_maj.version_bd, Convert.ToInt32(b.Valeur("select max(version_bd) from version")));
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from version")));

            // Loading the company fills static fields on Class_societe and the plan_comptable
            // table of the shared dataset in Class_var.data. The assertions below read them back.
            Class_societe.Charger_infos_soc();
            Assert.Equal(1, Class_societe._id);
            Assert.Equal("SOCIETE DEMO", Class_societe._nom_courant);
            Assert.NotNull(Class_societe.agence);
            Assert.Equal(new DateTime(2026, 12, 31), Class_societe._date_fin_exo_courant);
            Assert.True(Class_var.data.compta_paye_DataSet1.plan_comptable.Rows.Count > 0);

            Class_parametres.Charger_params();
            Assert.True(Class_parametres._exo_courant);

            // Rights are loaded from the static id and level. Setting both first gives user 1 at
            // level 1, whose rights must include the caisse and divers entries.
            Class_user._id = 1;
            Class_user._niveau = 1;
            Class_user.Charger_droits();
            Assert.True((bool)Class_user.tab_droits["ua_caisse"]);
            Assert.True((bool)Class_user.tab_droits["ua_divers"]);
        }

        #region Société et agence chargées (sans la comptabilité et la paye)
        [Fact]
        public void Societe_sans_date_de_creation_charge_son_prorata_de_tva()
        {
            // Only the creation date is cleared, to check that the prorata is still read from its
            // column when the date is null.
            b.Executer("update societe set soc_date_creation=null, soc_prorata_tva=60");
            try
            {
                Class_societe.Charger_infos_soc();
                Assert.Equal(60m, Class_societe._prorata_tva);
            }
            finally
            {
                // Restores the values the other tests expect (prorata 100) and reloads the
                // statics, even when the assertion failed.
                b.Executer("update societe set soc_date_creation='20200101', soc_prorata_tva=100");
                Class_societe.Charger_infos_soc();
            }
        }

        [Fact]
        public void Agence_sans_parametres_ne_garde_pas_les_journaux_de_la_precedente()
        {
            // Cleaning up before the inserts lets the test start from the same state even after an
            // earlier run failed midway.
            b.Executer("delete from ParamsAgence; delete from agence where ag_id=2");
            b.Executer("insert into agence (ag_id,ag_soc,ag_nom_courant) values (2,1,'AGENCE 2')");
            b.Executer("insert into ParamsAgence (pa_agence,pa_journal_vente,pa_journal_od) values (1,'VE1','OD1')");
            try
            {
                // Class_agence keeps its journals in static fields. Loading agency 1 first sets
                // them to VE1 and OD1, so loading agency 2 must overwrite them with empty strings
                // rather than leave them.
                new Class_agence(1);
                Assert.Equal("VE1", Class_agence.journal_vente);
                // L'agence 2 n'a pas de paramètres : ses ventes vont au journal par défaut.
                new Class_agence(2);
                Assert.Equal("", Class_agence.journal_vente);
                Assert.Equal("", Class_agence.journal_OD);
            }
            finally
            {
                // The finally block removes agency 2 and its parameters and reloads agency 1, so
                // later tests see the statics of the base agency.
                b.Executer("delete from ParamsAgence; delete from agence where ag_id=2");
                new Class_agence(1);
            }
        }
        #endregion

        [Fact]
        public void Script_de_structure_passe_sans_lot_en_erreur_sur_une_base_neuve()
        {
            // Un lot en erreur est journalisé dans Erreur.txt et les suivants passent : sur une
            // base neuve, aucun ne doit l'être.
            string journal = "Erreur.txt";
            // Only the bytes appended during this test are checked. The current length of
            // Erreur.txt is kept, or 0 when the file does not exist yet.
            long avant = File.Exists(journal) ? new FileInfo(journal).Length : 0;
            // A catalog name that does not exist yet makes Maj build a whole new database, so
            // every batch of the script runs at least once.
            Class_var.Set_catalog(b.Catalog + "_neuve");
            try
            {
                ClassBD bd = b.Bd();
                Form_maj.Maj(ref bd);
                Assert.Equal(Form_maj.version_bd, Convert.ToInt32(b.Valeur("select max(version_bd) from version")));
            }
            finally
            {
                // Puts the static catalog back on the fixture database even if Maj or the
                // assertion threw.
                b.Connecter();
            }
            string ajout = "";
            // FileShare.ReadWrite lets the file open while another handle may still hold it for
            // writing. The Seek skips what was there before the test.
            if (File.Exists(journal))
                using (FileStream f = new FileStream(journal, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    f.Seek(avant, SeekOrigin.Begin);
                    ajout = new StreamReader(f).ReadToEnd();
                }
            // A failed batch is logged with the word "Script " in it. Its absence in the appended
            // text means no batch failed.
            Assert.DoesNotContain("Script ", ajout);
        }

        [Fact]
        public void Code_de_periode_faux_desactive_et_compte_la_tentative()
        {
            // Code faux (0) ; 15 tentatives déjà faites, au-delà desquelles aucune boîte de
            // réactivation ne s'ouvre.
            b.Executer("update societe set soc_code_courant=0, soc_code_suivant=0, soc_tentatives=15, soc_opt=''");
            // With both codes at 0 and 15 attempts recorded, the check must fail without opening
            // the reactivation box, which appears only up to that count.
            Class_societe.Charger_infos_soc();
            // Forced on so the assertion below shows that the check itself turned it off.
            Class_parametres._actif = true;

            // Calcul_code_periode returns true on this failed check. The effect is read from the
            // static _actif flag and from the societe row.
            Assert.True(Form_code_periode.Calcul_code_periode());

            Assert.False(Class_parametres._actif);
            // La tentative est comptée après le 15 du mois.
            int attendu = DateTime.Now.Day > 15 ? 16 : 15;
            Assert.Equal(attendu, Convert.ToInt32(b.Valeur("select soc_tentatives from societe")));
        }

        [Fact]
        public void Numeros_d_ecriture_et_de_validation_suivent_les_ecritures_de_la_base()
        {
            // No rows at all, so the first call must return the first number of the agency.
            b.Executer("delete from ecriture_comptable");
            Class_societe.Charger_infos_soc();
            // Entry numbers are laid out by agency. With ag_id 1, base_ag is 1 × 100 × 1000000 =
            // 100000000, the first entry is 100000001, and after the inserted 100000007 the next
            // one is 100000008.
            int base_ag = Class_agence.ag_id * 100 * 1000000;
            // The same ClassBD is passed to both calls of Calculer_num_ecriture, each of which
            // reads the highest number of the agency from ecriture_comptable.
            ClassBD bd = b.Bd();

            // Aucune écriture : première pièce de l'agence ; puis la suivante de la plus haute.
            Assert.Equal(base_ag + 1, Class_var.Calculer_num_ecriture(bd));
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred,ec_ag,ec_num_ecr) values "
                + "(60100000,'20260315','AC','ACHAT',120,'D'," + (base_ag + 7) + ",26000004),"
                + "(40100001,'20260315','AC','ACHAT',120,'C'," + (base_ag + 7) + ",26000004)");
            Assert.Equal(base_ag + 8, Class_var.Calculer_num_ecriture(bd));

            // Numéro de validation : la base de l'année (26000000) sans écriture validée de
            // l'exercice, sinon le plus haut numéro validé (l'appelant ajoute 1).
            Assert.Equal(26000004, Class_var.Calculer_num_ecr_valid(new DateTime(2026, 6, 1), 0));
            // The 26000004 expected just above comes from the two rows inserted for this year.
            // Once they are deleted, only the year base 26000000 is left.
            b.Executer("delete from ecriture_comptable");
            Assert.Equal(26000000, Class_var.Calculer_num_ecr_valid(new DateTime(2026, 6, 1), 0));
        }

        [Fact]
        public void Prorata_de_TVA_part_des_produits_taxables_arrondie()
        {
            b.Executer("delete from ecriture_comptable");
            // Produits dont le 7e chiffre du compte n'est pas 0 (taxables) : 30000 - 200 d'avoir ;
            // tous les produits : 30000 + 90200 - 200 = 120000. 29800 / 120000 = 24,83 % -> 25.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values "
                + "(70600010,'20260301','VE','VENTES',30000,'C'),"
                + "(70600010,'20260302','VE','AVOIR',200,'D'),"
                + "(70600000,'20260301','VE','VENTES',90200,'C'),"
                + "(60100000,'20260301','AC','ACHATS',5000,'D')");
            // Calcul_prorata returns a whole percentage: the 24.83 of the worked example is
            // rounded up to 25.
            Assert.Equal(25, Class_var.Calcul_prorata(new DateTime(2026, 6, 1)));

            // Aucun produit : 100 %.
            b.Executer("delete from ecriture_comptable");
            Assert.Equal(100, Class_var.Calcul_prorata(new DateTime(2026, 6, 1)));
        }

        [Fact]
        public void Sauvegarde_de_la_base_depuis_la_fenetre_sur_le_lecteur_choisi()
        {
            // Le serveur local (.) écrit la sauvegarde dans son dossier de sauvegarde ; la fenêtre
            // la compresse et la copie sur le premier lecteur qu'elle liste.
            Class_var.Set_serveur(".");
            string fichier = "sauv_" + b.Catalog + ".bak";
            string copie = null;
            // Form_sauvegarde keeps its controls in private instance fields. These flags let
            // reflection read them by name.
            System.Reflection.BindingFlags prive = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Ferme le message « Sauvegarde effectuée avec succès! ».
            System.Windows.Forms.Timer fermer = new System.Windows.Forms.Timer { Interval = 300 };
            // Every 300 ms, any open window other than the backup window is closed. OpenForms is
            // copied into an ArrayList first because closing a form removes it from the collection
            // during the loop.
            fermer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                    if (!(m is Form_sauvegarde))
                        m.Close();
            };
            try
            {
                // The using block disposes the window once the click has run, before the file
                // checks below.
                using (Form_sauvegarde f = new Form_sauvegarde(true))
                {
                    f.Show();
                    // The first drive in the list is chosen. An empty list fails here, before any
                    // backup is started.
                    var lecteurs = (System.Windows.Forms.ComboBox)typeof(Form_sauvegarde).GetField("comboBox1", prive).GetValue(f);
                    Assert.True(lecteurs.Items.Count > 0);
                    lecteurs.SelectedIndex = 0;
                    ((System.Windows.Forms.TextBox)typeof(Form_sauvegarde).GetField("fic_textBox1", prive).GetValue(f)).Text = fichier;
                    // The expected copy path is built before the click, so finally can delete it
                    // even when an assertion fails.
                    copie = ClassBD.id[0] + Path.DirectorySeparatorChar + fichier + ".gz";
                    // The timer starts just before the click. Its ticks then run inside the modal
                    // loop of the success message that PerformClick opens, which closes that
                    // message and lets PerformClick return.
                    fermer.Start();
                    ((System.Windows.Forms.Button)typeof(Form_sauvegarde).GetField("ok_button", prive).GetValue(f)).PerformClick();
                }
                // Une copie compressée de la sauvegarde que le serveur a faite.
                Assert.True(File.Exists(copie));
                // Decompressing the first block proves the copy is a readable gzip stream with
                // content, not just an existing file.
                using (var z = new System.IO.Compression.GZipStream(File.OpenRead(copie), System.IO.Compression.CompressionMode.Decompress))
                    Assert.True(z.Read(new byte[4096], 0, 4096) > 0);
            }
            finally
            {
                // Stops the closing timer before anything else, so it cannot close windows of
                // later tests.
                fermer.Stop();
                b.Connecter();
                if (copie != null && File.Exists(copie))
                    File.Delete(copie);
                // Also deletes a .gz of the same name under ClassBD.rep in case one was left
                // there.
                File.Delete(ClassBD.rep + fichier + ".gz");
            }
        }

        /// <summary>
        /// Pendant l'action, chaque fenêtre modale qui s'ouvre reçoit la réponse que donne
        /// repondre (vrai : traitée) ; une boîte de message sans réponse est acceptée (Oui, OK).
        /// </summary>
        internal static void Repondre(Action action, Func<System.Windows.Forms.Form, bool> repondre = null)
        {
            // A Windows Forms timer ticks on the UI thread and only while messages are pumped.
            // Since action runs synchronously, the ticks happen inside the loop of a modal window
            // that action opens, or during the DoEvents below.
            System.Windows.Forms.Timer minuteur = new System.Windows.Forms.Timer { Interval = 100 };
            minuteur.Tick += (s, e) =>
            {
                // A snapshot is taken with ToList because answering a window closes it and changes
                // OpenForms during the loop.
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    // Hidden and modeless windows are skipped. A window the callback returns true
                    // for counts as handled and gets no default answer.
                    if (!f.Visible || !f.Modal || (repondre != null && repondre(f))) continue;
                    // Message boxes are matched by the name of their runtime type, since the test
                    // cannot reference that type directly.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The "&" mnemonic marker is stripped before comparing, so "&Yes" and
                        // "&Oui" both match. "OK" is compared as it stands.
                        System.Windows.Forms.Button oui = f.Controls.OfType<System.Windows.Forms.Button>()
                            .FirstOrDefault(bt => bt.Text.Replace("&", "") == "Yes" || bt.Text.Replace("&", "") == "Oui" || bt.Text == "OK");
                        // A message box with none of these buttons is closed instead.
                        if (oui != null) oui.PerformClick(); else f.Close();
                    }
                }
            };
            minuteur.Start();
            // DoEvents pumps the messages left after action returns, so windows opened at its very
            // end are still answered. Disposing the timer in finally stops it from answering later
            // windows.
            try { action(); System.Windows.Forms.Application.DoEvents(); }
            finally { minuteur.Dispose(); }
        }

        /// <summary>
        /// Reads a field by exact name, public or private, on the runtime type of the object. A
        /// wrong name makes GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        internal static object Prive(object objet, string champ)
        {
            return objet.GetType().GetField(champ, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objet);
        }

        /// <summary>
        /// Looks up only non-public instance methods, so a public one is not found. An overloaded
        /// name throws AmbiguousMatchException, and exceptions thrown by the method come back
        /// wrapped in TargetInvocationException.
        /// </summary>
        internal static object Appeler(object objet, string methode, params object[] arguments)
        {
            return objet.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objet, arguments);
        }

        [Fact]
        public void Saisie_comptable_journal_choisi_ecriture_desequilibree_refusee()
        {
            b.Executer("delete from ecriture_comptable");
            // A fresh dataset, so rows loaded by earlier tests do not show in the entry window.
            Class_var.data = new BraleZo.ComptaPaye.Form_dataset();
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            Class_user._niveau = 1;
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // French culture so the amounts and dates the window reads and writes use the French
            // formats. The previous culture is put back in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            BraleZo.ComptaPaye.COMPTA.Form_visu_journal f = null;
            try
            {
                // Saisie libre, puis le journal OD dans la liste des journaux actifs.
                Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_visu_journal(true, null), fenetre =>
                {
                    // The callback handles two windows. The entry-option window gets row "S" and
                    // its OK handler. The journal chooser gets the OD row and Selectionner. Any
                    // other window returns false and falls to Repondre's default answer.
                    UltraGrid liste;
                    if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_option_saisie_comptable)
                    {
                        liste = (UltraGrid)Prive(fenetre, "ultraGrid");
                        liste.ActiveRow = liste.Rows.Single(r => r.Cells["code"].Text == "S");
                        Appeler(fenetre, "Ok_toolStripButton_Click", null, EventArgs.Empty);
                        return true;
                    }
                    if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_journal)) return false;
                    liste = (UltraGrid)Prive(fenetre, "ultraGrid1");
                    liste.ActiveRow = liste.Rows.FirstOrDefault(r => r.Cells["jc_code"].Text == "OD");
                    // If OD is missing from the list, the chooser is closed without a choice. The
                    // IsDisposed assertion below is then the one that fails.
                    if (liste.ActiveRow == null) fenetre.Close(); else Appeler(fenetre, "Selectionner");
                    return true;
                });
                Assert.False(f.IsDisposed);
                // code_jo holds the journal the entry window took from the chooser.
                Assert.Equal("OD", Prive(f, "code_jo"));
                f.Show();

                // 100 au débit, 90 au crédit : refusée, rien n'est écrit.
                ((UltraDateTimeEditor)Prive(f, "deb_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 3, 15);
                Repondre(() => Appeler(f, "Debut_saisie"));
                UltraGrid grille = (UltraGrid)Prive(f, "ultraGrid1");
                grille.Rows[0].Cells["ec_poste"].Value = 60700000;
                grille.Rows[0].Cells["ec_libelle"].Value = "ACHAT";
                grille.Rows[0].Cells["debit"].Value = 100m;
                // Nouvelle_ligne adds the second grid line, whose account cell is still empty.
                Repondre(() => Appeler(f, "Nouvelle_ligne"));
                // Entrée sur le compte vide de la nouvelle ligne : le plan comptable s'ouvre, on y choisit 512.
                Repondre(() => Appeler(f, "UltraGrid1_KeyDown", grille, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return)), fenetre =>
                {
                    if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)) return false;
                    ((BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)fenetre).rech_ultraTextEditor1.Text = "51200000";
                    Appeler(fenetre, "Valider");
                    return true;
                });
                Assert.Equal(51200000, Convert.ToInt32(grille.Rows[1].Cells["ec_poste"].Value));
                grille.Rows[1].Cells["credit"].Value = 90m;
                // Debits of 100 against credits of 90 do not balance. The refusal message is
                // accepted by Repondre, and the table must still be empty.
                Repondre(() => Appeler(f, "Enregistrer"));
                Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable")));

                // Équilibrée : les deux lignes sont écrites dans le journal OD (puis pas d'autre saisie).
                grille.Rows[1].Cells["credit"].Value = 100m;
                // After a balanced save the option window opens again for a new entry. Closing it
                // ends the session.
                Repondre(() => Appeler(f, "Enregistrer"), fenetre =>
                {
                    if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_option_saisie_comptable)) return false;
                    fenetre.Close();
                    return true;
                });
                Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable where ec_journal='OD' and ec_date_ecr='20260315'")));
                // The bank line keeps its side and amount: credit, 100.
                Assert.Equal(100m, Convert.ToDecimal(b.Valeur("select ec_montant from ecriture_comptable where ec_poste=51200000 and ec_deb_cred='C'")));
            }
            finally
            {
                // Disposing the window and restoring the culture happen even when an assertion
                // failed midway.
                if (f != null) f.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Releve_bancaire_csv_date_libelle_debit_credit_lu_avec_son_guide()
        {
            // Le compte de banque, son guide (colonnes 1 date, 2 libellé, 3 débit, 4 crédit, pas de
            // détail) et une règle : les lignes EDF vont en 60610000.
            b.Executer("delete from banque_societe");
            // Guides and their elements are cleared with the bank, so only guide 1 and its single
            // rule exist.
            b.Executer("delete from guide_saisie_banque");
            b.Executer("delete from elem_guide_banque");
            b.Executer("insert into banque_societe (bs_id,bs_nom,bs_poste,bs_journal) values (1,'BANQUE TEST',51200000,'BQ')");
            b.Executer("insert into guide_saisie_banque (gsb_id,gsb_banque,gsb_compte,gsb_col_date,gsb_col_libelle,gsb_col_debit,gsb_col_credit,gsb_col_detail) values (1,1,51200000,1,2,3,4,0)");
            // The rule action uses the same constant the assertion compares against,
            // FormParamGuideBanque.st_creer.
            b.Executer("insert into elem_guide_banque (ebg_guide,ebg_ligne,ebg_libelle,ebg_contrepartie,ebg_action) values (1,1,'EDF','60610000','" + FormParamGuideBanque.st_creer + "')");
            string fichier = Path.Combine(Path.GetTempPath(), b.Catalog + "_releve.csv");
            // The file has a header, two lines inside the period, one line dated the 31st, after a
            // period ending on the 30th, and a totals line. Only the two lines inside the period
            // are expected in the grid.
            File.WriteAllLines(fichier, new[] {
                "Date;Libelle;Debit;Credit",
                "05/03/2026;PRLV EDF MARS;120,50;",
                "10/03/2026;VIR CLIENT DUPONT;;300,00",
                "31/03/2026;VIR HORS PERIODE;1,00;" ,
                "Total;;121,50;300,00" }, System.Text.Encoding.Default);
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // French culture so "120,50" is read as 120.50 and the day-first dates parse.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Class_societe.Charger_infos_soc();
            FormIntegrationFichierBanqueExcel f = new FormIntegrationFichierBanqueExcel(false);
            try
            {
                f.Show();
                Type t = typeof(FormIntegrationFichierBanqueExcel);
                BindingFlags prive = BindingFlags.NonPublic | BindingFlags.Instance;
                ((UltraDateTimeEditor)t.GetField("deb_ultraDateTimeEditor2", prive).GetValue(f)).DateTime = new DateTime(2026, 3, 1);
                ((UltraDateTimeEditor)t.GetField("fin_ultraDateTimeEditor1", prive).GetValue(f)).DateTime = new DateTime(2026, 3, 30);
                Repondre(() => t.GetMethod("ChargerFichier", prive).Invoke(f, new object[] { fichier }));

                UltraGrid grille = (UltraGrid)t.GetField("ultraGrid", prive).GetValue(f);
                Assert.Equal(2, grille.Rows.Count);
                // The line whose label contains the rule text takes the rule's offsetting account
                // and action.
                UltraGridRow edf = grille.Rows.Single(r => r.Cells["LIBELLE"].Text == "PRLV EDF MARS");
                Assert.Equal(120.50m, Convert.ToDecimal(edf.Cells["DEBIT"].Value));
                Assert.Equal(60610000, Convert.ToInt32(edf.Cells["CONTREPARTIE"].Value));
                Assert.Equal(FormParamGuideBanque.st_creer, edf.Cells["ACTION"].Text);
                UltraGridRow vir = grille.Rows.Single(r => r.Cells["LIBELLE"].Text == "VIR CLIENT DUPONT");
                Assert.Equal(300m, Convert.ToDecimal(vir.Cells["CREDIT"].Value));
                Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(vir.Cells["DATE"].Value));
                // A line that matches no rule gets the action text "NON PREVU" and no offsetting
                // account is checked.
                Assert.Equal("NON PREVU", vir.Cells["ACTION"].Text);
            }
            finally
            {
                f.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
                File.Delete(fichier);
            }
        }

        [Fact]
        public void Banque_ajoutee_par_la_fenetre_des_banques()
        {
            // With the table empty, the row added by the window must get bs_id 1, as the final
            // query expects.
            b.Executer("delete from banque_societe");
            using (BraleZo.ComptaPaye.COMPTA.Form_grille_banque f = new BraleZo.ComptaPaye.COMPTA.Form_grille_banque(false))
            {
                f.Show();
                Appeler(f, "Nvo_toolStripButton_Click", null, EventArgs.Empty);
                // Single both takes the row and checks that the new-row handler added exactly one.
                UltraGridRow ligne = ((UltraGrid)Prive(f, "ultraGrid")).Rows.Single();
                ligne.Cells["bs_nom"].Value = "BANQUE DEMO";
                ligne.Cells["bs_poste"].Value = 51200000;
                ligne.Cells["bs_journal"].Value = "BQ";
                // The OK handler saves the grid to the database before the window is disposed.
                Appeler(f, "Ok_toolStripButton_Click", null, EventArgs.Empty);
            }
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from banque_societe where bs_id=1 and bs_nom='BANQUE DEMO' and bs_poste=51200000 and bs_journal='BQ'")));
        }

        [Fact]
        public void Bilan_porte_le_resultat_de_l_exercice_et_s_equilibre()
        {
            b.Executer("delete from ecriture_comptable");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values "
                + "(60700000,'20260310','OD','ACHAT',100,'D'),(51200000,'20260310','OD','ACHAT',100,'C'),"
                + "(53100000,'20260311','VE','VENTE',240,'D'),(70700000,'20260311','VE','VENTE',200,'C'),(44571000,'20260311','VE','VENTE',40,'C')");
            // The balance sheet window is opened anew on each call, so its totals are rebuilt from
            // the rows in the database at that moment.
            string Totaux()
            {
                // Worked example for the first check: revenue 200 minus purchases 100 leaves a
                // profit of 100. The asset side is the 240 debit; the liability side is 40 VAT +
                // 100 credit on the bank + 100 profit = 240.
                using (BraleZo.ComptaPaye.COMPTA.Form_bilan f = new BraleZo.ComptaPaye.COMPTA.Form_bilan())
                {
                    f.Show();
                    return ((System.Windows.Forms.Label)Prive(f, "total_label")).Text;
                }
            }
            // Bénéfice de 100 au passif.
            Assert.Equal("TOTAL ACTIF : " + 240m.ToString("N2") + "    TOTAL PASSIF : " + 240m.ToString("N2"), Totaux());
            // 300 d'achat de plus : perte de 200 à l'actif.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values "
                + "(60700000,'20260312','OD','ACHAT',300,'D'),(51200000,'20260312','OD','ACHAT',300,'C')");
            // With 300 more spent, purchases are 400 against revenue 200, a loss of 200. Assets
            // are 240 + 200 = 440 and liabilities 40 VAT + 400 credit on the bank = 440.
            Assert.Equal("TOTAL ACTIF : " + 440m.ToString("N2") + "    TOTAL PASSIF : " + 440m.ToString("N2"), Totaux());
        }

        [Fact]
        public void Modification_journalisee_sauf_declencheur_desactive()
        {
            // Row 9001 is removed first so a rerun does not fail on the insert.
            b.Executer("delete from caisse where cais_id=9001");
            b.Executer("insert into caisse (cais_id,cais_fin,cais_arrete) values (9001,'20260310','')");
            // L'utilisateur que le programme écrit dans util_cour avant ses modifications.
            ClassBD bd = b.Bd();
            // The connection stays open across both commands so the user written by
            // ChargerUtilCour is the one the update trigger reads.
            bd.Cmd.Connection.Open();
            try
            {
                ClassBD.ChargerUtilCour(bd, 7);
                bd.Cmd.CommandText = "update caisse set cais_arrete='O' where cais_id=9001";
                bd.Cmd.ExecuteNonQuery();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // The trigger logs the update with type U, user 7 and a date, so exactly one log row
            // exists.
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from j_caisse where jcais_id=9001 and jcais_arrete='O' and j_type='U' and j_util=7 and j_date is not null")));
            // Désactivé autour d'une modification (comme Form1.raz des caisses), puis réactivé.
            b.Executer("disable trigger trig_caisse_updated on caisse; update caisse set cais_arrete='N' where cais_id=9001; enable trigger trig_caisse_updated on caisse");
            Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from j_caisse where jcais_id=9001")));
            b.Executer("update caisse set cais_arrete='' where cais_id=9001");
            // Once re-enabled, the next update logs again: 2 rows.
            Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from j_caisse where jcais_id=9001")));
        }

        [Fact]
        public void Validation_des_ecritures_d_un_journal_par_sa_fenetre()
        {
            b.Executer("delete from ecriture_comptable");
            // The entry log is emptied so the final count shows only what validation wrote.
            b.Executer("delete from j_ecriture_comptable");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values "
                + "(60700000,'20260310','OD','ACHAT','1',100,'D'),(51200000,'20260310','OD','ACHAT','1',100,'C'),"
                + "(53100000,'20260311','VE','VENTE','2',240,'D'),(70700000,'20260311','VE','VENTE','2',200,'C'),(44571000,'20260311','VE','VENTE','2',40,'C')");
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            Class_user._niveau = 1;
            BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures f = null;
            // An MDI container stands for the main window, which the validation window takes as
            // its parent.
            System.Windows.Forms.Form mere = new System.Windows.Forms.Form { IsMdiContainer = true };
            mere.Show();
            int choix_ouverts = 0;
            // Le choix du journal s'ouvre au chargement (on y prend OD), puis de nouveau après la validation (fermé).
            Func<System.Windows.Forms.Form, bool> choix = fenetre =>
            {
                // choix_ouverts counts the journal chooser openings. The first picks OD, the
                // second, after validation, is closed, so the test can check it opened twice.
                if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_journaux_ecritures_non_valides)) return false;
                if (++choix_ouverts > 1) { fenetre.Close(); return true; }
                UltraGrid liste = (UltraGrid)Prive(fenetre, "ultraGrid");
                liste.ActiveRow = liste.Rows.Single(r => r.Cells["ec_journal"].Text == "OD");
                Appeler(fenetre, "Ok_toolStripButton_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                // Comme le menu : la fenêtre se montre dans son constructeur, puis prend sa fenêtre mère
                // (Mono relève alors Load, qui ne doit pas vider la grille ni redemander le journal).
                Repondre(() => { f = new BraleZo.ComptaPaye.COMPTA.Form_valid_ecritures(); f.MdiParent = mere; f.Show(); }, choix);
                // One chooser opening means setting MdiParent and Show after the constructor did
                // not ask for the journal again.
                Assert.Equal(1, choix_ouverts);
                // The grid holds only the two OD lines, not the three VE lines.
                Assert.Equal(2, ((UltraGrid)Prive(f, "ultraGrid1")).Rows.Count);
                bool valide = false;
                Repondre(() => valide = f.Valider(), choix);
                Assert.True(valide);
                Assert.Equal(2, choix_ouverts);
                // Only the OD lines get a validation date. The VE lines stay unvalidated.
                Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable where ec_journal='OD' and ec_date_valid is not null")));
                Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable where ec_journal='VE' and ec_date_valid is not null")));
                // La validation passe déclencheur désactivé : rien au journal des écritures.
                Assert.Equal(0, Convert.ToInt32(b.Valeur("select count(*) from j_ecriture_comptable")));
            }
            finally
            {
                // The validation window is disposed before its MDI parent.
                if (f != null) f.Dispose();
                mere.Dispose();
            }
        }

        /// <summary>
        /// Ouvre la consultation de compte comme le menu (option "", "F" ou "C") sur l'exercice en
        /// cours et le compte (ou le client) cherché, puis charge sa grille.
        /// </summary>
        private BraleZo.ComptaPaye.COMPTA.Form_visu_compte Compte(string option, string cherche)
        {
            // The callback accepts the exercise chooser as it stands, types the searched account
            // in the chart window, and validates the customer list on its first entry.
            // Charge_grille then loads the chosen account into the grid.
            BraleZo.ComptaPaye.COMPTA.Form_visu_compte f = null;
            Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte(option, null, true), fenetre =>
            {
                if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_exercice) Appeler(fenetre, "Valider");
                else if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)
                {
                    ((BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)fenetre).rech_ultraTextEditor1.Text = cherche;
                    Appeler(fenetre, "Valider");
                }
                else if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_liste_client) Appeler(fenetre, "Valider");
                else return false;
                return true;
            });
            Appeler(f, "Charge_grille");
            return f;
        }

        [Fact]
        public void Consultation_de_compte_soldes_lettrage_enregistre_et_compte_client()
        {
            // Rows are deleted from both the general ledger and the customer ledger, since the
            // third check reads the customer one.
            b.Executer("delete from ecriture_comptable"); b.Executer("delete from ecriture_client");
            b.Executer("delete from plan_comptable where pc_poste=40100001");
            b.Executer("insert into plan_comptable (pc_poste,pc_intitule) values (40100001,'ALPHA')");
            // Deux factures d'ALPHA de 300, la première payée par la banque ; la banque a reçu 804 : 504 au débit.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values "
                + "(60700000,'20260310','AC','FAC ALPHA','1',250,'D'),(44566000,'20260310','AC','FAC ALPHA','1',50,'D'),(40100001,'20260310','AC','FAC ALPHA','1',300,'C'),"
                + "(40100001,'20260320','BQ','REGL ALPHA','2',300,'D'),(51200000,'20260320','BQ','REGL ALPHA','2',300,'C'),(40100001,'20260328','AC','FAC ALPHA','4',300,'C'),"
                + "(51200000,'20260325','OD','VENTE','3',804,'D'),(70700000,'20260325','OD','VENTE','3',804,'C')");
            b.Executer("delete from client_credit"); b.Executer("delete from personne where pers_id=20");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (20,'DURAND','LUC')");
            b.Executer("insert into client_credit (cc_id,cc_pers,cc_poste) values (1,20,41100000)");
            b.Executer("insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values "
                + "(1,'20260305','VE','FACTURE','5',120,'D'),(1,'20260306','CA','REGLEMENT','6',50,'C')");
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            Class_user._niveau = 1;
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // The period balance label shows the amount in N format followed by DB or CR.
                using (var f = Compte("", "51200000"))
                    Assert.Equal(504m.ToString("N") + " DB", ((Infragistics.Win.Misc.UltraLabel)Prive(f, "per_solde_ultraLabel")).Text);
                using (var f = Compte("F", "40100001"))
                {
                    Assert.Equal(300m.ToString("N") + " CR", ((Infragistics.Win.Misc.UltraLabel)Prive(f, "per_solde_ultraLabel")).Text);
                    // Option « Lettrage Pointage » : la première facture lettrée avec son règlement, puis enregistrée.
                    ((System.Windows.Forms.ToolStripComboBox)Prive(f, "option_toolStripComboBox1")).SelectedIndex = 1;
                    Appeler(f, "Change_option");
                    UltraGrid grille = (UltraGrid)Prive(f, "ultraGrid1");
                    // The first two lines of the grid are matched in turn: the invoice and its
                    // payment. The window returns true when it saves.
                    foreach (UltraGridRow r in grille.Rows.Take(2).ToList())
                    {
                        grille.ActiveRow = r;
                        Appeler(f, "Lettrage");
                    }
                    Assert.True((bool)Appeler(f, "Enregistrer"));
                }
                // Exactly the two supplier lines carry the highest matching code of the table, so
                // they share one code.
                Assert.Equal(2, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable where ec_poste=40100001 and ec_lettrage<>'' and ec_lettrage=(select max(ec_lettrage) from ecriture_comptable)")));
                // Option "C" reads the customer ledger, found here by customer id 1.
                using (var f = Compte("C", "1"))
                    Assert.Equal(70m.ToString("N") + " DB", ((Infragistics.Win.Misc.UltraLabel)Prive(f, "per_solde_ultraLabel")).Text);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Echeance_ajoutee_au_nom_du_fournisseur_choisi_et_listee_aussitot()
        {
            // Personne 10 and the supplier table are cleared, so the supplier list holds one
            // entry, the one the callback selects.
            b.Executer("delete from echeancier"); b.Executer("delete from fournisseur"); b.Executer("delete from personne where pers_id=10");
            b.Executer("insert into personne (pers_id,pers_nom) values (10,'ALPHA')");
            b.Executer("insert into fournisseur (fourn_pers,fourn_id,fourn_poste) values (10,1,40100001)");
            Class_societe.Charger_infos_soc();
            using (BraleZo.ComptaPaye.COMPTA.Form_echeancier f = new BraleZo.ComptaPaye.COMPTA.Form_echeancier())
            {
                f.Show();
                Repondre(() => Appeler(f, "Rajouter"), fenetre =>
                {
                    // Inside the entry window the supplier, payment mode index 3, a due date ten
                    // days ahead and 300 are set before its validate handler runs.
                    if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_saisie_echeance)) return false;
                    System.Windows.Forms.ComboBox fourn = (System.Windows.Forms.ComboBox)Prive(fenetre, "fourn_comboBox1");
                    fourn.SelectedIndex = 0;
                    Assert.Equal("ALPHA", fourn.Text);
                    ((System.Windows.Forms.ComboBox)Prive(fenetre, "mode_comboBox1")).SelectedIndex = 3;
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Prive(fenetre, "date_echeance_ultraMaskedEdit2")).Value = DateTime.Today.AddDays(10);
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Prive(fenetre, "mt_ultraMaskedEdit1")).Value = 300m;
                    Appeler(fenetre, "valider");
                    return true;
                });
                // The due item is stored with the supplier's name taken from the chosen entry.
                Assert.Equal("ALPHA", b.Valeur("select ech_lib_fourn from echeancier where ech_fourn=1"));
                // The list in the due-date window shows the new item right after the entry window
                // closes.
                Assert.Equal(1, ((UltraGrid)Prive(f, "ultraGrid1")).Rows.Count);
            }
        }

        [Fact]
        public void Export_FEC_marque_les_ecritures_exportees_avec_le_declencheur_du_journal()
        {
            // Deux écritures saisies (OD et VE), ni validées ni exportées ; le déclencheur trig_ecriture_comptable_updated est posé.
            b.Executer("delete from ecriture_comptable");
            // Five lines over two entries. None has a validation date or an export mark.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values "
                + "(60700000,'20261210','OD','ACHAT','1',100,'D'),(51200000,'20261210','OD','ACHAT','1',100,'C'),"
                + "(53100000,'20261211','VE','VENTE','2',240,'D'),(70700000,'20261211','VE','VENTE','2',200,'C'),(44571000,'20261211','VE','VENTE','2',40,'C')");
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec f = null;
            try
            {
                Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.exports.Form_fichier_fec(), fenetre =>
                {
                    if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_exercice)) return false;
                    Appeler(fenetre, "Valider");
                    return true;
                });
                ((UltraCheckEditor)Prive(f, "non_valid_export_ultraCheckEditor1")).Checked = true;
                Repondre(() => Appeler(f, "Charger_gene"));
                Assert.Equal(5, ((UltraGrid)Prive(f, "ultraGrid1")).Rows.Count);
                // Oui à « Marquer les écritures comme exportées » : les 5 lignes comptent, avec celles du déclencheur.
                bool marque = false;
                // The confirmation box is accepted by Repondre, and MarquerLignesExport returns
                // true once marking is done.
                Repondre(() => marque = (bool)Appeler(f, "MarquerLignesExport"));
                Assert.True(marque);
                // All five lines carry the export mark.
                Assert.Equal(5, Convert.ToInt32(b.Valeur("select count(*) from ecriture_comptable where ec_export='O'")));
            }
            finally
            {
                if (f != null) f.Dispose();
            }
        }

        // Comptabilité : numérotation, virements SEPA, déclaration de TVA, échéances et chèques impayés, par leurs fenêtres.

        [Fact]
        public void Numerotation_annulee_laisse_les_modifications_journalisees()
        {
            // Un exercice clos (2025) puis une pièce validée de 2026 en attente de numéro.
            b.Executer("delete from ecriture_comptable; delete from j_ecriture_comptable; delete from exercice_comptable where ec_id=2025");
            // A closed 2025 exercise and two validated 2026 lines waiting for a number give the
            // numbering window work to do.
            b.Executer("insert into exercice_comptable (ec_id,ec_soc,ec_debut,ec_fin,ec_cloture) values (2025,1,'20250101','20251231','O')");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred,ec_date_valid) values "
                + "(60700000,'20260310','OD','ACHAT',100,'D','20260320'),(51200000,'20260310','OD','ACHAT',100,'C','20260320')");
            SynchronizationContext avant = SynchronizationContext.Current;
            // Comme au démarrage (Form_maj) : la fenêtre numérote en tâche de fond ; l'utilisateur l'annule aussitôt.
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            // If cancelling does not close the window, this timer closes it after 30 seconds so
            // the test cannot hang.
            System.Windows.Forms.Timer secours = new System.Windows.Forms.Timer { Interval = 30000 };
            try
            {
                using (var f = new BraleZo.ComptaPaye.COMPTA.FormMajEcrituresComptables())
                {
                    // The cancel handler runs as soon as the window loads, before numbering has
                    // finished.
                    f.Load += (s, e) => Appeler(f, "Annul_button1_Click", null, EventArgs.Empty);
                    secours.Tick += (s, e) => f.Close();
                    secours.Start();
                    // ShowDialog must return Cancel after the cancel handler.
                    Repondre(() => Assert.Equal(System.Windows.Forms.DialogResult.Cancel, f.ShowDialog()));
                }
                // Les modifications suivantes des écritures passent de nouveau par le journal.
                b.Executer("update ecriture_comptable set ec_libelle='ACHAT 2' where ec_poste=60700000");
                // An update after the cancelled run is logged once with type U, so the entry
                // trigger is active again.
                Assert.Equal(1, Convert.ToInt32(b.Valeur("select count(*) from j_ecriture_comptable where j_type='U'")));
            }
            finally
            {
                secours.Dispose();
                SynchronizationContext.SetSynchronizationContext(avant);
                // The trigger is re-enabled and the 2025 exercise removed, even when the test
                // failed.
                b.Executer("enable trigger trig_ecriture_comptable_updated on ecriture_comptable; delete from exercice_comptable where ec_id=2025");
            }
        }

        [Fact]
        public void Virement_SEPA_accepte_et_ecrit_un_BIC_de_8_caracteres()
        {
            b.Executer("delete from banque_personne where bp_pers=30; delete from personne where pers_id=30");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (30,'MARTIN','PAUL')");
            // The IBAN column holds only the first four characters. The bank code, branch, account
            // and key are stored separately.
            b.Executer("insert into banque_personne (bp_pers,bp_iban,bp_code_banque,bp_code_guichet,bp_compte,bp_cle_rib,bp_bic) values (30,'FR76','30006','00001','12345678901','89','AGRIFRPP')");
            Class_societe.Charger_infos_soc();
            // Comme le récapitulatif de paye : le salarié, puis la fenêtre du virement qui en écrit la ligne.
            BraleZo.ComptaPaye.COMPTA.ClassDestinataireVirementSepa dest = null;
            // Repondre answers any box the destination constructor may open.
            Repondre(() => dest = new BraleZo.ComptaPaye.COMPTA.ClassDestinataireVirementSepa(30, "P", 1500m, 42100001));
            Assert.Equal("AGRIFRPP", dest.BIC);
            var texte = new StringWriter();
            using (var f = new BraleZo.ComptaPaye.COMPTA.FormVirementSepa(DateTime.Today, new System.Collections.Generic.List<BraleZo.ComptaPaye.COMPTA.ClassDestinataireVirementSepa> { dest }, true))
            {
                f.Show();
                // The XML writer is wrapped in a parent element so Virements writes its elements
                // into a well-formed fragment.
                var xml = new System.Xml.XmlTextWriter(texte);
                xml.WriteStartElement("PmtInf");
                Repondre(() => Appeler(f, "Virements", xml));
                xml.WriteEndElement();
                xml.Flush();
            }
            Assert.Contains("<BIC>AGRIFRPP</BIC>", texte.ToString());
            // The IBAN is the concatenation FR76 + 30006 + 00001 + 12345678901 + 89, so the
            // written IBAN is built from the split columns.
            Assert.Contains("<IBAN>FR7630006000011234567890189</IBAN>", texte.ToString());
        }

        [Fact]
        public void Declaration_de_TVA_rechargee_par_le_bouton_periode_sans_doubler()
        {
            b.Executer("delete from ecriture_comptable; delete from decl_tva; delete from periodicite_decl; delete from compte_tva_decl");
            b.Executer("insert into periodicite_decl (pd_tva) values ('M'); insert into compte_tva_decl (ctva_num) values (665); update tva set tva_code_decl='05' where tva_id=0");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values "
                + "(70600010,'20261105','VE','VENTES',1000,'C'),(70600000,'20261105','VE','VENTES',1000,'C'),(44566000,'20261105','AC','ACHATS',200,'D')");
            Class_societe.Charger_infos_soc();
            // The period window is set to November and its button clicked. The same callback is
            // used for the first load and for the reload.
            Func<System.Windows.Forms.Form, bool> novembre = fenetre =>
            {
                if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_periode)) return false;
                ((UltraDateTimeEditor)Prive(fenetre, "deb_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 11, 1);
                ((UltraDateTimeEditor)Prive(fenetre, "fin_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 11, 30);
                Appeler(fenetre, "UltraButton1_Click", null, EventArgs.Empty);
                return true;
            };
            BraleZo.ComptaPaye.COMPTA.Form_declaration_tva f = null;
            Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_declaration_tva(), novembre);
            try
            {
                var grille = (System.Windows.Forms.DataGridView)Prive(f, "dataGridView2");
                int lignes = grille.Rows.Count;
                object ligne20 = grille.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => "20".Equals(r.Cells[0].Value)).Cells[5].Value;
                // La même période choisie de nouveau : la déclaration est refaite, non ajoutée à la première.
                Repondre(() => Appeler(f, "Periode_toolStripButton1_Click", null, EventArgs.Empty), novembre);
                Assert.Equal(lignes, grille.Rows.Count);
                Assert.Equal(ligne20, grille.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => "20".Equals(r.Cells[0].Value)).Cells[5].Value);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Echeance_d_un_effet_garde_la_date_d_echeance_donnee()
        {
            // Fournisseur payé à 30 jours ; l'effet saisi échoit à 45 jours.
            b.Executer("delete from fournisseur; delete from personne where pers_id=10");
            b.Executer("insert into personne (pers_id,pers_nom) values (10,'ALPHA')");
            // The supplier pays at 30 days. The due date passed to the window is 45 days ahead.
            b.Executer("insert into fournisseur (fourn_pers,fourn_id,fourn_poste,fourn_echeance,fourn_mode_regl) values (10,1,40100001,30,'T')");
            Class_societe.Charger_infos_soc();
            BraleZo.ComptaPaye.COMPTA.Form_saisie_echeance f = null;
            Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_saisie_echeance(300m, 1, "ALPHA", DateTime.Today, "F1", 1, DateTime.Today.AddDays(45), "T"));
            // The window must keep the 45 days it was given rather than recompute 30 from the
            // supplier's terms.
            using (f)
                Assert.Equal(DateTime.Today.AddDays(45), Convert.ToDateTime(((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Prive(f, "date_echeance_ultraMaskedEdit2")).Value).Date);
        }

        [Fact]
        public void Cheque_impaye_repris_de_la_liste_noire_avec_une_banque_en_deux_mots()
        {
            b.Executer("delete from banque_societe; delete from liste_noire");
            b.Executer("insert into banque_societe (bs_id,bs_nom,bs_poste,bs_journal) values (1,'BANQUE TEST',51200000,'BQ')");
            // The check text is several words. The last word is the check number and the two words
            // before it are the bank name.
            b.Executer("insert into liste_noire (ln_id,ln_nom,ln_cheque,ln_montant,ln_date_impaye,ln_compte) values (1,'DUPONT','CREDIT AGRICOLE 1234567',80,'20260302','')");
            Class_societe.Charger_infos_soc();
            BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye f = null;
            // The bank grid that opens while building the window gets its first row and OK.
            Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_retour_cheq_impaye(), fenetre =>
            {
                if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_grille_banque)) return false;
                UltraGrid banques = (UltraGrid)Prive(fenetre, "ultraGrid");
                banques.ActiveRow = banques.Rows[0];
                Appeler(fenetre, "Ok_toolStripButton_Click", null, EventArgs.Empty);
                return true;
            });
            using (f)
            {
                f.Show();
                UltraGrid grille = (UltraGrid)Prive(f, "ultraGrid");
                // The only blacklist row is made active and selected, since Selectionner works
                // from the selection.
                grille.ActiveRow = grille.Rows.Single();
                grille.ActiveRow.Selected = true;
                Repondre(() => Appeler(f, "Selectionner"));
                Assert.Equal("1234567", ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)Prive(f, "cheq_ultraMaskedEdit1")).Text.Trim());
                // The bank part keeps both words. Splitting at the first space would lose the
                // second one.
                Assert.Equal("CREDIT AGRICOLE", ((UltraTextEditor)Prive(f, "banq_ultraTextEditor1")).Text);
            }
        }

        [Fact]
        public void Option_prorata_enregistree_par_les_parametres_prorate_la_TVA_deductible_de_la_declaration()
        {
            b.Executer("delete from ecriture_comptable; delete from decl_tva; delete from periodicite_decl; delete from compte_tva_decl");
            // Déclaration mensuelle ; le taux exonéré sur la ligne 05 (non taxable) de la déclaration.
            b.Executer("insert into periodicite_decl (pd_tva) values ('M'); insert into compte_tva_decl (ctva_num) values (665); update tva set tva_code_decl='05' where tva_id=0");
            // Ventes taxables (7e chiffre 1) et exonérées de 1000 chacune : prorata 50 % ; 200 de TVA déductible au 445662.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred) values " +
                "(70600010,'20261105','VE','VENTES',1000,'C'),(70600000,'20261105','VE','VENTES',1000,'C'),(44566200,'20261105','AC','ACHATS',200,'D')");
            Class_societe.Charger_infos_soc();
            // Parametrage is given the names of three settings controls and their values.
            // Charger_params then reads what it saved back into the static fields checked below.
            ParametresEnregistresTests.Parametrage(("prorata_tva_checkBox10", true), ("repertoire_salarie_ultraCheckEditor1", false), ("edit_paye_anciennete_checkBox1", true));
            Class_parametres.Charger_params();
            // Sans les salariés au répertoire, bulletins par ordre d'arrivée.
            Assert.False(Class_parametres._repertoire_salarie);
            Assert.True(Class_parametres._edit_paye_ordre_anciennte);

            // La déclaration de novembre, ligne 20 (autres biens et services) : la moitié des 200 au prorata, le 445662 n'étant
            // pas compté une seconde fois parmi les 44566xxx (200 sans l'option).
            BraleZo.ComptaPaye.COMPTA.Form_declaration_tva f = null;
            Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_declaration_tva(), fenetre =>
            {
                if (!(fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_periode)) return false;
                ((UltraDateTimeEditor)Prive(fenetre, "deb_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 11, 1);
                ((UltraDateTimeEditor)Prive(fenetre, "fin_ultraDateTimeEditor1")).DateTime = new DateTime(2026, 11, 30);
                Appeler(fenetre, "UltraButton1_Click", null, EventArgs.Empty);
                return true;
            });
            try
            {
                var ligne = ((System.Windows.Forms.DataGridView)Prive(f, "dataGridView2")).Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => "20".Equals(r.Cells[0].Value));
                Assert.Equal(100m.ToString("N"), ligne.Cells[5].Value);
            }
            finally
            {
                f.Dispose();
                // Settings rows beyond the first are deleted and reloaded, so later tests run
                // without the prorata option.
                b.Executer("delete from parametrage where param_id>1");
                Class_parametres.Charger_params();
            }
        }

        [Fact]
        public void Affacturage_recherche_refaite_sans_doublon()
        {
            // Every table the factoring window reads is cleared, so only the invoice inserted
            // below can appear.
            b.Executer("delete from param_affacturage; delete from affacturage; delete from elem_affacturage; delete from facture_vente; delete from vente; delete from client_credit; delete from personne where pers_id=30");
            b.Executer("insert into param_affacturage (pa_code_afc,pa_compte_factor,pa_libelle,pa_num_cli,pa_num_emetteur) values ('AFC','','FACTOR',1,'E1')");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (30,'MARTIN','PAUL')");
            b.Executer("insert into client_credit (cc_id,cc_pers,cc_poste,cc_afacturage) values (3,30,41100000,'O')");
            b.Executer("insert into facture_vente (fv_id,fv_fac_num,fv_cli,fv_date,fv_type,fv_date_valid) values (1,1001,3,'20260310','F','20260310')");
            b.Executer("insert into vente (v_fac,v_ht,v_tva) values (1001,100,20)");
            Class_societe.Charger_infos_soc();
            using (var f = new BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage())
            {
                f.Show();
                ((UltraDateTimeEditor)Prive(f, "deb_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 3, 1);
                // Charger runs twice on the same window. One parent row with one child row means
                // the second load replaced the first.
                Repondre(() => Appeler(f, "Charger"));
                Repondre(() => Appeler(f, "Charger"));
                UltraGrid grille = (UltraGrid)Prive(f, "ultraGrid1");
                Assert.Equal(1, grille.Rows.Count);
                Assert.Equal(1, grille.Rows[0].ChildBands[0].Rows.Count);
            }
            // Un avoir seul (la facture déjà remise) : la remise unique se propose aussi.
            b.Executer("update facture_vente set fv_transf='F'");
            b.Executer("insert into facture_vente (fv_id,fv_fac_num,fv_cli,fv_date,fv_type,fv_date_valid) values (2,1002,3,'20260312','A','20260312')");
            b.Executer("insert into vente (v_fac,v_ht,v_tva) values (1002,-25,-5)");
            using (var f = new BraleZo.ComptaPaye.COMPTA.affacturage.Form_affacturage())
            {
                f.Show();
                ((UltraDateTimeEditor)Prive(f, "deb_ultraDateTimeEditor2")).DateTime = new DateTime(2026, 3, 1);
                Repondre(() => Appeler(f, "Charger"));
                // The save button shows that a single remittance is offered for a credit note on
                // its own.
                Assert.True(((System.Windows.Forms.ToolStripButton)Prive(f, "enr_toolStripButton4")).Visible);
            }
        }

        [Fact]
        public void Releve_bancaire_banque_jamais_pointee_apres_une_banque_pointee_part_d_un_solde_nul()
        {
            // La banque A a 500 pointés au 28/02 ; la banque B n'a jamais été pointée.
            b.Executer("delete from banque_societe; delete from guide_saisie_banque; delete from elem_guide_banque; delete from ecriture_comptable");
            b.Executer("delete from plan_comptable where pc_poste=51210000");
            b.Executer("insert into plan_comptable (pc_poste,pc_intitule) values (51210000,'BANQUE B')");
            b.Executer("insert into banque_societe (bs_id,bs_nom,bs_poste,bs_journal) values (1,'BANQUE A',51200000,'BQ'),(2,'BANQUE B',51210000,'BQ')");
            b.Executer("insert into guide_saisie_banque (gsb_id,gsb_banque,gsb_compte,gsb_col_date,gsb_col_libelle,gsb_col_debit,gsb_col_credit,gsb_col_detail) values "
                + "(1,1,51200000,1,2,3,4,0),(2,2,51210000,1,2,3,4,0)");
            // Bank A's only line is matched with code P, 500 on the debit side.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let) values "
                + "(51200000,'20260220','BQ','REMISE',500,'D','P','20260228')");
            Class_societe.Charger_infos_soc();
            FormIntegrationFichierBanqueExcel f = new FormIntegrationFichierBanqueExcel(false);
            try
            {
                f.Show();
                System.Windows.Forms.ComboBox guides = (System.Windows.Forms.ComboBox)Prive(f, "guide_comboBox1");
                // Picking guide 1 loads bank A's last matched balance, 500.
                guides.SelectedValue = 1;
                Assert.Equal(500m, (decimal)Prive(f, "solde_dernier_pointage"));
                guides.SelectedValue = 2;
                // Bank B has no matched line, so its balance must fall back to 0 and its date
                // label to empty instead of keeping bank A's.
                Assert.Equal(0m, (decimal)Prive(f, "solde_dernier_pointage"));
                Assert.Equal("", ((Infragistics.Win.Misc.UltraLabel)Prive(f, "date_dernier_pointage_ultraLabel5")).Text);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Import_comptable_ligne_sans_numero_d_ecriture_n_herite_pas_de_celui_d_avant()
        {
            b.Executer("delete from ecriture_comptable");
            string fichier = Path.Combine(Path.GetTempPath(), b.Catalog + "_import.csv");
            // The first line carries an entry number in column G. The second leaves that column
            // empty.
            File.WriteAllLines(fichier, new[] {
                "JO;Date;Libelle;Compte;Debit;Credit;NumEcr",
                "OD;10/03/2026;ACHAT;60700000;100,00;;26000010",
                "OD;10/03/2026;ACHAT;51200000;;100,00;" }, System.Text.Encoding.Default);
            // La fenêtre garde ses colonnes dans un fichier à côté du programme : remis comme avant à la fin.
            string reglages = Path.Combine(System.Windows.Forms.Application.StartupPath, "conf_import_compta_csv.xml");
            // The window saves its column mapping next to the program. The old file's bytes are
            // kept, or null if there was none, so finally can restore or delete it.
            byte[] reglages_avant = File.Exists(reglages) ? File.ReadAllBytes(reglages) : null;
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            var f = new BraleZo.ComptaPaye.COMPTA.saisie.Form_import_compta_csv();
            try
            {
                f.Show();
                // Columns A to G hold journal, date, label, account, debit, credit and entry
                // number. Empty mappings mark unused fields, and the two customer columns get "0".
                foreach (var colonne in new[] { ("jo_ultraMaskedEdit1", "A"), ("date_ultraMaskedEdit1", "B"), ("lib_ultraMaskedEdit1", "C"), ("cpt_ultraMaskedEdit1", "D"),
                    ("deb_ultraMaskedEdit1", "E"), ("cred_ultraMaskedEdit1", "F"), ("numEcrFecultraMaskedEdit1", "G"), ("ref_ultraMaskedEdit1", ""), ("contrepartie_ultraMaskedEdit1", ""),
                    ("intitultraMaskedEdit1", ""), ("lettrageultraMaskedEdit1", ""), ("datevalidultraMaskedEdit1", ""), ("auxi_ultraMaskedEdit1", ""), ("xcd_ultraMaskedEdit1", ""),
                    ("div_montant_ultraMaskedEdit1", ""), ("cliCodeColultraMaskedEdit2", "0"), ("cliLibColultraMaskedEdit1", "0") })
                    ((System.Windows.Forms.TextBox)Prive(f, colonne.Item1)).Text = colonne.Item2;
                Repondre(() => f.Open(fichier));
                Assert.Equal(2, ((UltraGrid)Prive(f, "ultraGrid")).Rows.Count);
                bool enregistre = false;
                Repondre(() => enregistre = (bool)Appeler(f, "Enregistrer"));
                Assert.True(enregistre);
                // The first line keeps its own number 26000010.
                Assert.Equal(26000010, Convert.ToInt32(b.Valeur("select ec_num_ecr from ecriture_comptable where ec_poste=60700000")));
                // The second line's empty number must stay NULL (DBNull.Value) rather than reuse
                // the previous line's 26000010.
                Assert.Equal(DBNull.Value, b.Valeur("select ec_num_ecr from ecriture_comptable where ec_poste=51200000"));
            }
            finally
            {
                f.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
                File.Delete(fichier);
                // Restores the earlier mapping file, or deletes the one this test created.
                if (reglages_avant == null) File.Delete(reglages); else File.WriteAllBytes(reglages, reglages_avant);
            }
        }
    }
    /// <summary>
    /// Cession d'immobilisation, lettrage, correction des numéros d'achats et évolution des charges,
    /// sur une base à eux.
    /// </summary>
    public class ComptaPayeReprisesTests : IClassFixture<BaseComptaPaye>
    {
        private readonly BaseComptaPaye b;

        /// <summary>
        /// Runs before each test of this class: reconnects to its own fixture database, upgrades
        /// it, and resets the dataset, company and user statics the windows read.
        /// </summary>
        public ComptaPayeReprisesTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
            Class_var.data = new BraleZo.ComptaPaye.Form_dataset();
            Class_societe.Charger_infos_soc();
            Class_user._id = 1;
            Class_user._niveau = 1;
        }

        [Fact]
        public void Cession_d_immobilisation_prend_le_taux_de_tva_de_son_code()
        {
            b.Executer("delete from immobilisation where immo_code='CESS1'");
            b.Executer("delete from tva where tva_id=7");
            // Tax code 7 is given a 20 % rate, and the asset below points to it through
            // immo_taux_tva.
            b.Executer("insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (7,20,'TVA 20 CESSION','08')");
            b.Executer("insert into immobilisation (immo_code,immo_libelle_immo,immo_date_acquis,immo_valeur_a_amortir,immo_duree,immo_amorti,immo_imputation,immo_taux_tva) "
                + "values ('CESS1','VITRINE','20250101',1000,'5',0,2154000,7)");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (var f = new BraleZo.ComptaPaye.COMPTA.Form_cession_immo("CESS1"))
                {
                    // 120 TTC à 20 % : 100 HT et 20 de TVA.
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)ComptaPayeTests.Prive(f, "prix_ultraMaskedEdit1")).Text = "120";
                    ComptaPayeTests.Appeler(f, "calculer_prix");
                    Assert.Equal(100m, (decimal)ComptaPayeTests.Prive(f, "prix_ht"));
                    Assert.Equal(20m, (decimal)ComptaPayeTests.Prive(f, "tva"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Lettrage_d_un_second_groupe_saute_une_lettre_deja_prise()
        {
            b.Executer("delete from ecriture_comptable");
            b.Executer("delete from plan_comptable where pc_poste=40100002");
            b.Executer("insert into plan_comptable (pc_poste,pc_intitule) values (40100002,'BETA')");
            // Lettres AA et AC déjà prises, AB libre.
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_lettrage) values "
                + "(40100002,'20260301','AC','FAC BETA','1',10,'C','AA'),(40100002,'20260302','BQ','REGL BETA','2',10,'D','AA'),"
                + "(40100002,'20260303','AC','FAC BETA','3',20,'C','AC'),(40100002,'20260304','BQ','REGL BETA','4',20,'D','AC'),"
                + "(40100002,'20260305','AC','FAC BETA','5',100,'C',null),(40100002,'20260306','BQ','REGL BETA','6',100,'D',null),"
                + "(40100002,'20260307','AC','FAC BETA','7',50,'C',null)");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            BraleZo.ComptaPaye.COMPTA.Form_visu_compte f = null;
            try
            {
                // Same steps as Compte in ComptaPayeTests, without the customer list, which option
                // "F" does not open.
                ComptaPayeTests.Repondre(() => f = new BraleZo.ComptaPaye.COMPTA.Form_visu_compte("F", null, true), fenetre =>
                {
                    if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_choix_exercice) ComptaPayeTests.Appeler(fenetre, "Valider");
                    else if (fenetre is BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)
                    {
                        ((BraleZo.ComptaPaye.COMPTA.Form_plan_comptable)fenetre).rech_ultraTextEditor1.Text = "40100002";
                        ComptaPayeTests.Appeler(fenetre, "Valider");
                    }
                    else return false;
                    return true;
                });
                ComptaPayeTests.Appeler(f, "Charge_grille");
                ((System.Windows.Forms.ToolStripComboBox)ComptaPayeTests.Prive(f, "option_toolStripComboBox1")).SelectedIndex = 1;
                ComptaPayeTests.Appeler(f, "Change_option");
                UltraGrid grille = (UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid1");
                // Finds the first line whose debit or credit cell equals the amount, skipping
                // empty and DBNull cells.
                Func<string, decimal, UltraGridRow> ligne = (colonne, montant) => grille.Rows.First(r => r.Cells[colonne].Value != null
                    && r.Cells[colonne].Value != DBNull.Value && Convert.ToDecimal(r.Cells[colonne].Value) == montant);
                // Un premier groupe (100 contre 100), puis la ligne de 50 ouvre le suivant.
                foreach (UltraGridRow r in new[] { ligne("credit", 100), ligne("debit", 100), ligne("credit", 50) })
                {
                    grille.ActiveRow = r;
                    ComptaPayeTests.Appeler(f, "Lettrage");
                }
                // The first free code is AB, so the 100/100 pair takes it.
                Assert.Equal("AB", ligne("credit", 100).Cells["let"].Text.Trim());
                Assert.Equal("AB", ligne("debit", 100).Cells["let"].Text.Trim());
                // The next group starts after AB, skips AC, already used, and takes AD.
                Assert.Equal("AD", ligne("credit", 50).Cells["let"].Text.Trim());
            }
            finally
            {
                if (f != null) f.Dispose();
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Correction_des_numeros_d_achat_laisse_le_meme_numero_de_l_exercice_suivant()
        {
            b.Executer("delete from facture_achat"); b.Executer("delete from ecriture_comptable");
            b.Executer("delete from fournisseur where fourn_id=3"); b.Executer("delete from personne where pers_id=30");
            b.Executer("delete from exercice_comptable where ec_id in (2023,2024)");
            // The 2023 and 2024 exercises are added, and exercise 1 is closed so the check scans
            // these two.
            b.Executer("insert into exercice_comptable (ec_id,ec_soc,ec_debut,ec_fin) values (2023,1,'20230101','20231231'),(2024,1,'20240101','20241231')");
            // L'exercice de la base neuve (n° 1) passerait avant : clos le temps du test.
            b.Executer("update exercice_comptable set ec_cloture='O' where ec_id=1");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (30,'GAMMA','')");
            b.Executer("insert into fournisseur (fourn_pers,fourn_id,fourn_poste) values (30,3,40100003)");
            // 2400001 est hors de 2023 (anomalie) mais un numéro régulier de 2024.
            b.Executer("insert into facture_achat (fa_id,fa_fournisseur,fa_date_facture,fa_doc,fa_enregistrement) values "
                + "(901,3,'20230615','F',2300005),(902,3,'20231120','F',2400001),(903,3,'20240210','F',2400001)");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values "
                + "(40100003,'20231120','AC','FAC GAMMA','2400001',50,'C'),(40100003,'20240210','AC','FAC GAMMA','2400001',70,'C')");
            var f = new BraleZo.ComptaPaye.COMPTA.correctif.FormCorrNumEcriture();
            try
            {
                f.Show();
                ComptaPayeTests.Repondre(() => ComptaPayeTests.Appeler(f, "Charger"));
                // Only invoice 902 is reported as out of its exercise.
                Assert.Equal(1, ((UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid")).Rows.Count);
                bool enregistre = false;
                // La fenêtre d'impression qui précède l'enregistrement est fermée.
                ComptaPayeTests.Repondre(() => enregistre = f.Enregistrer(), fenetre =>
                {
                    if (fenetre.GetType().Name == "MessageBoxForm") return false;
                    fenetre.Close();
                    return true;
                });
                Assert.True(enregistre);
                Assert.Equal(2300006, Convert.ToInt32(b.Valeur("select fa_enregistrement from facture_achat where fa_id=902")));
                Assert.Equal(2400001, Convert.ToInt32(b.Valeur("select fa_enregistrement from facture_achat where fa_id=903")));
                // The ledger reference of the 2024 line keeps 2400001. Only the 2023 line follows
                // its invoice to 2300006.
                Assert.Equal("2400001", b.Valeur("select ec_ref from ecriture_comptable where ec_montant=70").ToString().Trim());
                Assert.Equal("2300006", b.Valeur("select ec_ref from ecriture_comptable where ec_montant=50").ToString().Trim());
            }
            finally
            {
                f.Dispose();
                b.Executer("delete from exercice_comptable where ec_id in (2023,2024)");
                // Clears the closing mark on exercise 1 and drops the two added exercises, so
                // other tests find the exercise of the new database open.
                b.Executer("update exercice_comptable set ec_cloture=null where ec_id=1");
            }
        }

        [Fact]
        public void Correction_des_numeros_d_achat_prend_l_annee_de_l_exercice_et_non_son_numero()
        {
            b.Executer("delete from facture_achat");
            b.Executer("delete from fournisseur where fourn_id=3"); b.Executer("delete from personne where pers_id=30");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom) values (30,'GAMMA','')");
            b.Executer("insert into fournisseur (fourn_pers,fourn_id,fourn_poste) values (30,3,40100003)");
            // L'exercice de la base neuve (n° 1, 2026) et un numéro d'achat régulier de 2026.
            b.Executer("insert into facture_achat (fa_id,fa_fournisseur,fa_date_facture,fa_doc,fa_enregistrement) values (911,3,'20260415','F',2660001)");
            var f = new BraleZo.ComptaPaye.COMPTA.correctif.FormCorrNumEcriture();
            try
            {
                f.Show();
                ComptaPayeTests.Repondre(() => ComptaPayeTests.Appeler(f, "Charger"));
                // No row means the invoice was not reported as out of its exercise.
                Assert.Equal(0, ((UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid")).Rows.Count);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Evolution_des_charges_rechargee_sur_une_autre_periode_repart_d_une_grille_vide()
        {
            b.Executer("delete from ecriture_comptable");
            b.Executer("delete from plan_comptable where pc_poste=62600000");
            b.Executer("insert into plan_comptable (pc_poste,pc_intitule) values (62600000,'FRAIS POSTAUX')");
            b.Executer("insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,ec_montant,ec_deb_cred) values (62600000,'20260310','AC','TIMBRES','9',100,'D')");
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (var f = new BraleZo.ComptaPaye.stats.Form_evolution_charges_mensuel())
                {
                    f.Show();
                    UltraDateTimeEditor deb = (UltraDateTimeEditor)ComptaPayeTests.Prive(f, "deb_ultraDateTimeEditor1");
                    UltraDateTimeEditor fin = (UltraDateTimeEditor)ComptaPayeTests.Prive(f, "fin_ultraDateTimeEditor2");
                    deb.DateTime = new DateTime(2026, 1, 1); fin.DateTime = new DateTime(2026, 2, 28);
                    // The first load covers the months before the expense line, so the second load
                    // on March must start from an empty grid.
                    ComptaPayeTests.Appeler(f, "charger");
                    // OK une seconde fois, sur mars.
                    deb.DateTime = new DateTime(2026, 3, 1); fin.DateTime = new DateTime(2026, 3, 31);
                    ComptaPayeTests.Appeler(f, "charger");
                    UltraGrid grille = (UltraGrid)ComptaPayeTests.Prive(f, "ultraGrid");
                    // 11 rows after the second load and no column for the first month of the
                    // earlier period: nothing is left over from the first load.
                    Assert.Equal(11, grille.Rows.Count);
                    Assert.False(grille.DisplayLayout.Bands[0].Columns.Exists(new DateTime(2026, 1, 1).ToShortDateString()));
                    // The row at index 10 carries the 100 of the single expense line in its TOTAL
                    // cell.
                    Assert.Equal(100, Convert.ToInt32(grille.Rows[10].Cells["TOTAL"].Value));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }
    }
}

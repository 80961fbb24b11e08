/*
 * Exercises the commercial interface against a real SQL Server catalog that the shared
 * BaseComptaPaye fixture connects to and that Form_maj.Maj brings up to date before each test.
 * Each test first deletes and reinserts its own rows under fixed ids, so it can be rerun on the
 * same database. The forms are driven without a user: private fields are read through Prive,
 * private methods are invoked by reflection, and the timer from Repondre answers every modal
 * window that opens meanwhile. Articles sets the static ClassVar connection settings, and the
 * tests that open forms rely on them.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using BraleZo.BD;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.Win.InterfaceCommerciale;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Data.Modele;
using Xunit;

namespace BraleZo.Tests
{
    /// <summary>
    /// L'interface commerciale (010) : son modèle EF4 bdEntities (011) sur une base que Form_maj.Maj a créée.
    /// </summary>
    public class InterfaceCommercialeTests : IClassFixture<BaseComptaPaye>
    {
        /// <summary>
        /// One fixture instance is shared by all the tests of the class through IClassFixture, so
        /// data written by one test is still there for the next.
        /// </summary>
        private readonly BaseComptaPaye b;

        /// <summary>
        /// xUnit builds a new instance for every test, so the connection and Form_maj.Maj run
        /// before each one; Maj takes bd by ref, but bd is a local, so anything it reassigns does
        /// not reach the fixture.
        /// </summary>
        public InterfaceCommercialeTests(BaseComptaPaye b)
        {
            this.b = b;
            b.Connecter();
            ClassBD bd = b.Bd();
            Form_maj.Maj(ref bd);
        }

        [Fact]
        public void Modele_charge_et_commercial_de_l_utilisateur_lu()
        {
            // Comme FormMenuPrincipalCommercial après le login ; le commercial n'a pas de personne.
            b.Executer("delete from commercial where cm_id=9; delete from vendeur where vend_id=9");
            b.Executer("insert into vendeur (vend_id, vend_libelle) values (9, 'Vendeur 9')");
            // cm_util 1 is the user the query below filters on.
            b.Executer("insert into commercial (cm_id, cm_vendeur, cm_util, cm_libelle) values (9, 9, 1, 'Commercial 9')");
            ModeleRessources.Enregistrer();
            using (var context = new bdEntities(new ConnexionModel("127.0.0.1", "SQLEXPRESS", b.Catalog).conn))
            {
                // Include loads vendeur and utilisateur with the commercial, so com.vendeur is
                // filled when read; FirstOrDefault after ToList returns null when no commercial
                // belongs to user 1, which Assert.NotNull reports.
                var com = (from c in context.commercial.Include("vendeur").Include("utilisateur")
                           where c.utilisateur.util_id == 1
                           select c).ToList().FirstOrDefault();
                Assert.NotNull(com);
                Assert.Equal(9, com.cm_id);
                Assert.Equal("Vendeur 9", com.vendeur.vend_libelle);
            }
        }
        /// <summary>
        /// Deux articles actifs de la famille MOBILIER, chacun avec sa référence et sa ligne de stock (la
        /// chaise dans une sous-famille), et une caisse ouverte : la recherche lit les ventes des caisses
        /// non clôturées, comme la caisse du jour de 005.
        /// </summary>
        private void Articles()
        {
            // Rows that refer to an article, sous-famille or famille are deleted before the rows
            // they refer to, and the caisse row is cleared so that its insert can be repeated.
            b.Executer("delete from stock_article where sa_art in (7461,7462); delete from ref_article where ra_art in (7461,7462); delete from article_sous_famille where asf_art in (7461,7462)");
            b.Executer("delete from article where art_id in (7461,7462); delete from sous_famille where soufam_id=70000; delete from famille where fam_id=746; delete from caisse where cais_id=7460");
            b.Executer("insert into famille (fam_id,fam_libelle,fam_tva_defaut,fam_actif) values (746,'MOBILIER',1,'O')");
            b.Executer("insert into article (art_id,art_libelle,art_famille,art_tva,art_puvttc,art_pruht,art_code_gestion,art_valorisation_stock,art_date_creation,art_util,art_actif,art_type,art_coeff_port) "
                + "values (7461,'TABLE CHENE',746,1,240,100,'O','N','20261201',1,'O','m',1),(7462,'CHAISE HETRE',746,1,60,25,'O','N','20261201',1,'O','m',1)");
            b.Executer("insert into ref_article (ra_art,ra_id,ra_ref) values (7461,1,'TCH'),(7462,1,'CHH')");
            // Stock 1 holds 3 tables and 8 chairs; these are the StockTotal values the search test
            // expects.
            b.Executer("insert into stock_article (sa_stock,sa_art,sa_qte) values (1,7461,3),(1,7462,8)");
            b.Executer("insert into sous_famille (soufam_id,soufam_libelle,soufam_famille) values (70000,'CHAISES',746); insert into article_sous_famille (asf_sous_fam,asf_art) values (70000,7462)");
            b.Executer("insert into caisse (cais_id,cais_soc) values (7460,1)");
            ModeleRessources.Enregistrer();
            // These fields are static, so once set they stay pointed at the test catalog for every
            // later test in the process.
            BraleZo.Data.Modele.ClassVar.serverName = "127.0.0.1";
            BraleZo.Data.Modele.ClassVar.Instance = "SQLEXPRESS";
            BraleZo.Data.Modele.ClassVar.databaseName = b.Catalog;
        }

        /// <summary>
        /// Répond aux fenêtres modales : Oui (ou OK) aux boîtes de message ; dans la recherche d'article,
        /// la ligne de l'article dont le libellé commence par le texte cherché est choisie (Entrée).
        /// </summary>
        private static System.Windows.Forms.Timer Repondre()
        {
            // A WinForms timer raises Tick on the UI thread while a modal dialog runs its own
            // message loop, so every 200 ms it can answer windows that block the calling test.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                // OpenForms is copied first because setting DialogResult closes the window, and
                // that would change the collection during the loop.
                foreach (System.Windows.Forms.Form m in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                {
                    // Hidden or non-modal windows, including the form under test shown with Show,
                    // are left alone.
                    if (!m.Visible || !m.Modal) continue;
                    if (m is FormRechercheArticleLed r)
                    {
                        // Every row whose libellé starts with the searched text is activated in
                        // turn, so with several matches the last one is selected; for "TABLE" only
                        // TABLE CHENE matches.
                        foreach (var ligne in ((UltraGrid)Prive(r, "ultraGrid1")).Rows)
                            if (((RechercheArticle)ligne.ListObject).ArtLibelle.StartsWith(r.rech)) ligne.Activate();
                        // The private Selectionner method is invoked as if Enter were pressed,
                        // which ends the search dialog with the active row.
                        typeof(FormRechercheArticleLed).GetMethod("Selectionner", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(r, null);
                    }
                    else if (m.GetType().Name == "MessageBoxForm")
                        m.DialogResult = Prive(m, "msgbox_buttons").ToString().StartsWith("Yes") ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.OK;
                }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Reads a private instance field by reflection; GetField returns null for a wrong name, so
        /// GetValue then throws NullReferenceException.
        /// </summary>
        private static object Prive(object objet, string champ)
        {
            return objet.GetType().GetField(champ, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objet);
        }

        [Fact]
        public void Recherche_d_article_liste_les_articles_actifs_avec_leur_stock()
        {
            // Comme la saisie des devis (RemplirClient) : la recherche est ouverte pour le type du client.
            Articles();
            using (System.Windows.Forms.Timer t = Repondre())
            using (var rech = new FormRechercheArticleLed(false, "PRO"))
            {
                // Show, not ShowDialog, keeps control in the test, and the binding source can be
                // read once the form is shown.
                rech.Show();
                // The list is narrowed to the two test articles because the catalog may hold other
                // ones.
                var liste = ((System.Windows.Forms.BindingSource)Prive(rech, "rechercheArticleBindingSource"))
                    .Cast<RechercheArticle>().Where(a => a.ArtId == 7461 || a.ArtId == 7462).ToList();
                // "0.##" drops trailing zeros, so 60.00 prints as 60; the table has no
                // sous-famille, which leaves an empty field between its stock and its TVA.
                Assert.Equal("CHAISE HETRE|60|8|CHAISES|20;TABLE CHENE|240|3||20", string.Join(";", liste.Select(a =>
                    a.ArtLibelle + "|" + a.PrixPublic.ToString("0.##") + "|" + a.StockTotal.Value.ToString("0.##") + "|" + a.SousFamille + "|" + a.TvaTaux.ToString("0.##"))));
            }
        }

        [Fact]
        public void Devis_de_deux_articles_et_un_commentaire_enregistre_relu_puis_bon_de_commande()
        {
            Articles();
            // The commercial, client, type and document tables are cleared so that the counts
            // asserted at the end hold only this test's rows.
            b.Executer("delete from commercial where cm_id=9; delete from vendeur where vend_id=9; delete from client_credit where cc_id=7470; delete from personne where pers_id=7470");
            b.Executer("delete from remise_type_client where rtc_type_cli='PRO'; delete from type_client where tc_id='PRO'; delete from elem_devis; delete from devis; delete from elem_bon_commande; delete from bon_commande");
            b.Executer("insert into vendeur (vend_id, vend_libelle) values (9, 'Vendeur 9'); insert into commercial (cm_id, cm_vendeur, cm_util, cm_libelle) values (9, 9, 1, 'Commercial 9')");
            // Le type PRO et sa remise (FormRemiseTypeClient), que la relecture d'un devis lit.
            b.Executer("insert into type_client (tc_id,tc_libelle) values ('PRO','PROFESSIONNEL'); insert into remise_type_client (rtc_type_cli,rtc_pourc,rtc_remise_sup_aut) values ('PRO',0,0)");
            b.Executer("insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_adr1,pers_adr2,pers_cpost,pers_bdis) values (7470,'DUPONT SARL','','','1 RUE','',97400,'ST DENIS')");
            b.Executer("insert into client_credit (cc_pers,cc_id,cc_type) values (7470,7470,'PRO')");
            // The static user is set to id 1, the user that commercial 9 is linked to through
            // cm_util.
            BraleZo.Utilisateur.Class_user._id = 1;
            BraleZo.Utilisateur.Class_user._login = "admin";
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The total is compared as "720,00", which needs the French decimal comma; the
            // previous culture is put back after the form is disposed.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            FormSaisieCommercial f = new FormSaisieCommercial();
            // Invokes a private instance method of the form by name; null stands for a method that
            // takes no arguments.
            Action<string, object[]> appeler = (methode, args) => typeof(FormSaisieCommercial).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
            using (System.Windows.Forms.Timer t = Repondre())
            using (f)
            {
                f.Show();
                // Le client choisi (ChoixClient), un objet (F1), deux lignes (F2, article cherché, quantité), un commentaire (F3).
                typeof(FormSaisieCommercial).GetField("clientC", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, ((bdEntities)Prive(f, "cont")).client_credit.Include("personne").Include("type_client").First(c => c.cc_id == 7470));
                appeler("RemplirClient", null);
                UltraGrid grille = (UltraGrid)Prive(f, "ultraGrid");
                appeler("NvoObjet", null);
                grille.ActiveRow.Cells["OBJET"].Value = "SALLE A MANGER";
                foreach (string a in new[] { "TABLE", "CHAISE" })
                {
                    // Each line gets a partial libellé; ChercherArt opens the search, which the
                    // timer answers by picking the article that starts with it.
                    appeler("NvoLigne", null);
                    grille.ActiveRow.Cells["art_libelle"].Value = a;
                    appeler("ChercherArt", null);
                    grille.ActiveRow.Cells["Qté"].Value = a == "TABLE" ? 2 : 4;
                }
                appeler("NvoCommentaire", null);
                grille.ActiveRow.Cells["art_libelle"].Value = "LIVRAISON COMPRISE";
                // 2 tables at 240 plus 4 chairs at 60 give 480 + 240 = 720; the comment line adds
                // nothing.
                Assert.Equal("720,00", ((System.Windows.Forms.Control)Prive(f, "totalUltraLabel")).Text);
                appeler("Enregistrer", null);
                // Expects two elem_devis rows (the comment is not one of them), an HT plus TVA sum
                // of 720 after the cast to int, and one commentaire_devis row.
                Assert.Equal("2|720|1", b.Valeur("select cast(count(*) as nvarchar(5)) + '|' + cast(cast(sum(ed_ht+ed_tva) as int) as nvarchar(10)) from elem_devis") + "|" + b.Valeur("select count(*) from commentaire_devis"));

                // Relu, puis enregistré en BON DE COMMANDE (le devis validé).
                appeler("ChargerDoc", new object[] { Prive(f, "idDoc"), "D", true });
                // The lines are the child rows of the first grid row; the comment has no decimal
                // Qté, so its quantity prints empty.
                Assert.Equal("TABLE CHENE|2;CHAISE HETRE|4;LIVRAISON COMPRISE|", string.Join(";", grille.Rows[0].ChildBands[0].Rows.Select(r =>
                    r.Cells["art_libelle"].Value + "|" + (r.Cells["Qté"].Value is decimal ? ((decimal)r.Cells["Qté"].Value).ToString("0") : ""))));
                ((System.Windows.Forms.ComboBox)Prive(f, "typeDocComboBox")).SelectedItem = "BON DE COMMANDE";
                appeler("Enregistrer", null);
            }
            Thread.CurrentThread.CurrentCulture = culture;
            // The second save is expected to write one bon_commande with both lines and to set
            // dev_date_valid on the devis.
            Assert.Equal("1|2|1", b.Valeur("select count(*) from bon_commande") + "|" + b.Valeur("select count(*) from elem_bon_commande") + "|" + b.Valeur("select count(*) from devis where dev_date_valid is not null"));
        }
    }
}
